using System;

namespace taltaFen
{
    /// <summary>
    /// Static checks for the UT directory and range clamps for game settings held as strings. Each
    /// Fix method returns its input unchanged when it parses and is in range. Otherwise it returns
    /// the default, and it swallows parse errors.
    /// </summary>
    class UT
    {
        /// <summary>
        /// Compared ignoring case under the current culture, so "TRUE" and "True" both match.
        /// </summary>
        private static string INI_TRUE = "true";
        private static string INI_FALSE = "false";

        public enum enumUTGameType
        {
            DM,
            LMS,
            TDM,
            AS,
            CTF,
            DOM
        }

        public static string UT_INI = "UnrealTournament.ini";

        #region UT INI Value Safety Checks
        #region UT Directory Safety Checks
        /// <summary>
        /// Checks for a blank path, and path's existance
        /// </summary>
        /// <param name="APath">Directory path to UT</param>
        /// <returns>Empty string if the value is unusable</returns>
        public static string DoUTDirectorySafetyCheck(string APath)
        {
            // An empty path means none has been set yet, so it gets a gentler prompt. Any other
            // failure, including a path that does not exist, gets the error icon. The message has
            // already been shown, so callers only need to test for "".
            if (APath == "")
            {
                aha.doMsg(System.Windows.Forms.MessageBoxIcon.Asterisk, "Please specify the location of your UT directory using the menu 'Tools | Set UT Directory'.");
                return "";
            }
            if (!aha.GoodDirectory(APath))
            {
                aha.doMsg(System.Windows.Forms.MessageBoxIcon.Hand, "I could not find this directory: " + APath);
                return "";
            }
            return APath;
        }

        /// <summary>
        /// Returns the subfolder path with a trailing backslash, e.g. "C:\UT" and "Maps" give
        /// "C:\UT\Maps\".
        /// </summary>
        public static string DoUTSubDirectorySafetyCheck(string ASubDirectory, string APath)
        {
            // The root is checked first, so a missing root gives one message about the root and
            // none about the subfolder.
            if (DoUTDirectorySafetyCheck(APath) == "")
            {
                return "";
            }
            APath = aha.IncludeBackSlash(APath) + ASubDirectory + "\\";
            if (!aha.GoodDirectory(APath))
            {
                aha.doMsg(System.Windows.Forms.MessageBoxIcon.Hand, "I could not find this directory: " + APath);
                return "";
            }
            return APath;
        }
        /// <summary>
        /// Same as DoUTSubDirectorySafetyCheck with the subfolder fixed to "System".
        /// </summary>
        public static string DoUTSystemDirectorySafetyCheck(string APath)
        {
            if (DoUTDirectorySafetyCheck(APath) == "")
            {
                return "";
            }
            APath = aha.IncludeBackSlash(APath) + "System\\";
            if (!aha.GoodDirectory(APath))
            {
                aha.doMsg(System.Windows.Forms.MessageBoxIcon.Hand, "I could not find this directory: " + APath);
                return "";
            }
            return APath;
        }
        #endregion

        /// <summary>
        /// Clean Boolean value. Allows for case-insensitive checking of 'True' and 'False'.
        /// </summary>
        /// <param name="ABooleanString">A Boolean value to be correct</param>
        /// <returns>String containing the value 'true' or the value 'false'</returns>
        public static string FixBoolean(string ABooleanString)
        {
            // Anything that is not "true" in some case becomes "false", including null, empty or
            // "yes".
            if (String.Equals(ABooleanString, INI_TRUE, StringComparison.CurrentCultureIgnoreCase))
            {
                return "true";
            }
            return "false";
        }
        /// <summary>
        /// Clean Boolean value. Allows for case-insensitive checking of 'True' and 'False'.
        /// </summary>
        /// <param name="ABooleanString">A Boolean value to be correct</param>
        /// <param name="ADefault">String containing 'true' or 'false' to be used if ABooleanString is invalid</param>
        /// <returns>String containing the value 'true' or the value 'false'</returns>
        public static string FixBoolean(string ABooleanString, string ADefault)
        {
            if (String.Equals(ABooleanString, INI_TRUE, StringComparison.CurrentCultureIgnoreCase))
            {
                return "true";
            }
            // Only a value that is neither word falls back, and ADefault is returned as given
            // without being checked.
            if (String.Equals(ABooleanString, INI_FALSE, StringComparison.CurrentCultureIgnoreCase))
            {
                return "false";
            }
            return ADefault;
        }
        /// <summary>
        /// Correct Gamespeed variable used in U<i>Two</i>INI Game Settings
        /// </summary>
        /// <param name="AValue">A gamespeed value to be corrected</param>
        /// <returns>String containing gamespeed 'With Decimal'</returns>
        /// <example>
        /// This sample shows how to call the UT.FixGameSpeed function.
        /// <code>
        /// AValue = UT.FixGameSpeed(dr["gamespeed"].ToString());
        /// </code>
        /// </example>
        public static string FixGameSpeed(string AValue)
        {
            return FixGameSpeed(AValue, "1");
        }
        /// <summary>
        /// Correct Gamespeed variable used in U<i>Two</i>INI Game Settings
        /// </summary>
        /// <param name="AValue">A gamespeed value to be correct</param>
        /// <param name="ADefault">Default gamespeed value</param>
        /// <returns>String containing gamespeed 'With Decimal'</returns>
        /// <example>
        /// This sample shows how to call the UT.FixGameSpeed function.
        /// <code>
        /// AValue = UT.FixGameSpeed(dr["gamespeed"].ToString());
        /// </code>
        /// </example>
        public static string FixGameSpeed(string AValue, string ADefault)
        {
            // Empty input returns the default without parsing. Otherwise the input string itself
            // is returned, not a reformatted number, so "1.50" stays "1.50".
            if (AValue == "")
            {
                return ADefault;
            }
            try
            {
                // Parsed with the invariant culture, as the ini files write a period whatever the
                // machine's regional settings.
                decimal speed = Convert.ToDecimal(AValue, System.Globalization.CultureInfo.InvariantCulture);
                // The accepted range is above 0 up to and including 2: "0" and "2.5" fall back,
                // "2" is kept.
                if ((speed <= 0) || (speed > 2))
                {
                    AValue = ADefault;
                }
            }
            catch
            {
                // Both unparseable text and values too large for decimal end up here.
                return ADefault;
            }
            return AValue;
        }


