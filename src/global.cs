/*
 * Application-wide static values: title, version, two subdirectory names, the executable directory
 * and a running flag.
 */
namespace taltaFen
{
    internal class global
    {
        /// <summary>
        /// Has no initializer here, so it stays null until assigned.
        /// </summary>
        public static string gExeDir;
        public static bool gApplicationRunning = false;
        public static string gAppTitle = "quaroFen";
        public static string gAppVersion = "1.10";
        public static string MUTATOR_DIRECTORY = "mutator";
        public static string HTM_DIRECTORY = "htm";
    }
}
