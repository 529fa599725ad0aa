namespace taltaFen
{
    partial class DeathScreamDampener
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeathScreamDampener));
            this.pnlDSDLeft = new System.Windows.Forms.Panel();
            this.grpSetting = new System.Windows.Forms.GroupBox();
            this.cboLocalScreamLevel = new System.Windows.Forms.ComboBox();
            this.lblLocalScreamLevel = new System.Windows.Forms.Label();
            this.cboServerScreamLevel = new System.Windows.Forms.ComboBox();
            this.lblServerScreamLevel = new System.Windows.Forms.Label();
            this.ServerDeathCryType = new System.Data.DataColumn();
            this.LocalDeathCryType = new System.Data.DataColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.dsSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSetting)).BeginInit();
            this.pnlDSDLeft.SuspendLayout();
            this.grpSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBaseMutator
            // 
            this.pnlBaseMutator.Size = new System.Drawing.Size(794, 423);
            // 
            // pnlBaseTop
            // 
            this.pnlBaseTop.Size = new System.Drawing.Size(644, 10);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Size = new System.Drawing.Size(644, 45);
            // 
            // grpApply
            // 
            this.grpApply.Size = new System.Drawing.Size(644, 45);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(535, 15);
            // 
            // lblNote
            // 
            this.lblNote.Size = new System.Drawing.Size(417, 26);
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(430, 15);
            // 
            // pnlSettingBase
            // 
            this.pnlSettingBase.Controls.Add(this.pnlDSDLeft);
            // 
            // imgMain
            // 
            this.imgMain.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgMain.ImageStream")));
            this.imgMain.Images.SetKeyName(0, "icoBlueCircle");
            this.imgMain.Images.SetKeyName(1, "icoBurnCircle");
            this.imgMain.Images.SetKeyName(2, "icoGreenCircle");
            this.imgMain.Images.SetKeyName(3, "icoRedCircle");
            this.imgMain.Images.SetKeyName(4, "icoYellowCircle");
            this.imgMain.Images.SetKeyName(5, "icoOrangeCircle");
            this.imgMain.Images.SetKeyName(6, "icoClass");
            // 
            // dtSetting
            // 
            this.dtSetting.Columns.AddRange(new System.Data.DataColumn[] {
            this.ServerDeathCryType,
            this.LocalDeathCryType});
            // 
            // pnlDSDLeft
            // 
            this.pnlDSDLeft.Controls.Add(this.grpSetting);
            this.pnlDSDLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDSDLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlDSDLeft.Name = "pnlDSDLeft";
            this.pnlDSDLeft.Size = new System.Drawing.Size(466, 305);
            this.pnlDSDLeft.TabIndex = 9;
            // 
            // grpSetting
            // 
            this.grpSetting.Controls.Add(this.cboLocalScreamLevel);
            this.grpSetting.Controls.Add(this.lblLocalScreamLevel);
            this.grpSetting.Controls.Add(this.cboServerScreamLevel);
            this.grpSetting.Controls.Add(this.lblServerScreamLevel);
            this.grpSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSetting.Location = new System.Drawing.Point(0, 0);
            this.grpSetting.Name = "grpSetting";
            this.grpSetting.Size = new System.Drawing.Size(466, 305);
            this.grpSetting.TabIndex = 0;
            this.grpSetting.TabStop = false;
            // 
            // cboLocalScreamLevel
            // 
            this.cboLocalScreamLevel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsSetting, "dtSetting.LocalDeathCryType", true));
            this.cboLocalScreamLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLocalScreamLevel.FormattingEnabled = true;
            this.cboLocalScreamLevel.Items.AddRange(new object[] {
            "DEATHCRY_None",
            "DEATHCRY_Low",
            "DEATHCRY_Normal"});
            this.cboLocalScreamLevel.Location = new System.Drawing.Point(120, 45);
            this.cboLocalScreamLevel.Name = "cboLocalScreamLevel";
            this.cboLocalScreamLevel.Size = new System.Drawing.Size(125, 21);
            this.cboLocalScreamLevel.TabIndex = 3;
            // 
            // lblLocalScreamLevel
            // 
            this.lblLocalScreamLevel.Location = new System.Drawing.Point(10, 45);
            this.lblLocalScreamLevel.Name = "lblLocalScreamLevel";
            this.lblLocalScreamLevel.Size = new System.Drawing.Size(110, 20);
            this.lblLocalScreamLevel.TabIndex = 2;
            this.lblLocalScreamLevel.Text = "L&ocal Scream Level:";
            this.lblLocalScreamLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboServerScreamLevel
            // 
            this.cboServerScreamLevel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsSetting, "dtSetting.ServerDeathCryType", true));
            this.cboServerScreamLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboServerScreamLevel.FormattingEnabled = true;
            this.cboServerScreamLevel.Items.AddRange(new object[] {
            "DEATHCRY_None",
            "DEATHCRY_Low",
            "DEATHCRY_Normal"});
            this.cboServerScreamLevel.Location = new System.Drawing.Point(120, 20);
            this.cboServerScreamLevel.Name = "cboServerScreamLevel";
            this.cboServerScreamLevel.Size = new System.Drawing.Size(125, 21);
            this.cboServerScreamLevel.TabIndex = 1;
            // 
            // lblServerScreamLevel
            // 
            this.lblServerScreamLevel.Location = new System.Drawing.Point(10, 20);
            this.lblServerScreamLevel.Name = "lblServerScreamLevel";
            this.lblServerScreamLevel.Size = new System.Drawing.Size(110, 20);
            this.lblServerScreamLevel.TabIndex = 0;
            this.lblServerScreamLevel.Text = "&Server Scream Level:";
            this.lblServerScreamLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ServerDeathCryType
            // 
            this.ServerDeathCryType.ColumnName = "ServerDeathCryType";
            this.ServerDeathCryType.DefaultValue = "DEATHCRY_Low";
            // 
            // LocalDeathCryType
            // 
            this.LocalDeathCryType.ColumnName = "LocalDeathCryType";
            // 
            // DeathScreamDampener
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 423);
            this.Name = "DeathScreamDampener";
            this.Text = "DeathScreamDampener";
            this.OnBeforeFormLoad += new taltaFen.LoadFormEventHandler(this.DeathScreamDampener_OnBeforeFormLoad);
            this.OnSettingFileHasBadData += new taltaFen.SettingFileHasBadDataEventHandler(this.DeathScreamDampener_OnSettingFileHasBadData);
            this.OnAfterFormLoad += new taltaFen.LoadFormEventHandler(this.DeathScreamDampener_OnAfterFormLoad);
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
            ((System.ComponentModel.ISupportInitialize)(this.dsSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSetting)).EndInit();
            this.pnlDSDLeft.ResumeLayout(false);
            this.grpSetting.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlDSDLeft;
        private System.Windows.Forms.GroupBox grpSetting;
        private System.Windows.Forms.ComboBox cboLocalScreamLevel;
        private System.Windows.Forms.Label lblLocalScreamLevel;
        private System.Windows.Forms.ComboBox cboServerScreamLevel;
        private System.Windows.Forms.Label lblServerScreamLevel;
    }
}
