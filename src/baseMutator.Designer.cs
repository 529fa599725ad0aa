namespace taltaFen
{
	partial class baseMutator
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( baseMutator ) );
			this.pnlBaseMutator = new System.Windows.Forms.Panel();
			this.tabMain = new System.Windows.Forms.TabControl();
			this.tabSetting = new System.Windows.Forms.TabPage();
			this.pnlSettingBase = new System.Windows.Forms.Panel();
			this.tabUT = new System.Windows.Forms.TabPage();
			this.pnlUTBase = new System.Windows.Forms.Panel();
			this.grpUT = new System.Windows.Forms.GroupBox();
			this.pnlUTFill = new System.Windows.Forms.Panel();
			this.lstUT = new System.Windows.Forms.ListBox();
			this.pnlUTTop = new System.Windows.Forms.Panel();
			this.chkApplyUT = new System.Windows.Forms.CheckBox();
			this.tabFileStatus = new System.Windows.Forms.TabPage();
			this.pnlFileBase = new System.Windows.Forms.Panel();
			this.pnlFileList = new System.Windows.Forms.Panel();
			this.lstFileStatus = new System.Windows.Forms.ListView();
			this.cFileIcon = new System.Windows.Forms.ColumnHeader();
			this.cFileName = new System.Windows.Forms.ColumnHeader();
			this.cFileStatus = new System.Windows.Forms.ColumnHeader();
			this.imgMain = new System.Windows.Forms.ImageList( this.components );
			this.pnlFileBottom = new System.Windows.Forms.Panel();
			this.pnlFileTop = new System.Windows.Forms.Panel();
			this.grpFileStatusTop = new System.Windows.Forms.GroupBox();
			this.tabAbout = new System.Windows.Forms.TabPage();
			this.pnlAboutBase = new System.Windows.Forms.Panel();
			this.pnlAboutPage = new System.Windows.Forms.Panel();
			this.webAbout = new System.Windows.Forms.WebBrowser();
			this.pnlBase = new System.Windows.Forms.Panel();
			this.pnlBaseBottom = new System.Windows.Forms.Panel();
			this.grpApply = new System.Windows.Forms.GroupBox();
			this.btnClose = new System.Windows.Forms.Button();
			this.lblNote = new System.Windows.Forms.Label();
			this.pnlDefaultBaseBottomSpacer = new System.Windows.Forms.Panel();
			this.btnApply = new System.Windows.Forms.Button();
			this.pnlBaseTop = new System.Windows.Forms.Panel();
			this.pnlTree = new System.Windows.Forms.Panel();
			this.lstTree = new System.Windows.Forms.ListBox();
			this.dsSetting = new System.Data.DataSet();
			this.dtSetting = new System.Data.DataTable();
			this.pnlBaseMutator.SuspendLayout();
			this.tabMain.SuspendLayout();
			this.tabSetting.SuspendLayout();
			this.tabUT.SuspendLayout();
			this.pnlUTBase.SuspendLayout();
			this.grpUT.SuspendLayout();
			this.pnlUTFill.SuspendLayout();
			this.pnlUTTop.SuspendLayout();
			this.tabFileStatus.SuspendLayout();
			this.pnlFileBase.SuspendLayout();
			this.pnlFileList.SuspendLayout();
			this.pnlFileTop.SuspendLayout();
			this.tabAbout.SuspendLayout();
			this.pnlAboutBase.SuspendLayout();
			this.pnlAboutPage.SuspendLayout();
			this.pnlBaseBottom.SuspendLayout();
			this.grpApply.SuspendLayout();
			this.pnlTree.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.dsSetting ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.dtSetting ) ).BeginInit();
			this.SuspendLayout();
			// 
			// pnlBaseMutator
			// 
			this.pnlBaseMutator.Controls.Add( this.tabMain );
			this.pnlBaseMutator.Controls.Add( this.pnlBase );
			this.pnlBaseMutator.Controls.Add( this.pnlBaseBottom );
			this.pnlBaseMutator.Controls.Add( this.pnlBaseTop );
			this.pnlBaseMutator.Controls.Add( this.pnlTree );
			this.pnlBaseMutator.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlBaseMutator.Location = new System.Drawing.Point( 0, 0 );
			this.pnlBaseMutator.Name = "pnlBaseMutator";
			this.pnlBaseMutator.Size = new System.Drawing.Size( 705, 423 );
			this.pnlBaseMutator.TabIndex = 0;
			// 
			// tabMain
			// 
			this.tabMain.Controls.Add( this.tabSetting );
			this.tabMain.Controls.Add( this.tabUT );
			this.tabMain.Controls.Add( this.tabFileStatus );
			this.tabMain.Controls.Add( this.tabAbout );
			this.tabMain.Location = new System.Drawing.Point( 175, 25 );
			this.tabMain.Name = "tabMain";
			this.tabMain.SelectedIndex = 0;
			this.tabMain.Size = new System.Drawing.Size( 480, 337 );
			this.tabMain.TabIndex = 7;
			// 
			// tabSetting
			// 
			this.tabSetting.Controls.Add( this.pnlSettingBase );
			this.tabSetting.Location = new System.Drawing.Point( 4, 22 );
			this.tabSetting.Name = "tabSetting";
			this.tabSetting.Padding = new System.Windows.Forms.Padding( 3 );
			this.tabSetting.Size = new System.Drawing.Size( 472, 311 );
			this.tabSetting.TabIndex = 0;
			this.tabSetting.Text = "Settings";
			this.tabSetting.UseVisualStyleBackColor = true;
			// 
			// pnlSettingBase
			// 
			this.pnlSettingBase.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlSettingBase.Location = new System.Drawing.Point( 3, 3 );
			this.pnlSettingBase.Name = "pnlSettingBase";
			this.pnlSettingBase.Size = new System.Drawing.Size( 466, 305 );
			this.pnlSettingBase.TabIndex = 24;
			// 
			// tabUT
			// 
			this.tabUT.Controls.Add( this.pnlUTBase );
			this.tabUT.Location = new System.Drawing.Point( 4, 22 );
			this.tabUT.Name = "tabUT";
			this.tabUT.Padding = new System.Windows.Forms.Padding( 3 );
			this.tabUT.Size = new System.Drawing.Size( 472, 311 );
			this.tabUT.TabIndex = 4;
			this.tabUT.Text = "UT";
			this.tabUT.UseVisualStyleBackColor = true;
			// 
			// pnlUTBase
			// 
			this.pnlUTBase.Controls.Add( this.grpUT );
			this.pnlUTBase.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlUTBase.Location = new System.Drawing.Point( 3, 3 );
			this.pnlUTBase.Name = "pnlUTBase";
			this.pnlUTBase.Size = new System.Drawing.Size( 466, 305 );
			this.pnlUTBase.TabIndex = 0;
			// 
			// grpUT
			// 
			this.grpUT.Controls.Add( this.pnlUTFill );
			this.grpUT.Controls.Add( this.pnlUTTop );
			this.grpUT.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpUT.Location = new System.Drawing.Point( 0, 0 );
			this.grpUT.Name = "grpUT";
			this.grpUT.Size = new System.Drawing.Size( 466, 305 );
			this.grpUT.TabIndex = 0;
			this.grpUT.TabStop = false;
			// 
			// pnlUTFill
			// 
			this.pnlUTFill.Controls.Add( this.lstUT );
			this.pnlUTFill.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlUTFill.Location = new System.Drawing.Point( 3, 45 );
			this.pnlUTFill.Name = "pnlUTFill";
			this.pnlUTFill.Size = new System.Drawing.Size( 460, 257 );
			this.pnlUTFill.TabIndex = 2;
			// 
			// lstUT
			// 
			this.lstUT.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstUT.FormattingEnabled = true;
			this.lstUT.Location = new System.Drawing.Point( 0, 0 );
			this.lstUT.Name = "lstUT";
			this.lstUT.Size = new System.Drawing.Size( 460, 251 );
			this.lstUT.TabIndex = 0;
			// 
			// pnlUTTop
			// 
			this.pnlUTTop.Controls.Add( this.chkApplyUT );
			this.pnlUTTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlUTTop.Location = new System.Drawing.Point( 3, 16 );
			this.pnlUTTop.Name = "pnlUTTop";
			this.pnlUTTop.Size = new System.Drawing.Size( 460, 29 );
			this.pnlUTTop.TabIndex = 1;
			// 
			// chkApplyUT
			// 
			this.chkApplyUT.Checked = true;
			this.chkApplyUT.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkApplyUT.Location = new System.Drawing.Point( 5, 0 );
			this.chkApplyUT.Name = "chkApplyUT";
			this.chkApplyUT.Size = new System.Drawing.Size( 450, 20 );
			this.chkApplyUT.TabIndex = 1;
			this.chkApplyUT.Text = "&Write these keys to the UnrealTournament.ini when I click Apply";
			this.chkApplyUT.UseVisualStyleBackColor = true;
			this.chkApplyUT.CheckedChanged += new System.EventHandler( this.chkApplyUT_CheckedChanged );
			// 
			// tabFileStatus
			// 
			this.tabFileStatus.Controls.Add( this.pnlFileBase );
			this.tabFileStatus.Location = new System.Drawing.Point( 4, 22 );
			this.tabFileStatus.Name = "tabFileStatus";
			this.tabFileStatus.Padding = new System.Windows.Forms.Padding( 3 );
			this.tabFileStatus.Size = new System.Drawing.Size( 472, 311 );
			this.tabFileStatus.TabIndex = 2;
			this.tabFileStatus.Text = "File Status";
			this.tabFileStatus.UseVisualStyleBackColor = true;
			// 
			// pnlFileBase
			// 
			this.pnlFileBase.Controls.Add( this.pnlFileList );
			this.pnlFileBase.Controls.Add( this.pnlFileBottom );
			this.pnlFileBase.Controls.Add( this.pnlFileTop );
			this.pnlFileBase.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlFileBase.Location = new System.Drawing.Point( 3, 3 );
			this.pnlFileBase.Name = "pnlFileBase";
			this.pnlFileBase.Size = new System.Drawing.Size( 466, 305 );
			this.pnlFileBase.TabIndex = 0;
			// 
			// pnlFileList
			// 
			this.pnlFileList.Controls.Add( this.lstFileStatus );
			this.pnlFileList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlFileList.Location = new System.Drawing.Point( 0, 60 );
			this.pnlFileList.Name = "pnlFileList";
			this.pnlFileList.Size = new System.Drawing.Size( 466, 185 );
			this.pnlFileList.TabIndex = 2;
			// 
			// lstFileStatus
			// 
			this.lstFileStatus.Activation = System.Windows.Forms.ItemActivation.OneClick;
			this.lstFileStatus.AutoArrange = false;
			this.lstFileStatus.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
			this.cFileIcon,
			this.cFileName,
			this.cFileStatus} );
			this.lstFileStatus.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstFileStatus.FullRowSelect = true;
			this.lstFileStatus.HideSelection = false;
			this.lstFileStatus.Location = new System.Drawing.Point( 0, 0 );
			this.lstFileStatus.MultiSelect = false;
			this.lstFileStatus.Name = "lstFileStatus";
			this.lstFileStatus.Size = new System.Drawing.Size( 466, 185 );
			this.lstFileStatus.SmallImageList = this.imgMain;
			this.lstFileStatus.TabIndex = 0;
			this.lstFileStatus.UseCompatibleStateImageBehavior = false;
			this.lstFileStatus.View = System.Windows.Forms.View.Details;
			// 
			// cFileIcon
			// 
			this.cFileIcon.Text = "";
			this.cFileIcon.Width = 23;
			// 
			// cFileName
			// 
			this.cFileName.Text = "File";
			this.cFileName.Width = 190;
			// 
			// cFileStatus
			// 
			this.cFileStatus.Text = "Status";
			this.cFileStatus.Width = 420;
			// 
			// imgMain
			// 
			this.imgMain.ImageStream = ( (System.Windows.Forms.ImageListStreamer)( resources.GetObject( "imgMain.ImageStream" ) ) );
			this.imgMain.TransparentColor = System.Drawing.Color.Transparent;
			this.imgMain.Images.SetKeyName( 0, "icoBlueCircle" );
			this.imgMain.Images.SetKeyName( 1, "icoBurnCircle" );
			this.imgMain.Images.SetKeyName( 2, "icoGreenCircle" );
			this.imgMain.Images.SetKeyName( 3, "icoRedCircle" );
			this.imgMain.Images.SetKeyName( 4, "icoYellowCircle" );
			this.imgMain.Images.SetKeyName( 5, "icoOrangeCircle" );
			this.imgMain.Images.SetKeyName( 6, "icoClass" );
			// 
			// pnlFileBottom
			// 
			this.pnlFileBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlFileBottom.Location = new System.Drawing.Point( 0, 245 );
			this.pnlFileBottom.Name = "pnlFileBottom";
			this.pnlFileBottom.Size = new System.Drawing.Size( 466, 60 );
			this.pnlFileBottom.TabIndex = 1;
			// 
			// pnlFileTop
			// 
			this.pnlFileTop.Controls.Add( this.grpFileStatusTop );
			this.pnlFileTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlFileTop.Location = new System.Drawing.Point( 0, 0 );
			this.pnlFileTop.Name = "pnlFileTop";
			this.pnlFileTop.Size = new System.Drawing.Size( 466, 60 );
			this.pnlFileTop.TabIndex = 0;
			// 
			// grpFileStatusTop
			// 
			this.grpFileStatusTop.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpFileStatusTop.Location = new System.Drawing.Point( 0, 0 );
			this.grpFileStatusTop.Name = "grpFileStatusTop";
			this.grpFileStatusTop.Size = new System.Drawing.Size( 466, 60 );
			this.grpFileStatusTop.TabIndex = 0;
			this.grpFileStatusTop.TabStop = false;
			// 
			// tabAbout
			// 
			this.tabAbout.Controls.Add( this.pnlAboutBase );
			this.tabAbout.Location = new System.Drawing.Point( 4, 22 );
			this.tabAbout.Name = "tabAbout";
			this.tabAbout.Padding = new System.Windows.Forms.Padding( 3 );
			this.tabAbout.Size = new System.Drawing.Size( 472, 311 );
			this.tabAbout.TabIndex = 3;
			this.tabAbout.Text = "About";
			this.tabAbout.UseVisualStyleBackColor = true;
			// 
			// pnlAboutBase
			// 
			this.pnlAboutBase.Controls.Add( this.pnlAboutPage );
			this.pnlAboutBase.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlAboutBase.Location = new System.Drawing.Point( 3, 3 );
			this.pnlAboutBase.Name = "pnlAboutBase";
			this.pnlAboutBase.Size = new System.Drawing.Size( 466, 305 );
			this.pnlAboutBase.TabIndex = 0;
			// 
			// pnlAboutPage
			// 
			this.pnlAboutPage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlAboutPage.Controls.Add( this.webAbout );
			this.pnlAboutPage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlAboutPage.Location = new System.Drawing.Point( 0, 0 );
			this.pnlAboutPage.Name = "pnlAboutPage";
			this.pnlAboutPage.Size = new System.Drawing.Size( 466, 305 );
			this.pnlAboutPage.TabIndex = 0;
			// 
			// webAbout
			// 
			this.webAbout.Dock = System.Windows.Forms.DockStyle.Fill;
			this.webAbout.Location = new System.Drawing.Point( 0, 0 );
			this.webAbout.MinimumSize = new System.Drawing.Size( 20, 20 );
			this.webAbout.Name = "webAbout";
			this.webAbout.Size = new System.Drawing.Size( 462, 301 );
			this.webAbout.TabIndex = 0;
			this.webAbout.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler( this.webAbout_DocumentCompleted );
			// 
			// pnlBase
			// 
			this.pnlBase.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlBase.Location = new System.Drawing.Point( 150, 10 );
			this.pnlBase.Name = "pnlBase";
			this.pnlBase.Size = new System.Drawing.Size( 15, 368 );
			this.pnlBase.TabIndex = 2;
			// 
			// pnlBaseBottom
			// 
			this.pnlBaseBottom.Controls.Add( this.grpApply );
			this.pnlBaseBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBaseBottom.Location = new System.Drawing.Point( 150, 378 );
			this.pnlBaseBottom.Name = "pnlBaseBottom";
			this.pnlBaseBottom.Size = new System.Drawing.Size( 555, 45 );
			this.pnlBaseBottom.TabIndex = 5;
			// 
			// grpApply
			// 
			this.grpApply.Controls.Add( this.btnClose );
			this.grpApply.Controls.Add( this.lblNote );
			this.grpApply.Controls.Add( this.pnlDefaultBaseBottomSpacer );
			this.grpApply.Controls.Add( this.btnApply );
			this.grpApply.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpApply.Location = new System.Drawing.Point( 0, 0 );
			this.grpApply.Name = "grpApply";
			this.grpApply.Size = new System.Drawing.Size( 555, 45 );
			this.grpApply.TabIndex = 0;
			this.grpApply.TabStop = false;
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point( 404, 15 );
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size( 100, 21 );
			this.btnClose.TabIndex = 2;
			this.btnClose.Text = "Close";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler( this.btnClose_Click );
			// 
			// lblNote
			// 
			this.lblNote.Location = new System.Drawing.Point( 8, 16 );
			this.lblNote.Name = "lblNote";
			this.lblNote.Size = new System.Drawing.Size( 282, 26 );
			this.lblNote.TabIndex = 0;
			this.lblNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlDefaultBaseBottomSpacer
			// 
			this.pnlDefaultBaseBottomSpacer.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlDefaultBaseBottomSpacer.Location = new System.Drawing.Point( 3, 16 );
			this.pnlDefaultBaseBottomSpacer.Name = "pnlDefaultBaseBottomSpacer";
			this.pnlDefaultBaseBottomSpacer.Size = new System.Drawing.Size( 5, 26 );
			this.pnlDefaultBaseBottomSpacer.TabIndex = 6;
			// 
			// btnApply
			// 
			this.btnApply.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnApply.Location = new System.Drawing.Point( 299, 15 );
			this.btnApply.Name = "btnApply";
			this.btnApply.Size = new System.Drawing.Size( 100, 21 );
			this.btnApply.TabIndex = 1;
			this.btnApply.Text = "App&ly";
			this.btnApply.UseVisualStyleBackColor = true;
			this.btnApply.Click += new System.EventHandler( this.btnApply_Click );
			// 
			// pnlBaseTop
			// 
			this.pnlBaseTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlBaseTop.Location = new System.Drawing.Point( 150, 0 );
			this.pnlBaseTop.Name = "pnlBaseTop";
			this.pnlBaseTop.Size = new System.Drawing.Size( 555, 10 );
			this.pnlBaseTop.TabIndex = 1;
			// 
			// pnlTree
			// 
			this.pnlTree.Controls.Add( this.lstTree );
			this.pnlTree.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlTree.Location = new System.Drawing.Point( 0, 0 );
			this.pnlTree.Name = "pnlTree";
			this.pnlTree.Size = new System.Drawing.Size( 150, 423 );
			this.pnlTree.TabIndex = 0;
			// 
			// lstTree
			// 
			this.lstTree.DisplayMember = "DisplayM";
			this.lstTree.FormattingEnabled = true;
			this.lstTree.Location = new System.Drawing.Point( 0, 0 );
			this.lstTree.Name = "lstTree";
			this.lstTree.Size = new System.Drawing.Size( 150, 420 );
			this.lstTree.TabIndex = 0;
			this.lstTree.ValueMember = "ValueM";
			this.lstTree.SelectedIndexChanged += new System.EventHandler( this.lstTree_SelectedIndexChanged );
			// 
			// dsSetting
			// 
			this.dsSetting.DataSetName = "dsSetting";
			this.dsSetting.Tables.AddRange( new System.Data.DataTable[] {
			this.dtSetting} );
			// 
			// dtSetting
			// 
			this.dtSetting.TableName = "dtSetting";
			// 
			// baseMutator
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size( 705, 423 );
			this.Controls.Add( this.pnlBaseMutator );
			this.Icon = ( (System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) );
			this.Name = "baseMutator";
			this.Text = "baseMutator";
			this.Load += new System.EventHandler( this.baseMutator_Load );
			this.Shown += new System.EventHandler( this.baseMutator_Shown );
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.baseMutator_FormClosing );
			this.pnlBaseMutator.ResumeLayout( false );
			this.tabMain.ResumeLayout( false );
			this.tabSetting.ResumeLayout( false );
			this.tabUT.ResumeLayout( false );
			this.pnlUTBase.ResumeLayout( false );
			this.grpUT.ResumeLayout( false );
			this.pnlUTFill.ResumeLayout( false );
			this.pnlUTTop.ResumeLayout( false );
			this.tabFileStatus.ResumeLayout( false );
			this.pnlFileBase.ResumeLayout( false );
			this.pnlFileList.ResumeLayout( false );
			this.pnlFileTop.ResumeLayout( false );
			this.tabAbout.ResumeLayout( false );
			this.pnlAboutBase.ResumeLayout( false );
			this.pnlAboutPage.ResumeLayout( false );
			this.pnlBaseBottom.ResumeLayout( false );
			this.grpApply.ResumeLayout( false );
			this.pnlTree.ResumeLayout( false );
			( (System.ComponentModel.ISupportInitialize)( this.dsSetting ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.dtSetting ) ).EndInit();
			this.ResumeLayout( false );
		}

		protected System.Windows.Forms.Panel pnlBaseMutator;
		protected System.Windows.Forms.Panel pnlTree;
		protected System.Windows.Forms.ListBox lstTree;
		protected System.Windows.Forms.Panel pnlBaseTop;
		protected System.Windows.Forms.Panel pnlBaseBottom;
		protected System.Windows.Forms.GroupBox grpApply;
		protected System.Windows.Forms.Button btnClose;
		protected System.Windows.Forms.Label lblNote;
		protected System.Windows.Forms.Panel pnlDefaultBaseBottomSpacer;
		protected System.Windows.Forms.Button btnApply;
		protected System.Windows.Forms.Panel pnlBase;
		protected System.Windows.Forms.TabControl tabMain;
		protected System.Windows.Forms.TabPage tabSetting;
		protected System.Windows.Forms.Panel pnlSettingBase;
		protected System.Windows.Forms.TabPage tabFileStatus;
		protected System.Windows.Forms.Panel pnlFileBase;
		protected System.Windows.Forms.Panel pnlFileList;
		protected System.Windows.Forms.ListView lstFileStatus;
		protected System.Windows.Forms.ColumnHeader cFileIcon;
		protected System.Windows.Forms.ColumnHeader cFileName;
		protected System.Windows.Forms.ColumnHeader cFileStatus;
		protected System.Windows.Forms.Panel pnlFileBottom;
		protected System.Windows.Forms.Panel pnlFileTop;
		protected System.Windows.Forms.GroupBox grpFileStatusTop;
		protected System.Windows.Forms.ImageList imgMain;
		protected System.Windows.Forms.TabPage tabAbout;
		protected System.Windows.Forms.Panel pnlAboutBase;
		protected System.Windows.Forms.Panel pnlAboutPage;
		protected System.Windows.Forms.WebBrowser webAbout;
		protected System.Windows.Forms.TabPage tabUT;
		protected System.Windows.Forms.Panel pnlUTBase;
		protected System.Windows.Forms.GroupBox grpUT;
		protected System.Windows.Forms.Panel pnlUTTop;
		protected System.Windows.Forms.Panel pnlUTFill;
		protected System.Windows.Forms.CheckBox chkApplyUT;
		protected System.Windows.Forms.ListBox lstUT;
		protected System.Data.DataSet dsSetting;
		protected System.Data.DataTable dtSetting;
	}
}
