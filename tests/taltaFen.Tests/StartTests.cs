/*
 * Starts with no program ini. The game folder is taken from the unreal open command in the
 * registry, and a fresh ini is written with the defaults listed, without any dialog.
 */
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace taltaFen.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartMakesTheIniAndFindsTheGameFolderInTheRegistry()
        {
            using (TestApp app = new TestApp(false))
            {
                RegistryKey key = Registry.ClassesRoot.CreateSubKey(@"unreal\Shell\open\command");
                try
                {
                    // The asserted utDirectory is app.UTDir, the part of the quoted exe path
                    // before System/UnrealTournament.exe.
                    key.SetValue("", "\"" + app.UTDir + "System/UnrealTournament.exe\" \"%1\"");
                    app.Start();
                }
                finally
                {
                    Registry.ClassesRoot.DeleteSubKeyTree("unreal");
                }

                Assert.Empty(app.Dialogs.Shown);
                Assert.Equal(new[] { "utDirectory=" + app.UTDir, "debug=0", "lastVersion=1.10", "autoCheck=true",
                    "writeToUTDSD=true", "writeToUTToggle=true", "writeToUTCCPro=true" }, File.ReadAllLines(TestApp.IniPath));
            }
        }
    }
}