        /// <summary>
        /// Correct Air Control used in UT2 game settings.
        /// </summary>
        /// <param name="AValue">Air control value</param>
        /// <returns>AirControl value</returns>
        /// <example>
        /// This sample shows how to call the UT.FixAirControl function.
        /// <code>
        /// AValue = UT.FixAirControl(dr["aircontrol"].ToString());
        /// </code>
        /// </example>
        public static string FixAirControl(string AValue)
        {
            return FixAirControl(AValue, "0.35");
        }
        /// <summary>
        /// Correct Air Control used in UT2 game settings.
        /// </summary>
        /// <param name="AValue">Air control value</param>
        /// <param name="ADefault">Default air control value</param>
        /// <returns>String containing AirControl value</returns>
        /// <example>
        /// This sample shows how to call the UT.FixAirControl function.
        /// <code>
        /// AValue = UT.FixAirControl(dr["aircontrol"].ToString());
        /// </code>
        /// </example>
        public static string FixAirControl(string AValue, string ADefault)
        {
            if (AValue == "")
            {
                return ADefault;
            }
            try
            {
                decimal AC = Convert.ToDecimal(AValue, System.Globalization.CultureInfo.InvariantCulture);
                // The accepted range is 0 to 1 inclusive.
                if ((AC < 0) || (AC > 1))
                {
                    AValue = ADefault;
                }
            }
            catch
            {
                return ADefault;
            }
            return AValue;
        }
        /// <summary>
        /// Correct Bot Skill used in UT2 game settings.
        /// </summary>
        /// <param name="AValue">Bot skill value</param>
        /// <returns>BotSkill value</returns>
        public static string FixBotSkill(string AValue)
        {
            return FixBotSkill(AValue, "2");
        }
        /// <summary>
        /// Correct Bot Skill used in UT2 game settings.
        /// </summary>
        /// <param name="AValue">Bot skill value</param>
        /// <param name="ADefault">Default bot skill value</param>
        /// <returns>String containing BotSkill value</returns>
        public static string FixBotSkill(string AValue, string ADefault)
        {
            if (AValue == "")
            {
                return ADefault;
            }
            try
            {
                // Whole numbers only, so "3.5" fails to parse and falls back. The accepted range
                // is 0 to 7.
                int A = Convert.ToInt32(AValue);
                if ((A < 0) || (A > 7))
                {
                    AValue = ADefault;
                }
            }
            catch
            {
                return ADefault;
            }
            return AValue;
        }
        /// <summary>
        /// Correct Minimum Players used in U<i>Two</i>INI Game Settings
        /// </summary>
        /// <param name="AValue">Minimum players value</param>
        /// <returns>MinPlayers value</returns>
        public static string FixMinPlayers(string AValue)
        {
            return FixMinPlayers(AValue, "2");
        }
        /// <summary>
        /// Correct Minimum Players used in U<i>Two</i>INI Game Settings
        /// </summary>
        /// <param name="AValue">Minimum players value</param>
        /// <param name="ADefault">Default player value</param>
        /// <returns>String containing MinPlayers value</returns>
        public static string FixMinPlayers(string AValue, string ADefault)
        {
            if (AValue == "")
            {
                return ADefault;
            }
            try
            {
                int A = Convert.ToInt32(AValue);
                // The accepted range is 0 to 32.
                if ((A < 0) || (A > 32))
                {
                    AValue = ADefault;
                }
            }
            catch
            {
                return ADefault;
            }
            return AValue;
        }
        /// <summary>
        /// Correct Gravity UT2 game settings.
        /// </summary>
        /// <param name="AValue">Gravity value</param>
        /// <returns>Gravity value</returns>
        public static string FixGravity(string AValue)
        {
            // The default is also the largest accepted value.
            return FixGravity(AValue, "1000");
        }
        /// <summary>
        /// Correct Gravity UT2 game settings.
        /// </summary>
        /// <param name="AValue">Gravity value</param>
        /// <param name="ADefault">Default Gravity value</param>
        /// <returns>String containing Gravity value</returns>
        public static string FixGravity(string AValue, string ADefault)
        {
            if (AValue == "")
            {
                return ADefault;
            }
            try
            {
                int A = Convert.ToInt32(AValue);
                // The accepted range is 1 to 1000, so a gravity of zero falls back.
                if ((A < 1) || (A > 1000))
                {
                    AValue = ADefault;
                }
            }
            catch
            {
                return ADefault;
            }
            return AValue;
        }

