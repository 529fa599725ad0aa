/*
 * Exercises the toggle mutator window through TestApp, which starts the program, opens windows
 * from menu names and answers each modal dialog in queue order with a scripted action. Each test
 * edits controls, presses Apply or Close, and then checks the lines written to medToggle.ini in
 * the test's System folder, the values read back into the controls, or the messages collected in
 * app.Dialogs.Shown. The tests cover defaults, per-map entries, checks made on Apply, correction
 * of bad values on load, file status, and the prompt shown on close when changes are pending.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace taltaFen.Tests
{
    public class ToggleTests
    {
        /// <summary>
        /// Builds a dialog answer that puts AText into the item picker's control and presses OK. An
        /// empty AText lets a test drive the blank-name check.
        /// </summary>
        private static Action<Form> Item(string AText)
        {
            return f => { ((getItem)f).ItemControl.Text = AText; Dialogs.Click("OK")(f); };
        }

        /// <summary>
        /// Reads the map list as the formatted text of the first grid column, in row order.
        /// </summary>
        private static string[] Maps(toggle f)
        {
            return TestApp.Get<DataGridView>(f, "dgvMap").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].FormattedValue.ToString()).ToArray();
        }

        /// <summary>
        /// Defaults and one map entry go through a full cycle: apply, check the exact file lines,
        /// reopen, and check the values read back.
        /// </summary>
        [Fact]
        public void DefaultsAndAMapAreWrittenToItsIniAndReadBack()
        {
            using (TestApp app = new TestApp())
            {
                app.Start();
                toggle f = app.Open<toggle>("mnuToggle");
                Assert.Equal(new[] { "defaults", "map specific", "file status", "help" },
                    TestApp.Get<ListBox>(f, "lstTree").Items.Cast<treeItem>().Select(t => t.DisplayM));
                Assert.Equal("experienced", TestApp.Get<ComboBox>(f, "cboSkillLevel").Text);
                TestApp.Type(f, "txtGravity", "800");

                TestApp.Page(f, "map specific");
                string[] offered = null;
                // Records the names the picker offers, sorted so the check does not depend on list
                // order, and then picks CTF-Face.
                app.Dialogs.Answer(d => { offered = ((getItem)d).ItemControl.Items.Cast<string>().OrderBy(s => s).ToArray(); Item("CTF-Face")(d); });
                TestApp.Get<Button>(f, "btnAddMap").PerformClick();
                Assert.Equal(new[] { "CTF-Face", "DM-Deck16", "DM-Morpheus" }, offered);
                Assert.Equal(new[] { "Map Name" }, TestApp.Get<DataGridView>(f, "dgvMap").Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText));
                TestApp.Type(f, "txtMapGameSpeed", "1.5");
                TestApp.Type(f, "cboMapBotSkill", "godlike");
                f.ApplyButton.PerformClick();

                // The file has a header line, the default keys through index 22, and then the cMap
                // lines, so a fixed index finds each key. Bot skill "experienced" is written as 2,
                // and map skill "godlike" is written as 7 in the fifth map field.
                string[] ini = File.ReadAllLines(app.SystemFile("medToggle.ini"));
                Assert.Equal("[medToggle100.medToggle]", ini[0]);
                Assert.Equal("cBotSkill=2", ini[11]);
                Assert.Equal("cGravity=800", ini[22]);
                Assert.Equal("cMap[0]=CTF-Face,,1.5,,7,,,,,,,,,", ini[23]);
                Assert.Equal(24, ini.Length);

                f.CloseButton.PerformClick();
                f = app.Open<toggle>("mnuToggle");
                TestApp.Page(f, "map specific");
                Assert.Equal(new[] { "CTF-Face" }, Maps(f));
                Assert.Equal("1.5", TestApp.Get<TextBox>(f, "txtMapGameSpeed").Text);
                Assert.Equal("godlike", TestApp.Get<ComboBox>(f, "cboMapBotSkill").Text);
                // Apply starts disabled after a reload, so loading values does not count as a
                // pending change. The picker is the only dialog in the whole test, so reopening
                // raised no prompt.
                Assert.False(f.ApplyButton.Enabled);
                Assert.Single(app.Dialogs.Shown);
            }
        }

        [Fact]
        public void MapsAreAddedOnceRenamedToANonBlankNameAndDeleted()
        {
            using (TestApp app = new TestApp())
            {
                app.Start();
                toggle f = app.Open<toggle>("mnuToggle");
                TestApp.Page(f, "map specific");
                Button add = TestApp.Get<Button>(f, "btnAddMap");
                Button edit = TestApp.Get<Button>(f, "btnEditMap");

                // Answers are used in click order. The third add repeats CTF-Face, so its error
                // message takes the fourth answer.
                app.Dialogs.Answer(Item("CTF-Face"), Item("DM-Morpheus"), Item("CTF-Face"), Dialogs.Click("OK"));
                add.PerformClick();
                add.PerformClick();
                add.PerformClick();
                Assert.Equal("The map CTF-Face is already in the list.", app.Dialogs.Shown.Last());
                Assert.Equal(new[] { "CTF-Face", "DM-Morpheus" }, Maps(f));

                // The first edit is refused as blank and the second as a duplicate, each message
                // taking an OK. The third edit renames the selected row, DM-Morpheus here, to
                // DM-Deck16.
                app.Dialogs.Answer(Item(""), Dialogs.Click("OK"), Item("CTF-Face"), Dialogs.Click("OK"), Item("DM-Deck16"));
                edit.PerformClick();
                Assert.Equal("The map name cannot be blank.", app.Dialogs.Shown.Last());
                edit.PerformClick();
                Assert.Equal("The map CTF-Face is already in the list.", app.Dialogs.Shown.Last());
                edit.PerformClick();
                Assert.Equal(new[] { "CTF-Face", "DM-Deck16" }, Maps(f));

                // Delete removes the selected row, which is the row just renamed.
                TestApp.Get<Button>(f, "btnDeleteMap").PerformClick();
                Assert.Equal(new[] { "CTF-Face" }, Maps(f));
                f.ApplyButton.PerformClick();
                // A map with no other values set still writes all its empty fields.
                Assert.Equal("cMap[0]=CTF-Face,,,,,,,,,,,,,", File.ReadAllLines(app.SystemFile("medToggle.ini")).Last());
            }
        }

        /// <summary>
        /// A map gravity of 5000 is over the 1000 limit, so Apply names the map and the field and
        /// writes no file.
        /// </summary>
        [Fact]
        public void BadMapValueIsNamedOnApplyAndNothingIsSaved()
        {
            using (TestApp app = new TestApp())
            {
                app.Start();
                toggle f = app.Open<toggle>("mnuToggle");
                TestApp.Page(f, "map specific");
                app.Dialogs.Answer(Item("DM-Morpheus"), Dialogs.Click("OK"));
                TestApp.Get<Button>(f, "btnAddMap").PerformClick();
                TestApp.Type(f, "txtMapGravity", "5000");
                f.ApplyButton.PerformClick();

                Assert.Contains("The DM-Morpheus Gravity must be greater than 0 and less than or equal to 1000.", app.Dialogs.Shown.Last());
                Assert.False(File.Exists(app.SystemFile("medToggle.ini")));
            }
        }

        [Fact]
        public void BadValuesInItsIniAreCorrectedOnLoadWithANote()
        {
            // A machine whose decimal separator is a comma still reads the file's periods.
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                using (TestApp app = new TestApp())
                {
                    // Holds an out-of-range game speed, a bot skill of 3, a map translocator of
                    // "maybe", a map air control of 2, and one map line with no name.
                    File.WriteAllLines(app.SystemFile("medToggle.ini"), new[] { "[medToggle100.medToggle]", "cGameSpeed=9", "cAirControl=0.5", "cBotSkill=3",
                        "cMap[0]=DM-Deck16,maybe,0.5,2,,,,,,,,,,", "cMap[1]=,true", "cMap[2]=CTF-Face,true" });
                    app.Start();
                    toggle f = app.Open<toggle>("mnuToggle");

                    // Game speed 9 is reset to 1, and bot skill 3 loads as "skilled". Each
                    // correction raises the shared note.
                    Assert.Equal("1", TestApp.Get<TextBox>(f, "txtGameSpeed").Text);
                    Assert.Equal("0.5", TestApp.Get<TextBox>(f, "txtAirControl").Text);
                    Assert.Equal("skilled", TestApp.Get<ComboBox>(f, "cboSkillLevel").Text);
                    Assert.Equal("Note: at least one of the values in medToggle.ini was invalid and has been corrected.", f.NoteLabel.Text);
                    TestApp.Page(f, "map specific");
                    // The map line with no name is dropped on load. The bad translocator and air
                    // control load as blank while the valid game speed is kept.
                    Assert.Equal(new[] { "DM-Deck16", "CTF-Face" }, Maps(f));
                    Assert.Equal("", TestApp.Get<ComboBox>(f, "cboMapTranslocator").Text);
                    Assert.Equal("0.5", TestApp.Get<TextBox>(f, "txtMapGameSpeed").Text);
                    Assert.Equal("", TestApp.Get<TextBox>(f, "txtMapAirControl").Text);

                    f.ApplyButton.PerformClick();
                    string[] ini = File.ReadAllLines(app.SystemFile("medToggle.ini"));
                    // The dropped line shifts CTF-Face from cMap[2] to cMap[1] on save.
                    Assert.Equal(new[] { "cMap[0]=DM-Deck16,,0.5,,,,,,,,,,,", "cMap[1]=CTF-Face,true,,,,,,,,,,,," }, ini.Skip(23).Take(2));
                }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void FileStatusAndCloseFollowPendingChanges()
        {
            using (TestApp app = new TestApp())
            {
                app.Start();
                toggle f = app.Open<toggle>("mnuToggle");
                TestApp.Page(f, "file status");
                // Before the first apply, row 2 of the status page reports that the file will be
                // created.
                Assert.Equal("medToggle.ini|This file will be created in", TestApp.Rows(f)[2]);
                f.ApplyButton.PerformClick();
                TestApp.Page(f, "defaults");
                TestApp.Type(f, "txtTimeLimit", "15");
                TestApp.Page(f, "file status");
                Assert.Equal("medToggle.ini|This file exists and has pending changes.", TestApp.Rows(f)[2]);

                // The first close is cancelled and the window stays open. The second answers No,
                // which discards the time limit of 15, so the file keeps the 20 written by the
                // first apply.
                app.Dialogs.Answer(Dialogs.Click("Cancel"), Dialogs.Click("No"));
                f.CloseButton.PerformClick();
                Assert.False(f.IsDisposed);
                f.CloseButton.PerformClick();
                Assert.True(f.IsDisposed);
                Assert.Contains("cTimeLimit=20", File.ReadAllLines(app.SystemFile("medToggle.ini")));
                Assert.Equal(2, app.Dialogs.Shown.Count);
            }
        }
    }
}
