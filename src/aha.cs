using System;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace taltaFen
{
    /// <summary>
    /// Static helpers for paths, key=value lines, DataSet settings, grids and message dialogs.
    /// </summary>
    class aha
    {
        #region Directory & File Routines
        public static string IncludeBackSlash(string strPath)
        {
            // Empty input comes back unchanged, because -1 equals Length - 1. A trailing "/" is
            // not treated as a separator.
            if (strPath.LastIndexOf("\\") == strPath.Length - 1)
            {
                return strPath;
            }
            return strPath + "\\";
        }
        /// <summary>
        /// A method to see if this string value is this string value is the string calue we are seeking
        /// </summary>
        public static bool isKey(string s, string AKey)
        {
            // A prefix match only, so key "gametype" also matches "gametypeX=...".
            return s.StartsWith(AKey);
        }

        /// <summary>
        /// A method to strip off the remainder of a string value after '=' is found
        /// e.g. gametype=UTTIXX.UTTIXDeathMatch, will be returned as 'gametype'
        /// </summary>
        public static string GetKey(string s)
        {
            // Splits on the first '='. A line without one, such as "[Engine.GameEngine]", is
            // returned whole.
            if (s.IndexOf("=") == -1)
            {
                return s;
            }
            return s.Substring(0, s.IndexOf("="));
        }
        /// <summary>
        /// A method to extract the value of a known string key
        /// </summary>
        public static string GetKeyValue(string s, string AKey)
        {
            // Assumes s starts with AKey followed by one separator character, e.g. "gametype=DM"
            // gives "DM". s must be at least as long as AKey plus one.
            return s.Substring(AKey.Length + 1);
        }
        /// <summary>
        /// A method to strip out the value from a 'key=value' pair, e.g.
        /// if s = 'gametype=UTTIXX.UTTIXDeathMatc', 'UTTIXX.UTTIXDeathMatc' will be returned
        /// </summary>
        public static string GetValue(string s)
        {
            // A missing or trailing '=' gives "". Only the first '=' splits, so "a=b=c" gives
            // "b=c".
            if (s.IndexOf("=") == -1)
            {
                return "";
            }
            if (s.IndexOf("=") == s.Length - 1)
            {
                return "";
            }
            return s.Substring(s.IndexOf("=") + 1);
        }
        /// <summary>
        /// A method to see if this string contains the value we are seeking
        /// </summary>s
        public static bool ParseForKey(string s, string AKey)
        {
            // Matches the key anywhere in the line, not just at the start.
            return (s.IndexOf(AKey) != -1);
        }
        /// <summary>
        /// A method to return the string found after a key=value pair.
        /// e.g. gametype=UTTIXX.UTTIXDeathMatch, string found after '='
        /// will be returned as 'UTTIXX.UTTIXDeathMatch'
        /// </summary>
        public static string ParseForValue(string s, string AKey)
        {
            // Finds AKey anywhere and drops it plus one character, so "MaxPlayers=16" with
            // "MaxPlayers" or with "Players" both give "16". At least one character must follow
            // the key.
            int index = s.IndexOf(AKey);
            if (index == -1)
                return "";
            s = s.Remove(0, index + AKey.Length + 1);
            return s;
        }


        public static string ReplacePasswordValue(string s, string ASeparator)
        {
            return ReplacePasswordValue(s, ASeparator, "*****");

        }

        public static string ReplacePasswordValue(string s, string ASeparator, string ANewValue)
        {
            // The match on "password" is case-sensitive, and only the first occurrence is
            // replaced.
            return ReplaceValue(s, ASeparator, "password", ANewValue);
        }

        public static string ReplaceValue(string s, string ASeparator, string AKey, string ANewValue)
        {
            // Keeps everything up to the key and the character after it, then replaces the text up
            // to the next separator. Example: ("a=1;password=x;b=2", ";", "password", "*") gives
            // "a=1;password=*;b=2". With no later separator the whole rest is replaced.
            int index = s.IndexOf(AKey);
            if (index == -1)
                return s;
            string sFront = s.Substring(0, index + AKey.Length + 1);
            s = s.Remove(0, index + AKey.Length + 1);
            string t = "";
            index = s.IndexOf(ASeparator);
            if (index != -1)
            {
                t = s.Remove(0, index);
            }

            return sFront + ANewValue + t;
        }

        /// <summary>
        /// Returns string array of files found in the specified directory
        /// </summary>
        public static string[] DirectoryGetFiles(string APath)
        {
            return Directory.GetFiles(APath);
        }

        /// <summary>
        /// Creates a 0 byte file at the specified location
        /// </summary>
        public static bool CreateFile(string APathAndFile)
        {
            FileStream fs = null;
            try
            {
                // File.Create overwrites an existing file, leaving it empty.
                fs = File.Create(APathAndFile);
                fs.Close();
            }
            catch (Exception e)
            {
                // The error is shown here, so callers only act on the false return.
                aha.doException(e);
                return false;
            }
            finally
            {
                if (fs != null)
                {
                    fs.Dispose();
                }
                fs = null;
            }
            return true;
        }
        /// <summary>
        /// Checks if a file exists at the specified path
        /// </summary>
        public static bool GoodFile(string strPathAndFileName)
        {
            return File.Exists(strPathAndFileName);
        }
        /// <summary>
        /// Checks if a directory exists at the specified path
        /// </summary>
        public static bool GoodDirectory(string APath)
        {
            return Directory.Exists(APath);
        }
        #endregion

        /// <summary>
        /// Reads the contents of a file into a StringCollection
        /// </summary>
        /// <param name="ACollection">Destination StringCellection Object</param>
        /// <param name="strPathAndFileName">File to be read</param>
        /// <returns>True if file read successfully</returns>
        public static bool GetFileStrings(StringCollection ACollection, string strPathAndFileName)
        {
            // Lines are appended, not replacing what the collection already holds. On failure, any
            // lines read before the error stay in it.
            try
            {
                StreamReader sr = new StreamReader(strPathAndFileName);
                String line = sr.ReadLine();
                while (line != null)
                {
                    ACollection.Add(line);
                    line = sr.ReadLine();
                }
                sr.Close();
            }
            catch (Exception e)
            {
                aha.doException(e);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Solely used for String settings to be assigned to a datatable row
        /// </summary>
        /// <param name="dt">Target DataTable</param>
        /// <param name="AStrings">Source StringCollection</param>
        public static void FillRowFromStrings(DataTable dt, StringCollection AStrings)
        {
            // Only row 0 is written, so dt must already have a row. Lines whose key is not a
            // column are skipped. A key repeated later in the file overwrites the earlier value.
            for (int i = 0; i < AStrings.Count; i++)
            {
                string line = AStrings[i];
                string key = aha.GetKey(line);
                if (dt.Columns.Contains(key))
                {
                    dt.Rows[0][key] = aha.ParseForValue(line, key);
                }
            }
        }

        /// <summary>
        /// Convenience method to find DataGridView Row where first cell matches search text
        /// </summary>
        public static int GetGridRowIndex(DataGridView dgv, string ASearchText)
        {
            return GetGridRowIndex(dgv, ASearchText, -1);
        }
        /// <summary>
        /// Convenience method to find DataGridView Row where first cell matches search text
        /// </summary>
        ///<param name="AIgnoreIndex">Row Index to be ignored when searching, -1 if not to be ignored</param>
        public static int GetGridRowIndex(DataGridView dgv, string ASearchText, int AIgnoreIndex)
        {
            // Compares the formatted text of the first cell exactly. AIgnoreIndex lets a caller
            // look for a duplicate other than the row being edited. Returns -1 when nothing
            // matches.
            int i = 0;
            bool gotIt = false;
            while (!gotIt && i < dgv.Rows.Count)
            {
                gotIt = (dgv.Rows[i].Cells[0].FormattedValue.ToString() == ASearchText);
                if (i == AIgnoreIndex)
                {
                    gotIt = false;
                }
                if (!gotIt)
                {
                    i++;
                }
            }
            return gotIt ? i : -1;
        }
        /// <summary>
        /// Read a value from the dataset
        /// </summary>
        /// <param name="ds">DataSet of interest</param>
        /// <param name="dc">Datacolumn of interest</param>
        /// <returns>Returns blank if no dataset, table, field configured</returns>
        public static string GetSetting(DataSet ds, DataColumn dc)
        {
            // Always reads row 0 of table 0. A missing dataset, table, row or column and a DBNull
            // all give "", so blank and absent look the same.
            if ((ds == null) || (ds.Tables.Count == 0) || (ds.Tables[0].Rows.Count == 0))
            {
                return "";
            }
            if (!ds.Tables[0].Columns.Contains(dc.ColumnName))
            {
                return "";
            }
            if (ds.Tables[0].Rows[0][dc] is DBNull)
            {
                return "";
            }
            return ds.Tables[0].Rows[0][dc].ToString();
        }

        /// <summary>
        /// Save a value to the dataset.
        /// Does not save to disk.
        /// </summary>
        /// <param name="ds">DataSet of interest</param>
        /// <param name="dc">Datacolumn of interest</param>
        /// <param name="AValue">Value to be saved</param>
        public static void SetSetting(DataSet ds, DataColumn dc, string AValue)
        {
            // Does nothing in the same cases where GetSetting returns "", and only changes the
            // DataSet in memory.
            if ((ds == null) || (ds.Tables.Count == 0) || (ds.Tables[0].Rows.Count == 0))
            {
                return;
            }
            if (!ds.Tables[0].Columns.Contains(dc.ColumnName))
            {
                return;
            }
            ds.Tables[0].Rows[0][dc] = AValue;
        }

        /// <summary>
        /// Returns null when the grid has no data source, data member or current item. Other errors
        /// are shown in a dialog and also give null.
        /// </summary>
        public static DataRow GetGridCurrentDataTableRow(DataGridView dgv)
        {
            try
            {
                if (dgv.DataSource == null || dgv.DataMember == "")
                {
                    return null;
                }
                BindingContext bc = dgv.BindingContext;
                if (bc == null)
                {
                    return null;
                }

                BindingManagerBase bmb = bc[dgv.DataSource, dgv.DataMember];
                if (bmb == null)
                {
                    return null;
                }
                if (bmb.Count == 0)
                {
                    return null;
                }
                try
                {
                    // Reading Current can throw when there is no valid position. That case returns
                    // null without a dialog.
                    if (bmb.Current == null)
                    {
                        return null;
                    }
                }
                catch
                {
                    return null;
                }
                // Assumes the bound list holds DataRowView items. Any other source fails the cast
                // and lands in the outer catch.
                DataRowView drv = (DataRowView)bmb.Current;
                return drv.Row;
            }
            catch (Exception e)
            {
                aha.doException(e);
                return null;
            }

        }
        /// <summary>
        /// Attached 'Changing->WriteValue' to ComboBox objects on GroupBox.
        /// Prevents user from having to tweak a value in the ComboBox and click on some other control
        /// to finalize the change in the DataSet.
        /// </summary>
        /// <param name="AGroupbox"></param>
        public static void AttachKeyboardComboboxChangeEvent(GroupBox AGroupbox)
        {
            // Only direct children of the group box are hooked. Calling this twice attaches the
            // handler twice.
            for (int i = 0; i < AGroupbox.Controls.Count; i++)
            {
                if (AGroupbox.Controls[i] is ComboBox)
                {
                    ((AGroupbox.Controls[i]) as ComboBox).SelectedIndexChanged += new EventHandler(DataBoundComboboxSelectedIndexChanged);
                }
            }
        }
        public static void DataBoundComboboxSelectedIndexChanged(object sender, EventArgs e)
        {
            if (!(sender is ComboBox))
            {
                return;
            }
            ComboBox cb = sender as ComboBox;
            // Writes back only while the user has focus on the box, so selection changes made by
            // binding or by code do not push values into the DataSet.
            if (cb.Focused)
            {
                foreach (Binding b in cb.DataBindings)
                {
                    b.WriteValue();
                }
            }
        }

        #region Error Handling
        /// <summary>
        /// Displays a message box with the specified information
        /// </summary>
        /// <param name="AIcon">Message Box Icon</param>
        /// <param name="s">Message Text</param>
        public static void doMsg(MessageBoxIcon AIcon, string s)
        {
            MessageBox.Show(s, global.gAppTitle, MessageBoxButtons.OK, AIcon);
        }
        /// <summary>
        /// Basic message box to display problem
        /// </summary>
        /// <param name="AException">Caught Exception Object</param>
        public static void doException(Exception AException)
        {
            doException(AException, MessageBoxIcon.Hand, "An error was encountered");
        }
        /// <summary>
        /// Displays a nice little infoDlg with exception information
        /// </summary>
        /// <param name="AException">Caught Exception Object</param>
        /// <param name="AIcon">Message Box Icon</param>
        /// <param name="AMessage">Additional Message</param>
        public static void doException(Exception AException, MessageBoxIcon AIcon, string AMessage)
        {
            // Shown modally, so the caller waits until the dialog is closed.
            infoDlg UI = new infoDlg();
            UI.Text = global.gAppTitle;
            UI.SetException(AException, AIcon, AMessage);
            UI.ShowDialog();
        }
        #endregion
        #region System Routines
        public enum enumOS
        {
            unknown = 0,
            win95 = 1,
            win98 = 2,
            winME = 3,
            NT = 4,
            win2k = 5,
            xp = 6,
            vista = 7,
            win7 = 8
        }
        /// <summary>
        /// Maps Major.Minor: 5.0 win2k, 5.1 and 5.2 xp, 6.0 vista, 6.1 win7. On the 9x line, 4.0 is
        /// win95, 4.1 to 4.89 win98, and 4.90 and up winME. Any other NT version, such as 6.2,
        /// falls through to unknown.
        /// </summary>
        public static enumOS GetOSVersion()
        {
            if ((Environment.OSVersion.Platform == PlatformID.Win32NT))
            {

                if ((Environment.OSVersion.Version.Major <= 4))
                {
                    return enumOS.NT;
                }
                if ((Environment.OSVersion.Version.Major == 5))
                {
                    if ((Environment.OSVersion.Version.Minor == 0))
                    {
                        return enumOS.win2k;
                    }
                    else
                    {
                        return enumOS.xp;
                    }
                }
                if ((Environment.OSVersion.Version.Major == 6))
                {
                    if ((Environment.OSVersion.Version.Minor == 0))
                    {
                        return enumOS.vista;
                    }
                    else if ((Environment.OSVersion.Version.Minor == 1))
                    {
                        return enumOS.win7;
                    }
                }
            }
            if ((Environment.OSVersion.Platform == PlatformID.Win32Windows) && (Environment.OSVersion.Version.Major >= 4))
            {
                if ((Environment.OSVersion.Version.Minor == 0))
                {
                    return enumOS.win95;
                }
                else if ((Environment.OSVersion.Version.Minor < 90))
                {
                    return enumOS.win98;
                }
                else
                {
                    return enumOS.winME;
                }
            }
            return enumOS.unknown;
        }

        #endregion
    }
}
