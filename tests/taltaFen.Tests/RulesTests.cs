/*
 * Calls static methods directly, with no form or files. It feeds the UT methods in-range,
 * out-of-range, non-numeric and empty inputs, and it checks aha's line splitting,
 * trailing-backslash handling and filling of a DataTable row from ini lines.
 */
using System.Collections.Specialized;
using System.Data;
using Xunit;

namespace taltaFen.Tests
{
    public class RulesTests
    {
        [Fact]
        public void GameSettingFixersKeepValuesInRangeAndFallBackOtherwise()
        {
            // Each assertion pairs an input, and sometimes a second argument, with the exact
            // string expected back, so forms such as "0.35" or lower-case "true" are pinned too.
            Assert.Equal("2", UT.FixGameSpeed("2"));
            Assert.Equal("1", UT.FixGameSpeed("0"));
            Assert.Equal("1", UT.FixGameSpeed("fast"));
            Assert.Equal("", UT.FixGameSpeed("", ""));
            Assert.Equal("1", UT.FixAirControl("1"));
            Assert.Equal("0.35", UT.FixAirControl("-0.1"));
            Assert.Equal("7", UT.FixBotSkill("7"));
            Assert.Equal("2", UT.FixBotSkill("8"));
            Assert.Equal("2", UT.FixBotSkill("3.5"));
            Assert.Equal("32", UT.FixMinPlayers("32"));
            Assert.Equal("2", UT.FixMinPlayers("33"));
            Assert.Equal("1", UT.FixGravity("1"));
            Assert.Equal("1000", UT.FixGravity("0"));
            Assert.Equal("999", UT.FixMaxTeamScore("999", UT.enumUTGameType.TDM));
            Assert.Equal("30", UT.FixMaxTeamScore("1000", UT.enumUTGameType.DM));
            Assert.Equal("5", UT.FixMaxTeamScore("0", UT.enumUTGameType.CTF));
            Assert.Equal("100", UT.FixMaxTeamScore("", UT.enumUTGameType.DOM));
            Assert.Equal("0", UT.FixTimeLimit("0"));
            Assert.Equal("20", UT.FixTimeLimit("1000"));
            Assert.Equal("0", UT.FixFriendlyFire("1.1"));
            Assert.Equal("true", UT.FixBoolean("TRUE", "x"));
            Assert.Equal("x", UT.FixBoolean("yes", "x"));
            Assert.Equal("false", UT.FixBoolean("yes"));
        }

        [Fact]
        public void KeyValueLinesAreSplitAtTheFirstEqualsAndFillOnlyKnownColumns()
        {
            // A line with no '=', such as a section header, comes back whole as its own key.
            Assert.Equal("[Engine.GameEngine]", aha.GetKey("[Engine.GameEngine]"));
            // The split is at the first '=', so a value may itself contain '=', and a key with
            // nothing after '=' gives an empty value.
            Assert.Equal("b=c", aha.GetValue("a=b=c"));
            Assert.Equal("", aha.GetValue("a="));
            // An empty path stays empty rather than becoming a lone backslash, and a path already
            // ending in one is not doubled.
            Assert.Equal("", aha.IncludeBackSlash(""));
            Assert.Equal("C:\\UT\\", aha.IncludeBackSlash("C:\\UT"));
            Assert.Equal("C:\\UT\\", aha.IncludeBackSlash("C:\\UT\\"));

            DataTable dt = new DataTable();
            dt.Columns.Add("GuardTime");
            dt.Columns.Add("bLog");
            dt.Rows.Add(dt.NewRow());
            StringCollection sc = new StringCollection();
            // GuardTime appears twice, so the later 7 overwrites 5. Other has no column and is
            // ignored, and bLog, absent from the lines, stays DBNull.
            sc.AddRange(new[] { "[CCProtector100.CCProtector]", "GuardTime=5", "Other=1", "GuardTime=7" });
            aha.FillRowFromStrings(dt, sc);
            Assert.Equal("7", dt.Rows[0]["GuardTime"]);
            Assert.Equal(System.DBNull.Value, dt.Rows[0]["bLog"]);
        }
    }
}
