/*
 * Opens the CCProtector form through its menu item on a temporary game folder. The tests check
 * what Apply writes into UnrealTournament.ini and how the file status page reports that section.
 * They also check that invalid values are named in one dialog and block saving.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace taltaFen.Tests
{
    public class CCProtectorTests
    {
        [Fact]
        public void ApplyWritesItsSectionOfTheGameIniAndReplacesItNextTime()
        {
            using (TestApp app = new TestApp())
            {
                // The game ini starts with a partial CCProtector section holding only GuardTime,
                // which the form loads as 30 and the status page calls a portion.
                File.WriteAllLines(app.SystemFile("UnrealTournament.ini"), new[] { "[Engine.GameEngine]", "",
                    "[CCProtector100.CCProtector]", "GuardTime=30", "", "[Engine.GameInfo]", "bLowGore=False" });
                app.Start();
                CCProtector f = app.Open<CCProtector>("mnuCCProtector");
                Assert.Equal("30", TestApp.Get<System.Windows.Forms.TextBox>(f, "txtGuardTime").Text);
                TestApp.Page(f, "file status");
                Assert.Equal("UnrealTournament.ini  (settings)|A portion of the settings are present in this file.", TestApp.Rows(f)[2]);
                TestApp.Page(f, "settings");
                TestApp.Type(f, "txtGuardTime", "20");
                // Applying twice checks that the second Apply rewrites the section instead of
                // adding another, as the Single asserts below confirm.
                f.ApplyButton.PerformClick();
                TestApp.Type(f, "cboLog", "true");
                f.ApplyButton.PerformClick();

                string[] ut = File.ReadAllLines(app.SystemFile("UnrealTournament.ini"));
                int i = System.Array.IndexOf(ut, "[CCProtector100.CCProtector]");
                // All seven keys follow the header directly, in this order, carrying the edited
                // GuardTime and bLog values.
                Assert.Equal(new[] { "MinGuardTime=2", "GuardTime=20", "FlagCarrierCanSpawnKill=true", "ProtectedShooterPenalty=0",
                    "ProtectedVictimPenalty=0", "TranslocatorIsWeapon=true", "bLog=true" }, ut.Skip(i + 1).Take(7));
                Assert.Single(ut, "[CCProtector100.CCProtector]");
                Assert.Single(ut, "ServerPackages=CCProtector100");
                Assert.Contains("bLowGore=False", ut);

                // The status rows are read again after switching pages away and back, and now
                // report the full section.
                TestApp.Page(f, "settings");
                TestApp.Page(f, "file status");
                Assert.Equal("UnrealTournament.ini  (settings)|The settings are present in this file.", TestApp.Rows(f)[2]);
                f.CloseButton.PerformClick();
                f = app.Open<CCProtector>("mnuCCProtector");
                Assert.Equal("20", TestApp.Get<System.Windows.Forms.TextBox>(f, "txtGuardTime").Text);
                Assert.Empty(app.Dialogs.Shown);
            }
        }

        [Fact]
        public void InvalidGuardTimeIsNamedAndNothingIsSaved()
        {
            using (TestApp app = new TestApp())
            {
                app.Start();
                CCProtector f = app.Open<CCProtector>("mnuCCProtector");
                TestApp.Type(f, "txtGuardTime", "61");
                TestApp.Type(f, "txtProtectedShooterPenalty", "199");
                f.ApplyButton.PerformClick();

                // One dialog names every out-of-range value: GuardTime 61 is over its limit of 60,
                // and a penalty of 199 fails its less-than-199 rule. MinGuardTime was not touched
                // and is not named.
                Assert.Contains("Guard Time must be greater than or equal to zero and less than or equal to 60.", app.Dialogs.Shown.Single());
                Assert.Contains("Protected Shooter Penalty must be greater than or equal to zero and less than 199.", app.Dialogs.Shown.Single());
                Assert.DoesNotContain("Min Guard Time", app.Dialogs.Shown.Single());
                // When validation fails nothing is written: no section in the game ini and no .int
                // file.
                Assert.DoesNotContain("[CCProtector100.CCProtector]", File.ReadAllLines(app.SystemFile("UnrealTournament.ini")));
                Assert.False(File.Exists(app.SystemFile("CCProtector100.int")));
            }
        }
    }
}
