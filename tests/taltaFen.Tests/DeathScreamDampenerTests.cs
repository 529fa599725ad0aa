/*
 * Drives the DeathScreamDampener form end to end through its menu item. The tests cover what Apply
 * writes to its ini, the .int and .u files and ServerPackages, and how an invalid loaded value is
 * replaced. They also cover how the status rows follow chkApplyUT, the save prompt on close, a
 * missing game folder, and a game ini without Engine.GameEngine.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace taltaFen.Tests
{
    public class DeathScreamDampenerTests
    {
        [Fact]
        public void ApplyWritesItsIniIntPackageAndServerPackagesOnce()
        {
            using (TestApp app = new TestApp())
            {
                app.Start();
                DeathScreamDampener f = app.Open<DeathScreamDampener>("mnuDeathScreamDampener");
                // The caption is medDeathScreamDampener100, the same name written to
                // ServerPackages and to the .int Description below.
                Assert.Equal("medDeathScreamDampener100", f.Text);
                TestApp.Type(f, "cboLocalScreamLevel", "DEATHCRY_Normal");
                // Applying after each edit checks that the second Apply rewrites the ini in place
                // and adds no second ServerPackages line.
                f.ApplyButton.PerformClick();
                TestApp.Type(f, "cboServerScreamLevel", "DEATHCRY_None");
                f.ApplyButton.PerformClick();

                // The ini is exactly the header and two keys, server before local, even though the
                // local value was edited first.
                Assert.Equal(new[] { "[medDeathScreamDampener100.medDeathScreamDampener]", "ServerDeathCryType=DEATHCRY_None",
                    "LocalDeathCryType=DEATHCRY_Normal" }, File.ReadAllLines(app.SystemFile("medDeathScreamDampener.ini")));
                Assert.Contains("Object=(Name=medDeathScreamDampener100.medDeathScreamDampener,Class=Class,MetaClass=Engine.Mutator,Description=\"medDeathScreamDampener100\")",
                    File.ReadAllLines(app.SystemFile("medDeathScreamDampener100.int")));
                Assert.True(File.Exists(app.SystemFile("medDeathScreamDampener100.u")));
                string[] ut = File.ReadAllLines(app.SystemFile("UnrealTournament.ini"));
                Assert.Single(ut, "ServerPackages=medDeathScreamDampener100");
                // The new entry is placed directly after the ServerPackages=BotPack line already
                // in the copied game ini.
                Assert.Equal("ServerPackages=BotPack", ut[Array.IndexOf(ut, "ServerPackages=medDeathScreamDampener100") - 1]);

                f.CloseButton.PerformClick();
                f = app.Open<DeathScreamDampener>("mnuDeathScreamDampener");
                Assert.Equal("DEATHCRY_None", TestApp.Get<ComboBox>(f, "cboServerScreamLevel").Text);
                // Apply starts disabled when the loaded values match the saved file.
                Assert.False(f.ApplyButton.Enabled);
                Assert.Empty(app.Dialogs.Shown);
            }
        }

        [Fact]
        public void BadValueInItsIniIsCorrectedOnLoadWithANote()
        {
            using (TestApp app = new TestApp())
            {
                // ServerDeathCryType holds LOUD, not one of the allowed names, while the local
                // value is valid.
                File.WriteAllLines(app.SystemFile("medDeathScreamDampener.ini"), new[] {
                    "[medDeathScreamDampener100.medDeathScreamDampener]", "ServerDeathCryType=LOUD", "LocalDeathCryType=DEATHCRY_None" });
                app.Start();
                DeathScreamDampener f = app.Open<DeathScreamDampener>("mnuDeathScreamDampener");

                // The invalid server value becomes DEATHCRY_Low and the valid local one is kept.
                // The note and the enabled Apply show that the form now differs from the file.
                Assert.Equal("DEATHCRY_Low", TestApp.Get<ComboBox>(f, "cboServerScreamLevel").Text);
                Assert.Equal("DEATHCRY_None", TestApp.Get<ComboBox>(f, "cboLocalScreamLevel").Text);
                Assert.Equal("Note: at least one of the values in medDeathScreamDampener.ini was invalid and has been corrected.", f.NoteLabel.Text);
                Assert.True(f.ApplyButton.Enabled);
            }
        }

        [Fact]
        public void FileStatusRowsFollowTheFilesAndTheWriteKeysBox()
        {
            using (TestApp app = new TestApp())
            {
                app.Start();
                DeathScreamDampener f = app.Open<DeathScreamDampener>("mnuDeathScreamDampener");
                TestApp.Page(f, "file status");
                // Before any Apply, the .int and .u files are to be copied, its ini is to be
                // created and the game ini is to receive the required keys.
                Assert.Equal(new[] {
                    "medDeathScreamDampener100.int|This file will be copied to",
                    "medDeathScreamDampener100.u|This file will be copied to",
                    "medDeathScreamDampener.ini|This file will be created in",
                    "UnrealTournament.ini  (system)|The required keys will be written to this file" }, TestApp.Rows(f));

                // Unticking chkApplyUT updates the game ini row at once and stores
                // writeToUTDSD=false in the program's own ini, before any Apply.
                TestApp.Get<CheckBox>(f, "chkApplyUT").Checked = false;
                Assert.Equal("The required keys are not in this file", TestApp.Rows(f)[3].Split('|')[1]);
                Assert.Contains("writeToUTDSD=false", File.ReadAllLines(TestApp.IniPath));

                f.ApplyButton.PerformClick();
                // Switching pages away and back makes the rows reflect the files after Apply.
                TestApp.Page(f, "settings");
                TestApp.Page(f, "file status");
                Assert.Equal(new[] {
                    "medDeathScreamDampener100.int|This file exists in",
                    "medDeathScreamDampener100.u|This file exists in",
                    "medDeathScreamDampener.ini|This file exists in",
                    "UnrealTournament.ini  (system)|The required keys are not in this file" }, TestApp.Rows(f));
                // With the box unticked, Apply leaves ServerPackages out of the game ini.
                Assert.DoesNotContain("ServerPackages=medDeathScreamDampener100", File.ReadAllLines(app.SystemFile("UnrealTournament.ini")));
            }
        }

        [Fact]
        public void CloseWithChangesAsksAndCancelNoAndYesEachDoTheirPart()
        {
            using (TestApp app = new TestApp())
            {
                app.Start();
                DeathScreamDampener f = app.Open<DeathScreamDampener>("mnuDeathScreamDampener");
                TestApp.Type(f, "cboServerScreamLevel", "DEATHCRY_None");

                // Cancel on the save prompt keeps the form open with its edits.
                app.Dialogs.Answer(Dialogs.Click("Cancel"));
                f.CloseButton.PerformClick();
                Assert.False(f.IsDisposed);

                // No discards the edits: the form closes and no ini is created.
                app.Dialogs.Answer(Dialogs.Click("No"));
                f.CloseButton.PerformClick();
                Assert.True(f.IsDisposed);
                Assert.False(File.Exists(app.SystemFile("medDeathScreamDampener.ini")));

                f = app.Open<DeathScreamDampener>("mnuDeathScreamDampener");
                TestApp.Type(f, "cboServerScreamLevel", "DEATHCRY_Normal");
                // A save that fails keeps the form open with the edits.
                Directory.CreateDirectory(app.SystemFile("medDeathScreamDampener.ini"));
                // Yes tries the save, which fails on the directory, and the second step dismisses
                // the resulting error dialog with OK.
                app.Dialogs.Answer(Dialogs.Click("Yes"), Dialogs.Click("OK"));
                f.CloseButton.PerformClick();
                Assert.False(f.IsDisposed);
                Directory.Delete(app.SystemFile("medDeathScreamDampener.ini"));

                app.Dialogs.Answer(Dialogs.Click("Yes"));
                f.CloseButton.PerformClick();
                Assert.True(f.IsDisposed);
                Assert.Contains("ServerDeathCryType=DEATHCRY_Normal", File.ReadAllLines(app.SystemFile("medDeathScreamDampener.ini")));
                // There are four save prompts, one per close click, plus the one error dialog,
                // giving five in all.
                Assert.Equal(4, app.Dialogs.Shown.Count(s => s == "Do you wish to save your changes?"));
                Assert.Equal(5, app.Dialogs.Shown.Count);
            }
        }

        [Fact]
        public void AMissingGameFolderIsNamedAndTheFormCloses()
        {
            using (TestApp app = new TestApp())
            {
                // The program ini points utDirectory at UTDir plus Gone, a folder that was never
                // created.
                File.WriteAllLines(TestApp.IniPath, new[] { "utDirectory=" + app.UTDir + "Gone", "autoCheck=false" });
                app.Start();
                app.Menu("mnuDeathScreamDampener");
                Application.DoEvents();

                // The message names the full missing path, and no DeathScreamDampener form remains
                // open.
                Assert.Equal("I could not find this directory: " + app.UTDir + "Gone", app.Dialogs.Shown.Single());
                Assert.Empty(Application.OpenForms.OfType<DeathScreamDampener>());
            }
        }

        [Fact]
        public void ServerPackagesGoesInANewSectionWhenTheGameIniLacksIt()
        {
            using (TestApp app = new TestApp())
            {
                // The game ini has only an Engine.GameInfo section, so Apply appends a blank line
                // and a new Engine.GameEngine section holding the one ServerPackages entry.
                File.WriteAllLines(app.SystemFile("UnrealTournament.ini"), new[] { "[Engine.GameInfo]", "bLowGore=False" });
                app.Start();
                app.Open<DeathScreamDampener>("mnuDeathScreamDampener").ApplyButton.PerformClick();

                Assert.Equal(new[] { "[Engine.GameInfo]", "bLowGore=False", "", "[Engine.GameEngine]", "ServerPackages=medDeathScreamDampener100" },
                    File.ReadAllLines(app.SystemFile("UnrealTournament.ini")));
            }
        }
    }
}