        /// <summary>
        /// Correct MaxScore used in UT2 game settings.
        /// </summary>
        /// <param name="AValue">MaxScore value</param>
        /// <param name="AGameType">Game type being used (DM, DOM, AS, CTF)</param>
        /// <returns>String containing MaxScore value</returns>
        public static string FixMaxTeamScore(string AValue, enumUTGameType AGameType)
        {
            // The default depends on the game type: DM 30, CTF 5, and every other type 100. It is
            // used only when AValue is empty or rejected.
            string DefaultScore;
            switch (AGameType)
            {
                case enumUTGameType.DM: DefaultScore = "30"; break;
                case enumUTGameType.CTF: DefaultScore = "5"; break;
                default: DefaultScore = "100"; break;
            }
            return FixMaxTeamScore(AValue, DefaultScore);
        }
        /// <summary>
        /// Correct MaxScore used in UT2 game settings.
        /// </summary>
        /// <param name="AValue">MaxScore value</param>
        /// <param name="ADefault">Default MaxScore value</param>
        /// <returns>String containing MaxScore value</returns>
        public static string FixMaxTeamScore(string AValue, string ADefault)
        {
            if (AValue == "")
            {
                return ADefault;
            }
            try
            {
                int A = Convert.ToInt32(AValue);
                // Both ends are exclusive, so the accepted range is 1 to 999.
                if ((A <= 0) || (A >= 1000))
                {
                    return ADefault;
                }
            }
            catch
            {
                return ADefault;
            }
            return AValue;
        }
        /// <summary>
        /// Correct TimeLimit used in UT2 game settings.
        /// </summary>
        /// <param name="AValue">TimeLimit value</param>
        /// <returns>TimeLimit value</returns>
        public static string FixTimeLimit(string AValue)
        {
            return FixTimeLimit(AValue, "20");
        }
        /// <summary>
        /// Correct TimeLimit used in UT2 game settings.
        /// </summary>
        /// <param name="AValue">TimeLimit value</param>
        /// <param name="ADefault">Default TimeLimit value</param>
        /// <returns>String containing TimeLimit value</returns>
        public static string FixTimeLimit(string AValue, string ADefault)
        {
            if (AValue == "")
            {
                return ADefault;
            }
            try
            {
                int A = Convert.ToInt32(AValue);
                // The accepted range is 0 to 999, so zero is kept.
                if ((A < 0) || (A >= 1000))
                {
                    AValue = ADefault;
                }
            }
            catch
            {
                return ADefault;
            }
            return AValue;
        }
        /// <summary>
        /// Correct FriendlyFireScale used in UT2 game settings.
        /// </summary>
        /// <param name="AValue">FriendlyFireScale value</param>
        /// <returns>FriendlyFireScale value</returns>
        public static string FixFriendlyFire(string AValue)
        {
            return FixFriendlyFire(AValue, "0");
        }
        /// <summary>
        /// Correct FriendlyFireScale used in UT2 game settings.
        /// </summary>
        /// <param name="AValue">FriendlyFireScale value</param>
        /// <param name="ADefault">Default FriendlyFireScale value</param>
        /// <returns>String containing FriendlyFireScale value</returns>
        public static string FixFriendlyFire(string AValue, string ADefault)
        {
            if (AValue == "")
            {
                return ADefault;
            }
            try
            {
                decimal FF = Convert.ToDecimal(AValue, System.Globalization.CultureInfo.InvariantCulture);
                // The accepted range is 0 to 1 inclusive.
                if ((FF < 0) || (FF > 1))
                {
                    AValue = ADefault;
                }
            }
            catch
            {
                return ADefault;
            }
            return AValue;
        }
        #endregion
    }

}
