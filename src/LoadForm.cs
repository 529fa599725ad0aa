/*
 * Declares the handler signature for the form's before- and after-load events.
 */
using System;

namespace taltaFen
{
    public delegate void LoadFormEventHandler(object sender, EventArgs e);
}
