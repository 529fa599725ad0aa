using System;
using System.Windows.Forms;

namespace taltaFen
{
    /// <summary>
    /// ACancel is passed by ref, so a handler can change it for the raiser to read.
    /// </summary>
    public delegate void PrepSettingDataSetEventHandler(ref bool ACancel);
    /// <summary>
    /// DeathScreamDampener's handler checks dtSetting row 0 and writes corrections into dr.
    /// </summary>
    public delegate void SettingFileHasBadDataEventHandler(System.Data.DataRow dr, string s);
    /// <summary>
    /// Basic parameters here, that's it!
    /// </summary>
    public delegate void ApplyClickEventHandler(Button AButton);

    /// <summary>
    /// Parameters will contain source button, and the initial event object
    /// </summary>
    public delegate void ButtonClickEventHandler(Button AButton, EventArgs e);
}
