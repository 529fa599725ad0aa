/*
 * Checks the main window's tools menu: setting the UT folder, the auto-check toggle and the About
 * box. Answers to dialogs are scripted, and results are read from the program's own ini file at
 * TestApp.IniPath or from a mutator ini.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace taltaFen.Tests
{
    public class ToolsTests
    {
        [Fact]
        public void SetUTDirectoryStoresTheFolderAndIsRefusedWhileAMutatorIsOpen()
        {
            using (TestApp app = new TestApp())
            {
                // A second UT folder with a System subfolder gives the new setting a real target.
                string other = app.UTDir + "Other";
                Directory.CreateDirectory(other + "/System");
                app.Start();
                string shown = null;
                // Records the folder the dialog shows first, which should be the current UT
                // folder, then replaces it with the new one.
                app.Dialogs.Answer(f => { shown = ((getFilePath)f).DirectoryPath; ((getFilePath)f).DirectoryPath = other; Dialogs.Click("OK")(f); });
                app.Menu("mnuSetUTDirectory");
                Assert.Equal(app.UTDir, shown);
                // The folder is stored with a trailing backslash.
                Assert.Contains("utDirectory=" + other + "\\", File.ReadAllLines(TestApp.IniPath));

                // A mutator window opened after the change writes its ini under the new folder.
                DeathScreamDampener d = app.Open<DeathScreamDampener>("mnuDeathScreamDampener");
                d.ApplyButton.PerformClick();
                Assert.True(File.Exists(other + "/System/medDeathScreamDampener.ini"));

                app.Menu("mnuSetUTDirectory");
                // Skip(1) drops the folder dialog. The Apply message about UnrealTournament.ini
                // comes next, then the refusal, because the mutator window is still open.
                Assert.Equal(new[] { "Sorry, could not write the keys to UnrealTournament.ini.",
                    "You must close any open mutator windows before setting the UT directory." }, app.Dialogs.Shown.Skip(1));
            }
        }

        [Fact]
        public void AutocheckTogglesAndIsSaved()
        {
            using (TestApp app = new TestApp())
            {
                app.Start();
                // Auto-check starts unchecked, and each click writes the new state to the ini at
                // once.
                ToolStripMenuItem item = TestApp.Get<ToolStripMenuItem>(app.Main, "mnuAutoCheck");
                Assert.False(item.Checked);
                app.Menu("mnuAutoCheck");
                Assert.True(item.Checked);
                Assert.Contains("autoCheck=true", File.ReadAllLines(TestApp.IniPath));
                app.Menu("mnuAutoCheck");
                Assert.Contains("autoCheck=false", File.ReadAllLines(TestApp.IniPath));
            }
        }

        [Fact]
        public void AboutShowsTheTitleAndVersion()
        {
            using (TestApp app = new TestApp())
            {
                app.Start();
                app.Menu("mnuAbout");
                // About shows a single message holding the title and the version.
                Assert.Contains("quaroFen version 1.10", app.Dialogs.Shown.Single());
            }
        }
    }
}
