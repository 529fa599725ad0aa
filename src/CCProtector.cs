/*
 * Edits seven settings held in the first row of dtSetting, each bound through dsSetting to a text
 * box or a true/false drop-down. Before the form loads, the mutator type, the INI setting mode and
 * the tree items are set, and two lines are added to lstUT; after it loads, keyboard change
 * handling is attached to the settings group. GoodData checks the row by running each value
 * through a fix routine with an empty default and reporting every field that the routine would
 * change. The two fix routines parse decimals with the invariant culture and fall back to a
 * default when a value is unparsable or out of range.
 */
namespace taltaFen
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class CCProtector : baseMutator
    {
        private IContainer components;
        private DataColumn bLog;
        private ComboBox cboFlagCarrierCanSpawnKill;
        private ComboBox cboLog;
        private ComboBox cboTranslocatorIsWeapon;
        private DataColumn FlagCarrierCanSpawnKill;
        private DataColumn GuardTime;
        private GroupBox grpSetting;
        private Label lblFlagCarrierCanSpawnKill;
        private Label lblGuardTime;
        private Label lblLog;
        private Label lblMinGuardTime;
        private Label lblProtectedShooterPenalty;
        private Label lblProtectedVictimPenalty;
        private Label lblTranslocatorIsWeapon;
        private DataColumn MinGuardTime;
        private DataColumn ProtectedShooterPenalty;
        private DataColumn ProtectedVictimPenalty;
        private DataColumn TranslocatorIsWeapon;
        private TextBox txtGuardTime;
        private TextBox txtMinGuardTime;
        private TextBox txtProtectedShooterPenalty;
        private TextBox txtProtectedVictimPenalty;

        public CCProtector()
        {
            this.InitializeComponent();
            
        }

        /// <summary>
        /// Runs after the base form has loaded, so the controls in grpSetting already exist when
        /// the handler is attached.
        /// </summary>
        private void CCProtector_OnAfterFormLoad(object sender, EventArgs e)
        {
            aha.AttachKeyboardComboboxChangeEvent(this.grpSetting);
        }

        private void CCProtector_OnBeforeFormLoad(object sender, EventArgs e)
        {
            this.MutatorType = enumMutatorType.CCProtector;
            this.mUseSettingDataSet = true;
            this.mSettingDataMode = baseMutator.enumSettingDataMode.unrealTournamentINI;
            this.AddTreeItem(enumTreeType.settings);
            this.AddTreeItem(enumTreeType.system);
            this.AddTreeItem(enumTreeType.fileStatus);
            this.AddTreeItem(enumTreeType.help);
            this.lstUT.Items.Add("[Engine.GameEngine]");
            // The mutator name and version are joined with no separator between them.
            this.lstUT.Items.Add("ServerPackages=" + this.mMutatorName + this.mMutatorVersion);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Needs at least one row in dtSetting, because Rows[0] throws on an empty table. Each
        /// check passes an empty default, so an invalid value comes back as "" and differs from the
        /// original. For example, a Guard Time of "75" or "abc" becomes "" and is reported. An
        /// empty field comes back equal to itself and is not reported. An empty result means every
        /// check passed.
        /// </summary>
        protected override string GoodData()
        {
            string str = "";
            DataRow row = this.dtSetting.Rows[0];
            if (row[this.MinGuardTime].ToString() != this.FixGuardTime(row[this.MinGuardTime].ToString(), ""))
            {
                str = str + "Min Guard Time must be greater than or equal to zero and less than or equal to 60." + Environment.NewLine;
            }
            if (row[this.GuardTime].ToString() != this.FixGuardTime(row[this.GuardTime].ToString(), ""))
            {
                str = str + "Guard Time must be greater than or equal to zero and less than or equal to 60." + Environment.NewLine;
            }
            if (row[this.FlagCarrierCanSpawnKill].ToString() != UT.FixBoolean(row[this.FlagCarrierCanSpawnKill].ToString(), ""))
            {
                str = str + "Flag Carrier Can Spawn Kill must be true or false." + Environment.NewLine;
            }
            if (row[this.TranslocatorIsWeapon].ToString() != UT.FixBoolean(row[this.TranslocatorIsWeapon].ToString(), ""))
            {
                str = str + "Translocator Is Weapon must be true or false." + Environment.NewLine;
            }
            // The upper bound is exclusive here, unlike the guard times: 198.9 passes and 199 is
            // reported.
            if (row[this.ProtectedShooterPenalty].ToString() != this.FixShooterPenalty(row[this.ProtectedShooterPenalty].ToString(), ""))
            {
                str = str + "Protected Shooter Penalty must be greater than or equal to zero and less than 199." + Environment.NewLine;
            }
            if (row[this.ProtectedVictimPenalty].ToString() != this.FixShooterPenalty(row[this.ProtectedVictimPenalty].ToString(), ""))
            {
                str = str + "Protected Victim Penalty must be greater than or equal to zero and less than 199." + Environment.NewLine;
            }
            if (row[this.bLog].ToString() != UT.FixBoolean(row[this.bLog].ToString(), ""))
            {
                str = str + "Do Logging must be true or false." + Environment.NewLine;
            }
            return str;
        }

        /// <summary>
        /// Replaces an empty, unparsable or out-of-range value with "2".
        /// </summary>
        private string FixGuardTime(string AValue)
        {
            return this.FixGuardTime(AValue, "2");
        }

        /// <summary>
        /// A valid value is returned exactly as typed, not reformatted, so "05" stays "05";
        /// GoodData relies on this to detect changes by comparing strings. Both bounds are
        /// inclusive: "60" is kept and "60.5" is replaced.
        /// </summary>
        private string FixGuardTime(string AValue, string ADefault)
        {
            if (AValue == "")
            {
                return ADefault;
            }
            try
            {
                // Parsed with the invariant culture, as the ini file writes a period whatever the
                // machine's regional settings.
                decimal num = Convert.ToDecimal(AValue, System.Globalization.CultureInfo.InvariantCulture);
                if ((num < 0M) || (num > 60M))
                {
                    AValue = ADefault;
                }
                return AValue;
            }
            catch
            {
                return ADefault;
            }
        }

        /// <summary>
        /// Replaces an empty, unparsable or out-of-range value with "0".
        /// </summary>
        private string FixShooterPenalty(string AValue)
        {
            return this.FixShooterPenalty(AValue, "0");
        }

        /// <summary>
        /// Keeps values from 0 up to but not including 199. For example, "-1" and "199" are both
        /// replaced by ADefault, and any parse exception also yields ADefault.
        /// </summary>
        private string FixShooterPenalty(string AValue, string ADefault)
        {
            if (AValue == "")
            {
                return ADefault;
            }
            try
            {
                decimal num = Convert.ToDecimal(AValue, System.Globalization.CultureInfo.InvariantCulture);
                if ((num < 0M) || (num >= 199M))
                {
                    AValue = ADefault;
                }
                return AValue;
            }
            catch
            {
                return ADefault;
            }
        }

        /// <summary>
        /// The column names must match the "dtSetting.&lt;column&gt;" paths in the control
        /// bindings, or those bindings fail. The columns are added before their names and string
        /// defaults are set. The base panels stay suspended until every control is placed, so
        /// layout runs only once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CCProtector));
            this.MinGuardTime = new DataColumn();
            this.GuardTime = new DataColumn();
            this.FlagCarrierCanSpawnKill = new DataColumn();
            this.ProtectedShooterPenalty = new DataColumn();
            this.ProtectedVictimPenalty = new DataColumn();
            this.TranslocatorIsWeapon = new DataColumn();
            this.bLog = new DataColumn();
            this.grpSetting = new GroupBox();
            this.txtProtectedVictimPenalty = new TextBox();
            this.txtProtectedShooterPenalty = new TextBox();
            this.lblProtectedVictimPenalty = new Label();
            this.lblProtectedShooterPenalty = new Label();
            this.cboTranslocatorIsWeapon = new ComboBox();
            this.lblTranslocatorIsWeapon = new Label();
            this.cboFlagCarrierCanSpawnKill = new ComboBox();
            this.lblFlagCarrierCanSpawnKill = new Label();
            this.cboLog = new ComboBox();
            this.lblLog = new Label();
            this.txtGuardTime = new TextBox();
            this.lblGuardTime = new Label();
            this.txtMinGuardTime = new TextBox();
            this.lblMinGuardTime = new Label();
            this.pnlBaseMutator.SuspendLayout();
            this.pnlTree.SuspendLayout();
            this.pnlBaseBottom.SuspendLayout();
            this.grpApply.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabSetting.SuspendLayout();
            this.pnlSettingBase.SuspendLayout();
            this.tabFileStatus.SuspendLayout();
            this.pnlFileBase.SuspendLayout();
            this.pnlFileList.SuspendLayout();
            this.pnlFileTop.SuspendLayout();
            this.tabAbout.SuspendLayout();
            this.pnlAboutBase.SuspendLayout();
            this.tabUT.SuspendLayout();
            this.pnlUTBase.SuspendLayout();
            this.grpUT.SuspendLayout();
            this.pnlUTTop.SuspendLayout();
            this.pnlUTFill.SuspendLayout();
            ((ISupportInitialize) this.dsSetting).BeginInit();
            ((ISupportInitialize) this.dtSetting).BeginInit();
            this.grpSetting.SuspendLayout();
            base.SuspendLayout();
            this.pnlBaseMutator.Size = new Size(0x2c0, 0x1a7);
            this.pnlBaseTop.Size = new Size(0x22a, 10);
            this.pnlBaseBottom.Size = new Size(0x22a, 0x2d);
            this.grpApply.Size = new Size(0x22a, 0x2d);
            this.btnClose.Location = new Point(0x1bd, 15);
            this.btnApply.Location = new Point(0x154, 15);
            this.pnlSettingBase.Controls.Add(this.grpSetting);
            this.imgMain.ImageStream = (ImageListStreamer) resources.GetObject("imgMain.ImageStream");
            this.imgMain.Images.SetKeyName(0, "icoBlueCircle");
            this.imgMain.Images.SetKeyName(1, "icoBurnCircle");
            this.imgMain.Images.SetKeyName(2, "icoGreenCircle");
            this.imgMain.Images.SetKeyName(3, "icoRedCircle");
            this.imgMain.Images.SetKeyName(4, "icoYellowCircle");
            this.imgMain.Images.SetKeyName(5, "icoOrangeCircle");
            this.imgMain.Images.SetKeyName(6, "icoClass");
            this.dtSetting.Columns.AddRange(new DataColumn[] { this.MinGuardTime, this.GuardTime, this.FlagCarrierCanSpawnKill, this.ProtectedShooterPenalty, this.ProtectedVictimPenalty, this.TranslocatorIsWeapon, this.bLog });
            this.MinGuardTime.ColumnName = "MinGuardTime";
            this.MinGuardTime.DefaultValue = "2";
            this.GuardTime.ColumnName = "GuardTime";
            this.GuardTime.DefaultValue = "10";
            this.FlagCarrierCanSpawnKill.ColumnName = "FlagCarrierCanSpawnKill";
            this.FlagCarrierCanSpawnKill.DefaultValue = "true";
            this.ProtectedShooterPenalty.ColumnName = "ProtectedShooterPenalty";
            this.ProtectedShooterPenalty.DefaultValue = "0";
            this.ProtectedVictimPenalty.ColumnName = "ProtectedVictimPenalty";
            this.ProtectedVictimPenalty.DefaultValue = "0";
            this.TranslocatorIsWeapon.ColumnName = "TranslocatorIsWeapon";
            this.TranslocatorIsWeapon.DefaultValue = "true";
            this.bLog.ColumnName = "bLog";
            this.bLog.DefaultValue = "false";
            this.grpSetting.Controls.Add(this.txtProtectedVictimPenalty);
            this.grpSetting.Controls.Add(this.txtProtectedShooterPenalty);
            this.grpSetting.Controls.Add(this.lblProtectedVictimPenalty);
            this.grpSetting.Controls.Add(this.lblProtectedShooterPenalty);
            this.grpSetting.Controls.Add(this.cboTranslocatorIsWeapon);
            this.grpSetting.Controls.Add(this.lblTranslocatorIsWeapon);
            this.grpSetting.Controls.Add(this.cboFlagCarrierCanSpawnKill);
            this.grpSetting.Controls.Add(this.lblFlagCarrierCanSpawnKill);
            this.grpSetting.Controls.Add(this.cboLog);
            this.grpSetting.Controls.Add(this.lblLog);
            this.grpSetting.Controls.Add(this.txtGuardTime);
            this.grpSetting.Controls.Add(this.lblGuardTime);
            this.grpSetting.Controls.Add(this.txtMinGuardTime);
            this.grpSetting.Controls.Add(this.lblMinGuardTime);
            this.grpSetting.Dock = DockStyle.Fill;
            this.grpSetting.Location = new Point(0, 0);
            this.grpSetting.Name = "grpSetting";
            this.grpSetting.Size = new Size(0x1d2, 0x131);
            this.grpSetting.TabIndex = 15;
            this.grpSetting.TabStop = false;
            this.txtProtectedVictimPenalty.DataBindings.Add(new Binding("Text", this.dsSetting, "dtSetting.ProtectedVictimPenalty", true));
            this.txtProtectedVictimPenalty.Location = new Point(0x159, 20);
            this.txtProtectedVictimPenalty.Name = "txtProtectedVictimPenalty";
            this.txtProtectedVictimPenalty.Size = new Size(0x55, 20);
            this.txtProtectedVictimPenalty.TabIndex = 7;
            this.txtProtectedShooterPenalty.DataBindings.Add(new Binding("Text", this.dsSetting, "dtSetting.ProtectedShooterPenalty", true));
            this.txtProtectedShooterPenalty.Location = new Point(0x159, 0x2d);
            this.txtProtectedShooterPenalty.Name = "txtProtectedShooterPenalty";
            this.txtProtectedShooterPenalty.Size = new Size(0x55, 20);
            this.txtProtectedShooterPenalty.TabIndex = 9;
            this.lblProtectedVictimPenalty.Location = new Point(0xcd, 20);
            this.lblProtectedVictimPenalty.Name = "lblProtectedVictimPenalty";
            this.lblProtectedVictimPenalty.Size = new Size(160, 20);
            this.lblProtectedVictimPenalty.TabIndex = 6;
            this.lblProtectedVictimPenalty.Text = "Protected Victim Penalty:";
            this.lblProtectedVictimPenalty.TextAlign = ContentAlignment.MiddleLeft;
            this.lblProtectedShooterPenalty.Location = new Point(0xcd, 0x2d);
            this.lblProtectedShooterPenalty.Name = "lblProtectedShooterPenalty";
            this.lblProtectedShooterPenalty.Size = new Size(160, 20);
            this.lblProtectedShooterPenalty.TabIndex = 8;
            this.lblProtectedShooterPenalty.Text = "Protected Shooter Penalty:";
            this.lblProtectedShooterPenalty.TextAlign = ContentAlignment.MiddleLeft;
            this.cboTranslocatorIsWeapon.DataBindings.Add(new Binding("Text", this.dsSetting, "dtSetting.TranslocatorIsWeapon", true));
            this.cboTranslocatorIsWeapon.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTranslocatorIsWeapon.FormattingEnabled = true;
            this.cboTranslocatorIsWeapon.Items.AddRange(new object[] { "true", "false" });
            this.cboTranslocatorIsWeapon.Location = new Point(0x159, 0x46);
            this.cboTranslocatorIsWeapon.Name = "cboTranslocatorIsWeapon";
            this.cboTranslocatorIsWeapon.Size = new Size(0x55, 0x15);
            this.cboTranslocatorIsWeapon.TabIndex = 11;
            this.lblTranslocatorIsWeapon.Location = new Point(0xcd, 0x46);
            this.lblTranslocatorIsWeapon.Name = "lblTranslocatorIsWeapon";
            this.lblTranslocatorIsWeapon.Size = new Size(160, 20);
            this.lblTranslocatorIsWeapon.TabIndex = 10;
            this.lblTranslocatorIsWeapon.Text = "&Translocator Is Weapon:";
            this.lblTranslocatorIsWeapon.TextAlign = ContentAlignment.MiddleLeft;
            this.cboFlagCarrierCanSpawnKill.DataBindings.Add(new Binding("Text", this.dsSetting, "dtSetting.FlagCarrierCanSpawnKill", true));
            this.cboFlagCarrierCanSpawnKill.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboFlagCarrierCanSpawnKill.FormattingEnabled = true;
            this.cboFlagCarrierCanSpawnKill.Items.AddRange(new object[] { "true", "false" });
            this.cboFlagCarrierCanSpawnKill.Location = new Point(0x159, 0x5f);
            this.cboFlagCarrierCanSpawnKill.Name = "cboFlagCarrierCanSpawnKill";
            this.cboFlagCarrierCanSpawnKill.Size = new Size(0x55, 0x15);
            this.cboFlagCarrierCanSpawnKill.TabIndex = 13;
            this.lblFlagCarrierCanSpawnKill.Location = new Point(0xcd, 0x5f);
            this.lblFlagCarrierCanSpawnKill.Name = "lblFlagCarrierCanSpawnKill";
            this.lblFlagCarrierCanSpawnKill.Size = new Size(160, 20);
            this.lblFlagCarrierCanSpawnKill.TabIndex = 12;
            this.lblFlagCarrierCanSpawnKill.Text = "&Flag Carrier Can Spawn Kill:";
            this.lblFlagCarrierCanSpawnKill.TextAlign = ContentAlignment.MiddleLeft;
            this.cboLog.DataBindings.Add(new Binding("Text", this.dsSetting, "dtSetting.bLog", true));
            this.cboLog.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboLog.FormattingEnabled = true;
            this.cboLog.Items.AddRange(new object[] { "true", "false" });
            this.cboLog.Location = new Point(0x69, 0x46);
            this.cboLog.Name = "cboLog";
            this.cboLog.Size = new Size(0x55, 0x15);
            this.cboLog.TabIndex = 5;
            this.lblLog.Location = new Point(10, 0x46);
            this.lblLog.Name = "lblLog";
            this.lblLog.Size = new Size(110, 20);
            this.lblLog.TabIndex = 4;
            this.lblLog.Text = "Do Logging:";
            this.lblLog.TextAlign = ContentAlignment.MiddleLeft;
            this.txtGuardTime.DataBindings.Add(new Binding("Text", this.dsSetting, "dtSetting.GuardTime", true));
            this.txtGuardTime.Location = new Point(0x69, 0x2d);
            this.txtGuardTime.Name = "txtGuardTime";
            this.txtGuardTime.Size = new Size(0x55, 20);
            this.txtGuardTime.TabIndex = 3;
            this.lblGuardTime.Location = new Point(10, 0x2d);
            this.lblGuardTime.Name = "lblGuardTime";
            this.lblGuardTime.Size = new Size(110, 20);
            this.lblGuardTime.TabIndex = 2;
            this.lblGuardTime.Text = "&Guard Time:";
            this.lblGuardTime.TextAlign = ContentAlignment.MiddleLeft;
            this.txtMinGuardTime.DataBindings.Add(new Binding("Text", this.dsSetting, "dtSetting.MinGuardTime", true));
            this.txtMinGuardTime.Location = new Point(0x69, 20);
            this.txtMinGuardTime.Name = "txtMinGuardTime";
            this.txtMinGuardTime.Size = new Size(0x55, 20);
            this.txtMinGuardTime.TabIndex = 1;
            this.lblMinGuardTime.Location = new Point(10, 20);
            this.lblMinGuardTime.Name = "lblMinGuardTime";
            this.lblMinGuardTime.Size = new Size(110, 20);
            this.lblMinGuardTime.TabIndex = 0;
            this.lblMinGuardTime.Text = "&Min Guard Time:";
            this.lblMinGuardTime.TextAlign = ContentAlignment.MiddleLeft;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2c0, 0x1a7);
            base.Name = "CCProtector";
            this.Text = "CCProtector";
            base.OnBeforeFormLoad += new LoadFormEventHandler(this.CCProtector_OnBeforeFormLoad);
            base.OnAfterFormLoad += new LoadFormEventHandler(this.CCProtector_OnAfterFormLoad);
            this.pnlBaseMutator.ResumeLayout(false);
            this.pnlTree.ResumeLayout(false);
            this.pnlBaseBottom.ResumeLayout(false);
            this.grpApply.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tabSetting.ResumeLayout(false);
            this.pnlSettingBase.ResumeLayout(false);
            this.tabFileStatus.ResumeLayout(false);
            this.pnlFileBase.ResumeLayout(false);
            this.pnlFileList.ResumeLayout(false);
            this.pnlFileTop.ResumeLayout(false);
            this.tabAbout.ResumeLayout(false);
            this.pnlAboutBase.ResumeLayout(false);
            this.tabUT.ResumeLayout(false);
            this.pnlUTBase.ResumeLayout(false);
            this.grpUT.ResumeLayout(false);
            this.pnlUTTop.ResumeLayout(false);
            this.pnlUTFill.ResumeLayout(false);
            ((ISupportInitialize) this.dsSetting).EndInit();
            ((ISupportInitialize) this.dtSetting).EndInit();
            this.grpSetting.ResumeLayout(false);
            this.grpSetting.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
