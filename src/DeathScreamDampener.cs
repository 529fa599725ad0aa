/*
 * Sets up the form for a mutator with two death-cry settings, server and local, kept in the first
 * row of dtSetting and bound to two combo boxes. Before load it sets the mutator type and self-INI
 * setting mode, adds the tree pages and writes the ServerPackages line. After load it hooks the
 * combo boxes. Both validation and bad-data repair compare each stored value with FixDeathCryType,
 * which keeps only the three DEATHCRY names.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Drawing2D;

namespace taltaFen
{
    public partial class DeathScreamDampener : baseMutator
    {
        /// <summary>
        /// Built in InitializeComponent; ServerDeathCryType defaults to DEATHCRY_Low, while
        /// LocalDeathCryType has no default.
        /// </summary>
        private DataColumn ServerDeathCryType;
        private DataColumn LocalDeathCryType;

        public DeathScreamDampener()
        {
            InitializeComponent();
        }

        private void DeathScreamDampener_OnBeforeFormLoad(object sender, EventArgs e)
        {
            MutatorType = enumMutatorType.medDeathScreamDampener;
            mUseSettingDataSet = true;
            mSettingDataMode = enumSettingDataMode.selfINI;

            AddTreeItem(enumTreeType.settings);
            AddTreeItem(enumTreeType.system);
            AddTreeItem(enumTreeType.fileStatus);
            AddTreeItem(enumTreeType.help);

            lstUT.Items.Add("[Engine.GameEngine]");
            // Mutator name and version are joined with no separator.
            lstUT.Items.Add("ServerPackages=" + mMutatorName + mMutatorVersion);
        }

        private void DeathScreamDampener_OnAfterFormLoad(object sender, EventArgs e)
        {
            try
            {
                // Makes each focused combo box in grpSetting write its binding as soon as its
                // selection changes, instead of when focus leaves.
                aha.AttachKeyboardComboboxChangeEvent(grpSetting);
            }
            catch (Exception ex)
            {
                aha.doException(ex);
            }
        }

        private void DeathScreamDampener_OnSettingFileHasBadData(System.Data.DataRow dr, string s)
        {
            DataRow drData = dtSetting.Rows[0];
            // With an empty default, a blank value fixes to itself and is kept; "foo" fixes to ""
            // and so differs.
            if (drData[ServerDeathCryType].ToString() != FixDeathCryType(drData[ServerDeathCryType].ToString(), ""))
            {
                dr[ServerDeathCryType] = "DEATHCRY_Low";
            }
            if (drData[LocalDeathCryType].ToString() != FixDeathCryType(drData[LocalDeathCryType].ToString(), ""))
            {
                dr[LocalDeathCryType] = "";
            }
        }

        /// <summary>
        /// Returns one message line per bad column, or an empty string when both pass;
        /// "DEATHCRY_High" maps to "" and fails, while blank maps to "" and passes.
        /// </summary>
        protected override string GoodData()
        {
            string s = "";
            DataRow r = dtSetting.Rows[0];
            if (r[ServerDeathCryType].ToString() != FixDeathCryType(r[ServerDeathCryType].ToString()))
            {
                s = s + "Server Scream Level must be one of DEATHCRY_None, DEATHCRY_Low, or DEATHCRY_Normal." + Environment.NewLine;
            }
            if (r[LocalDeathCryType].ToString() != FixDeathCryType(r[LocalDeathCryType].ToString()))
            {
                s = s + "Local Scream Level must be one of DEATHCRY_None, DEATHCRY_Low, or DEATHCRY_Normal." + Environment.NewLine;
            }
            return s;
        }

        private string FixDeathCryType(string AValue)
        {
            return FixDeathCryType(AValue, "");
        }
        /// <summary>
        /// Matching is case-sensitive, so "deathcry_low" is replaced by ADefault.
        /// </summary>
        private string FixDeathCryType(string AValue, string ADefault)
        {
            if (AValue == "")
            {
                return ADefault;
            }
            if (AValue != "DEATHCRY_None" && AValue != "DEATHCRY_Low" && AValue != "DEATHCRY_Normal")
            {
                AValue = ADefault;
            }
            return AValue;
        }
        /// <summary>
        /// Accepts the same values GoodData does: the three names or blank.
        /// </summary>
        private bool GoodServerValue()
        {
            DataRow r = dtSetting.Rows[0];
            return (r[ServerDeathCryType].ToString() == "DEATHCRY_None" || r[ServerDeathCryType].ToString() == "DEATHCRY_Low" || r[ServerDeathCryType].ToString() == "DEATHCRY_Normal" || r[ServerDeathCryType].ToString() == "");

        }
        private bool GoodLocalValue()
        {
            DataRow r = dtSetting.Rows[0];
            return r[LocalDeathCryType].ToString() == "DEATHCRY_None" || r[LocalDeathCryType].ToString() == "DEATHCRY_Low" || r[LocalDeathCryType].ToString() == "DEATHCRY_Normal" || r[LocalDeathCryType].ToString() == "";
        }
    }
}
