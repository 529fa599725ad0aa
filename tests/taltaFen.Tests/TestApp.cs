/*
 * TestApp copies a game folder to a temporary place, writes the program ini and starts the main
 * window in-process. It opens mutator forms by menu clicks and reads their private fields by
 * reflection. Dialogs, made with it, watches for modal windows on a timer and answers them from a
 * queue. All tests share the ini beside the exe, so parallel runs are turned off.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using taltaFen;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace taltaFen.Tests
{
    /// <summary>
    /// Starts the program as Program.Main does, beside the running exe (here the test host), on a
    /// temporary copy of stubs/UT, and removes what it put there when disposed.
    /// </summary>
    public sealed class TestApp : IDisposable
    {
        public static readonly string ExeDir = Path.GetDirectoryName(Application.ExecutablePath) + "/";
        public readonly string UTDir;
        public acme Main;
        public readonly Dialogs Dialogs = new Dialogs();
        private readonly List<string> mPlaced = new List<string>();

        public TestApp(bool AWriteIni = true)
        {
            // A GUID-named folder per instance keeps tests from seeing each other's files, and the
            // trailing '/' lets SystemFile append "System/".
            UTDir = Path.Combine(Path.GetTempPath(), "taltaFenTest" + Guid.NewGuid().ToString("N")) + "/";
            CopyDir(Path.Combine(RepoDir(), "stubs", "UT"), UTDir);
            foreach (string sub in new[] { "mutator", "htm" })
            {
                string target = ExeDir + sub;
                // Folders already beside the exe are left alone and not recorded, so Dispose
                // deletes only what this instance copied.
                if (!Directory.Exists(target))
                {
                    CopyDir(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sub), target);
                    mPlaced.Add(target);
                }
            }
            // Deleting first means StartTests really starts without an ini, since IniPath is
            // shared by every test.
            File.Delete(IniPath);
            if (AWriteIni)
                File.WriteAllLines(IniPath, new[] { "utDirectory=" + UTDir, "debug=0", "lastVersion=1.10", "autoCheck=false" });
        }

        public static string IniPath { get { return ExeDir + "taltaFenEd.ini"; } }
        public string SystemFile(string AName) { return UTDir + "System/" + AName; }

        public acme Start()
        {
            global.gApplicationRunning = true;
            Main = new acme();
            Main.Show();
            // With no Application.Run, DoEvents is what processes the shown form's queued
            // messages.
            Application.DoEvents();
            return Main;
        }

        /// <summary>Clicks a menu item of the main window, as a user would.</summary>
        public void Menu(string AName)
        {
            Get<ToolStripMenuItem>(Main, AName).PerformClick();
            Application.DoEvents();
        }

        public T Open<T>(string AMenu) where T : baseMutator
        {
            Menu(AMenu);
            // Single throws unless exactly one form of type T is open, so a click that opened
            // none, or a second copy, fails here.
            T f = Application.OpenForms.OfType<T>().Single();
            Application.DoEvents();
            return f;
        }

        /// <summary>
        /// Walks up the base types because GetField does not return private fields declared in a
        /// base class; a name found nowhere throws ArgumentException.
        /// </summary>
        public static T Get<T>(object AObject, string AName)
        {
            for (Type t = AObject.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(AName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (fi != null)
                    return (T)fi.GetValue(AObject);
            }
            throw new ArgumentException(AName);
        }

        /// <summary>Selects a page in the form's tree list, as a click on it does.</summary>
        public static void Page(baseMutator AForm, string AText)
        {
            ListBox lst = Get<ListBox>(AForm, "lstTree");
            // FindIndex gives -1 when no item shows AText, which clears the selection instead of
            // failing.
            lst.SelectedIndex = lst.Items.Cast<treeItem>().ToList().FindIndex(ti => ti.DisplayM == AText);
            Application.DoEvents();
        }

        /// <summary>Types into a bound control and leaves it, so its binding writes the value.</summary>
        public static void Type(baseMutator AForm, string AControl, string AText)
        {
            Control c = Get<Control>(AForm, AControl);
            // Focus comes before setting Text so that moving focus to lstTree afterwards counts as
            // leaving this control.
            c.Focus();
            c.Text = AText;
            Get<ListBox>(AForm, "lstTree").Focus();
            Application.DoEvents();
        }

        /// <summary>The file status rows as "file|status", the status cut before its folder.</summary>
        public static string[] Rows(baseMutator AForm)
        {
            return Get<ListView>(AForm, "lstFileStatus").Items.Cast<ListViewItem>()
                .Select(i => i.SubItems[1].Text + "|" + Cut(i.SubItems[2].Text)).ToArray();
        }

        private static string Cut(string s)
        {
            int i = s.IndexOf(" the \"");
            return i == -1 ? s : s.Substring(0, i);
        }

        public void Dispose()
        {
            Dialogs.Dispose();
            // OpenForms is copied first because disposing a form removes it from that collection
            // during the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            global.gApplicationRunning = false;
            File.Delete(IniPath);
            foreach (string s in mPlaced)
                Directory.Delete(s, true);
            Directory.Delete(UTDir, true);
        }

        private static string RepoDir()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        private static void CopyDir(string ASource, string ATarget)
        {
            Directory.CreateDirectory(ATarget);
            foreach (string d in Directory.GetDirectories(ASource))
                CopyDir(d, Path.Combine(ATarget, Path.GetFileName(d)));
            foreach (string f in Directory.GetFiles(ASource))
                File.Copy(f, Path.Combine(ATarget, Path.GetFileName(f)));
        }
    }

    /// <summary>
    /// Answers each modal dialog that opens while it is alive, in turn: the next step gets the
    /// dialog, or, with no steps left, the dialog is cancelled. The text each one showed is kept.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        public readonly List<string> Shown = new List<string>();
        private readonly Queue<Action<Form>> mSteps = new Queue<Action<Form>>();
        /// <summary>
        /// This is a System.Windows.Forms.Timer, which ticks through the message loop, so it still
        /// runs while a ShowDialog call blocks the test.
        /// </summary>
        private readonly Timer mTimer = new Timer();
        /// <summary>
        /// Handled forms are remembered so a dialog still open on the next tick is not answered
        /// twice.
        /// </summary>
        private readonly HashSet<Form> mDone = new HashSet<Form>();

        public Dialogs()
        {
            mTimer.Interval = 50;
            mTimer.Tick += Tick;
            mTimer.Start();
        }

        /// <summary>
        /// Steps are not bound to particular dialogs: the next dialog to appear takes the first
        /// queued step, and leftover steps carry over to later dialogs.
        /// </summary>
        public void Answer(params Action<Form>[] ASteps)
        {
            foreach (Action<Form> a in ASteps)
                mSteps.Enqueue(a);
        }

        /// <summary>A step that clicks the dialog's button with this caption.</summary>
        public static Action<Form> Click(string ACaption)
        {
            // Ampersands are removed before comparing, so "&Yes" matches "Yes"; First throws if no
            // button has the caption.
            return f => Buttons(f).First(b => b.Text.Replace("&", "") == ACaption).PerformClick();
        }

        private static IEnumerable<Control> All(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control grand in All(child))
                    yield return grand;
            }
        }

        private static IEnumerable<Button> Buttons(Form f) { return All(f).OfType<Button>(); }

        private void Tick(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                // Only visible modal forms are handled, so the main window and other forms opened
                // with Show are passed over.
                if (!f.Modal || !f.Visible || mDone.Contains(f))
                    continue;
                mDone.Add(f);
                // When the form type has a private msgbox_text field, its value is recorded.
                // Otherwise every control's text, empty ones included, is joined with newlines,
                // which is why tests match infoDlg text with Contains.
                FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                Shown.Add(fi != null ? (string)fi.GetValue(f) : string.Join("\n", All(f).Select(c => c.Text)));
                // With no step queued the dialog gets Cancel, so an unexpected dialog closes
                // instead of blocking the test.
                if (mSteps.Count > 0)
                    mSteps.Dequeue()(f);
                else
                    f.DialogResult = DialogResult.Cancel;
            }
        }

        public void Dispose()
        {
            mTimer.Dispose();
        }
    }
}
