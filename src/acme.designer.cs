namespace taltaFen
{
	using global::System;
	using global::System.Collections;
	using global::System.Collections.Specialized;
	using global::System.Data;
	using global::System.Drawing;
	using global::System.IO;
	using global::System.Windows.Forms;
	
	public class acme : Form
	{
		public acme()
		{
			InitializeComponent();

			DataRow LDR;
			string LS, LK;
			int i;
			string sTemp = "";
			StringCollection LStringCollection = null;
			Microsoft.Win32.RegistryKey RootKey = null;			
			aha.enumOS os;
			
			bool lNew = false;
			
			Text = global.gAppTitle;
			
			if (!global.gApplicationRunning)
				return;
			
			staOne.Text = "version " + global.gAppVersion;
			
			try
			{
				global.gExeDir = aha.IncludeBackSlash(Path.GetDirectoryName(Application.ExecutablePath));

				if (!(aha.GoodFile(SettingsFile())))
				{
					if (!(aha.CreateFile(SettingsFile())))
					{
						aha.doMsg(MessageBoxIcon.Asterisk, "You should try to resolve why the file could not be created before continuing." + Environment.NewLine + "Maybe your user account does not have sufficient permissions.");
						return;
					}
					else
					{
						lNew = true;
					}
				}
				LStringCollection = new StringCollection();
				if (!aha.GetFileStrings(LStringCollection, SettingsFile()))
					return;
									
				LDR = dtSetting.NewRow();
				dtSetting.Rows.Add(LDR);
				
				for (i = 0; i < LStringCollection.Count; i++)
				{
					LS = LStringCollection[i];
					LK = aha.GetKey(LS);
					if (dtSetting.Columns.Contains(LK))
					{
						LDR[LK] = aha.ParseForValue(LS, LK);
					}
				}
				dsSetting.AcceptChanges();				
				
				mnuAutoCheck.Checked = (GetSetting(autoCheck).ToLower() == "true");
				
				if (GetSetting(lastVersion) != global.gAppVersion)
				{
					SetSetting(lastVersion, global.gAppVersion);
				}
				
				if (GetSetting(utDirectory) == "")
				{
					try
					{
						os = aha.GetOSVersion();
						if ((os == aha.enumOS.win7) ||
							(os == aha.enumOS.vista))
						{
							RootKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"unreal\Shell\open\command");
						}
						else if (os == aha.enumOS.xp)
						{
							RootKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"Applications\UnrealTournament.exe\shell\open\command");
						}
						else if ((os == aha.enumOS.NT) ||
								 (os == aha.enumOS.win2k) ||
								 (os == aha.enumOS.winME) ||
								 (os == aha.enumOS.win98) ||
								 (os == aha.enumOS.win95))
						{
							RootKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"Applications\UnrealTournament.exe\shell\open\command");
						}
						else
						{
							RootKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"unreal\Shell\open\command");
						}
						
						if (RootKey != null)
						{
							LS = RootKey.GetValue("").ToString();
							if (LS.IndexOf(@"System") != -1)
							{
								LS = LS.Substring(0, LS.IndexOf(@"System"));
								if (LS.StartsWith("\""))
								{
									LS = LS.Substring(1);
								}
								if (aha.GoodDirectory(LS))
								{
									sTemp = LS;
								}
							}
						}
					}
					catch
					{
						sTemp = "";
					}
					if (sTemp == "")
					{
						aha.doMsg(MessageBoxIcon.Asterisk, "I could not find the path to your UT directory. Make sure you set this in Tools | Set UT Directory.");
					}
					else
					{
						LDR[utDirectory] = sTemp;
					}
				}
				
				dtSetting.Rows[0].EndEdit();
				if (dsSetting.HasChanges())
					SaveSettings();

				mnuDebug.Visible = (GetSetting(debug) == "1");
									
				mnuOptions.Visible = false;
				
				if ((!lNew) && (mnuAutoCheck.Checked))
				{
					mWebAttempt = 0;
					mWebAttemptMax = 30;
					VersionThread();
				}
			}
			catch (Exception LE)
			{
				aha.doException(LE);
			}
			finally
			{
				if (RootKey != null)
					RootKey.Close();
				RootKey = null;
				LStringCollection = null;
			}
		}
		
		public void VersionThread()
		{
			webMain.Navigate("http://updates.example/taltafen.txt");
			timVersion.Enabled = true;
		}
		
		public void timVersion_Tick(object sender, EventArgs e)
		{
			string LS;
			string lookFor = "taltafenversion=";
			timVersion.Enabled = false;
			mWebAttempt++;
			
			if ((webMain.Document == null) && (mWebAttempt < mWebAttemptMax))
			{
				timVersion.Enabled = true;
				return;
			}
			
			if ((webMain.DocumentText == "") && (mWebAttempt < mWebAttemptMax))
			{
				timVersion.Enabled = true;
				return;
			}
			LS = webMain.DocumentText;
			
			int i = LS.IndexOf(lookFor);
						
			if (i == -1)
			{
				return;
			}
			LS = LS.Substring(i + lookFor.Length, Math.Min(4, LS.Length - i - lookFor.Length));
			try
			{
				double LNet = Convert.ToDouble(LS, System.Globalization.CultureInfo.InvariantCulture);
				double LMe = Convert.ToDouble(global.gAppVersion, System.Globalization.CultureInfo.InvariantCulture);
				
				if (LNet > LMe)
				{
					staOne.Text = "Version " + LS + " is available!";
					staOne.BackColor = System.Drawing.Color.Firebrick;
					staOne.ForeColor = System.Drawing.Color.WhiteSmoke;
					staOne.Font = new Font(staOne.Font, FontStyle.Bold);
					Application.DoEvents();
				}
			}
			catch
			{}
		}
		
		private void acme_SizeChanged(object sender, EventArgs e)
		{
			staTwo.Width = this.Width - (staOne.Width + 25);
		}
		
		private void OpenForm(Form AForm)
		{
			int i = 0;
			bool LFound = false;

			while ((i < Application.OpenForms.Count) && (!LFound))
			{
				LFound = (Application.OpenForms[i].Name == AForm.Name);
				if (LFound)
				{
					AForm.Dispose();
					AForm = null;
					Application.OpenForms[i].BringToFront();
					return;
				}
				else
				{
					i++;
				}
			}
			if (!(LFound))
			{
				AForm.MdiParent = this;
				AForm.Show();
			}
		}
				
		void mnuHelpCHM_Click(object sender, EventArgs e)
		{
			// Help opens the file in the HTML Help viewer, as the shell does on Windows; Mono's
			// shell start refuses a file that is not a program.
			Help.ShowHelp(this, Application.StartupPath + "\\taltaFenEd.chm");
		}

		void mnuToggle_Click(object sender, EventArgs e)
		{
			string LDirectory;
			
			LDirectory = UT.DoUTDirectorySafetyCheck(GetSetting(utDirectory));
			if (LDirectory == "")
				return;				

			if (mMapCollection == null)
			{
				string LDirectorySafe = UT.DoUTSubDirectorySafetyCheck("Maps", GetSetting(utDirectory));				
				if (LDirectorySafe != "")
				{
					mMapCollection = new StringCollection();
					mMapCollection.AddRange(Directory.GetFiles(LDirectorySafe));
					for (int ic = (mMapCollection.Count - 1); ic >= 0; ic--)
					{
						if (mMapCollection[ic].EndsWith(".unr"))
						{
							mMapCollection[ic] = mMapCollection[ic].Substring(0, (mMapCollection[ic].Length - 4));
							if (mMapCollection[ic].LastIndexOfAny(new char[] { '\\', '/' }) != -1)
							{
								mMapCollection[ic] = mMapCollection[ic].Substring(mMapCollection[ic].LastIndexOfAny(new char[] { '\\', '/' }) + 1);
							}
						}
						else
						{
							mMapCollection.RemoveAt(ic);
						}
					}
					mMapArrayList = new ArrayList();
					mMapArrayList.AddRange(mMapCollection);
					mMapArray = (string[])mMapArrayList.ToArray(typeof(string));
				}
			}
			OpenForm(new toggle());
		}
		
		void mnuDeathScreamDampener_Click(object sender, EventArgs e)
		{
			OpenForm(new DeathScreamDampener());
		}
		void mnuCCProtector_Click(object sender, EventArgs e)
		{
			OpenForm(new CCProtector());
		}
		
		void mnuSetUTDirectory_Click(object sender, EventArgs e)
		{
			getFilePath LFP;
			int i = 0;
			bool LFound = false;

			while ((i < Application.OpenForms.Count) && !(LFound))
			{
				LFound = (Application.OpenForms[i] is baseMutator);
				if (!(LFound))
				{
					i++;
				}
			}
			if (LFound)
			{
				aha.doMsg(MessageBoxIcon.Asterisk, "You must close any open mutator windows before setting the UT directory.");
				return;
			}
			
			LFP = new getFilePath();
			LFP.DirectoryPath = GetSetting(utDirectory);
			if (LFP.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			SetSetting(utDirectory, aha.IncludeBackSlash(LFP.DirectoryPath), true);
		}
				
		void mnuAbout_Click(object sender, EventArgs e)
		{
			About AB = new About();
			AB.ShowDialog();
		}
		
		void mnuAutoCheck_Click(object sender, EventArgs e)
		{
			mnuAutoCheck.Checked = !(mnuAutoCheck.Checked);
			if (mnuAutoCheck.Checked)
			{
				SetSetting(autoCheck, "true", true);
			}
			else
			{
				SetSetting(autoCheck, "false", true);
			}
		}
		
		public void SetWriteToUTPreference(enumMutatorType AMutator, bool AValue)
		{
			string LValue;
			DataColumn DC = null;
			
			if (AValue)
			{
				LValue = "true";
			}
			else
			{
				LValue = "false";
			}
			switch (AMutator)
			{
				case enumMutatorType.medDeathScreamDampener:
					DC = writeToUTDSD;
					break;
				case enumMutatorType.medToggle:
					DC = writeToUTToggle;
					break;
				case enumMutatorType.CCProtector:
					DC = writeToUTCCPro;
					break;
			}
			if (DC != null)
			{
				SetSetting(DC, LValue, true);
			}
		}
		
		public bool GetWriteToUTPreference(enumMutatorType AMutator)
		{
			DataColumn DC = null;
			
			switch (AMutator)
			{
				case enumMutatorType.medDeathScreamDampener:
					DC = writeToUTDSD;
					break;
				case enumMutatorType.medToggle:
					DC = writeToUTToggle;
					break;
				case enumMutatorType.CCProtector:
					DC = writeToUTCCPro;
					break;
			}
			if (DC == null)
			{
				return false;
			}
			return (GetSetting(DC).ToLower() == "true");
		}
		
		public string GetSetting(DataColumn dc)
		{
			return aha.GetSetting(dsSetting, dc);
		}
		
		public void SetSetting(DataColumn dc, string AValue)
		{
			SetSetting(dc, AValue, false);
		}
		
		public void SetSetting(DataColumn dc, string AValue, bool ASave)
		{
			aha.SetSetting(dsSetting, dc, AValue);
			
			if (ASave)
			{
				SaveSettings();
			}
		}
		
		void SaveSettings()
		{
			if (!(aha.GoodFile(SettingsFile())))
			{
				if (!(aha.CreateFile(SettingsFile())))
				{
					return;
				}
			}
			
			int i, j;
			string LV;
			StreamWriter SW;
			StringCollection LSC = null;
			
			try
			{		
				LSC = new StringCollection();
				if (!(aha.GetFileStrings(LSC, SettingsFile())))
					return;
				
				SW = new StreamWriter(SettingsFile());
				
				j = 0;
				for (i = 0; i < dtSetting.Columns.Count; i++)
				{
					LV = "";
					if (!(dtSetting.Rows[0][dtSetting.Columns[i]] is DBNull))
					{						
						LV = dtSetting.Rows[0][dtSetting.Columns[i]].ToString();
					}
					SW.WriteLine(dtSetting.Columns[i].ColumnName + "=" + LV);					
					j++;
				}
				
				for (; j < LSC.Count; j++)
				{
					SW.WriteLine("");					
				}
				SW.Close();
			}
			catch (Exception E)
			{
				aha.doException(E, MessageBoxIcon.Error, "An error was encountered while trying to save the settings");
			}
			finally
			{
				SW = null;
				LSC = null;
			}
		}
		
		private string SettingsFile()
		{
			return global.gExeDir + INI_NAME;
		}
		
		private string INI_NAME = "taltaFenEd.ini";
		
		void mnuDebugOpenForm_Click(object sender, EventArgs e)
		{
		}
		
		void mnuFileTest_Click(object sender, EventArgs e)
		{
			try
			{
				StreamWriter SW = new StreamWriter(@"C:\temp\meded\a.ini");
				SW.Close();
			}
			catch (Exception LE)
			{
				aha.doException(LE);
			}
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(acme));
			this.mainMenu = new System.Windows.Forms.MenuStrip();
			this.mnuMutator = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuDeathScreamDampener = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuToggle = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuCCProtector = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuTools = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSetUTDirectory = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuOptions = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuAutoCheck = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuHelpCHM = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuDebug = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuDebugOpenForm = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuFileTest = new System.Windows.Forms.ToolStripMenuItem();
			this.dsSetting = new System.Data.DataSet();
			this.dtSetting = new System.Data.DataTable();
			this.utDirectory = new System.Data.DataColumn();
			this.debug = new System.Data.DataColumn();
			this.lastVersion = new System.Data.DataColumn();
			this.autoCheck = new System.Data.DataColumn();
			this.writeToUTDSD = new System.Data.DataColumn();
			this.writeToUTToggle = new System.Data.DataColumn();
			this.webMain = new System.Windows.Forms.WebBrowser();
			this.timVersion = new System.Windows.Forms.Timer(this.components);
			this.staMain = new System.Windows.Forms.StatusStrip();
			this.staOne = new System.Windows.Forms.ToolStripStatusLabel();
			this.staTwo = new System.Windows.Forms.ToolStripStatusLabel();
			this.writeToUTCCPro = new System.Data.DataColumn();
			this.mainMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dsSetting)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtSetting)).BeginInit();
			this.staMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainMenu
			// 
			this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.mnuMutator,
									this.mnuTools,
									this.mnuHelp,
									this.mnuDebug});
			this.mainMenu.Location = new System.Drawing.Point(0, 0);
			this.mainMenu.Name = "mainMenu";
			this.mainMenu.Size = new System.Drawing.Size(940, 24);
			this.mainMenu.TabIndex = 1;
			this.mainMenu.Text = "menuStrip1";
			// 
			// mnuMutator
			// 
			this.mnuMutator.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.mnuDeathScreamDampener,
									this.mnuToggle,
									this.mnuCCProtector});
			this.mnuMutator.Name = "mnuMutator";
			this.mnuMutator.Size = new System.Drawing.Size(55, 20);
			this.mnuMutator.Text = "&Mutator";
			// 
			// mnuDeathScreamDampener
			// 
			this.mnuDeathScreamDampener.Name = "mnuDeathScreamDampener";
			this.mnuDeathScreamDampener.Size = new System.Drawing.Size(211, 22);
			this.mnuDeathScreamDampener.Text = "med&DeathScreamDampener";
			this.mnuDeathScreamDampener.Click += new System.EventHandler(this.mnuDeathScreamDampener_Click);
			// 
			// mnuToggle
			// 
			this.mnuToggle.Name = "mnuToggle";
			this.mnuToggle.Size = new System.Drawing.Size(211, 22);
			this.mnuToggle.Text = "med&Toggle";
			this.mnuToggle.Click += new System.EventHandler(this.mnuToggle_Click);
			// 
			// mnuCCProtector
			// 
			this.mnuCCProtector.Name = "mnuCCProtector";
			this.mnuCCProtector.Size = new System.Drawing.Size(211, 22);
			this.mnuCCProtector.Text = "&CCProtector";
			this.mnuCCProtector.Click += new System.EventHandler(this.mnuCCProtector_Click);
			// 
			// mnuTools
			// 
			this.mnuTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.mnuSetUTDirectory,
									this.mnuOptions,
									this.mnuAutoCheck});
			this.mnuTools.Name = "mnuTools";
			this.mnuTools.Size = new System.Drawing.Size(45, 20);
			this.mnuTools.Text = "&Tools";
			// 
			// mnuSetUTDirectory
			// 
			this.mnuSetUTDirectory.Name = "mnuSetUTDirectory";
			this.mnuSetUTDirectory.Size = new System.Drawing.Size(209, 22);
			this.mnuSetUTDirectory.Text = "&Set UT Directory...";
			this.mnuSetUTDirectory.Click += new System.EventHandler(this.mnuSetUTDirectory_Click);
			// 
			// mnuOptions
			// 
			this.mnuOptions.Name = "mnuOptions";
			this.mnuOptions.Size = new System.Drawing.Size(209, 22);
			this.mnuOptions.Text = "&Options...";
			// 
			// mnuAutoCheck
			// 
			this.mnuAutoCheck.Name = "mnuAutoCheck";
			this.mnuAutoCheck.Size = new System.Drawing.Size(209, 22);
			this.mnuAutoCheck.Text = "&Autocheck for latest version";
			this.mnuAutoCheck.Click += new System.EventHandler(this.mnuAutoCheck_Click);
			// 
			// mnuHelp
			// 
			this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.mnuHelpCHM,
									this.toolStripMenuItem1,
									this.mnuAbout});
			this.mnuHelp.Name = "mnuHelp";
			this.mnuHelp.Size = new System.Drawing.Size(41, 20);
			this.mnuHelp.Text = "&Help";
			// 
			// mnuHelpCHM
			// 
			this.mnuHelpCHM.Name = "mnuHelpCHM";
			this.mnuHelpCHM.Size = new System.Drawing.Size(114, 22);
			this.mnuHelpCHM.Text = "&Help...";
			this.mnuHelpCHM.Click += new System.EventHandler(this.mnuHelpCHM_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(111, 6);
			// 
			// mnuAbout
			// 
			this.mnuAbout.Name = "mnuAbout";
			this.mnuAbout.Size = new System.Drawing.Size(114, 22);
			this.mnuAbout.Text = "&About...";
			this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
			// 
			// mnuDebug
			// 
			this.mnuDebug.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.mnuDebugOpenForm,
									this.mnuFileTest});
			this.mnuDebug.Name = "mnuDebug";
			this.mnuDebug.Size = new System.Drawing.Size(51, 20);
			this.mnuDebug.Text = "&Debug";
			// 
			// mnuDebugOpenForm
			// 
			this.mnuDebugOpenForm.Name = "mnuDebugOpenForm";
			this.mnuDebugOpenForm.Size = new System.Drawing.Size(124, 22);
			this.mnuDebugOpenForm.Text = "&open form";
			this.mnuDebugOpenForm.Click += new System.EventHandler(this.mnuDebugOpenForm_Click);
			// 
			// mnuFileTest
			// 
			this.mnuFileTest.Name = "mnuFileTest";
			this.mnuFileTest.Size = new System.Drawing.Size(124, 22);
			this.mnuFileTest.Text = "&file test";
			this.mnuFileTest.Click += new System.EventHandler(this.mnuFileTest_Click);
			// 
			// dsSetting
			// 
			this.dsSetting.DataSetName = "dsSetting";
			this.dsSetting.Tables.AddRange(new System.Data.DataTable[] {
									this.dtSetting});
			// 
			// dtSetting
			// 
			this.dtSetting.Columns.AddRange(new System.Data.DataColumn[] {
									this.utDirectory,
									this.debug,
									this.lastVersion,
									this.autoCheck,
									this.writeToUTDSD,
									this.writeToUTToggle,
									this.writeToUTCCPro});
			this.dtSetting.TableName = "dtSetting";
			// 
			// utDirectory
			// 
			this.utDirectory.Caption = "utDirectory";
			this.utDirectory.ColumnName = "utDirectory";
			// 
			// debug
			// 
			this.debug.ColumnName = "debug";
			this.debug.DefaultValue = "0";
			// 
			// lastVersion
			// 
			this.lastVersion.ColumnName = "lastVersion";
			this.lastVersion.DefaultValue = "";
			// 
			// autoCheck
			// 
			this.autoCheck.ColumnName = "autoCheck";
			this.autoCheck.DefaultValue = "true";
			// 
			// writeToUTDSD
			// 
			this.writeToUTDSD.ColumnName = "writeToUTDSD";
			this.writeToUTDSD.DefaultValue = "true";
			// 
			// writeToUTToggle
			// 
			this.writeToUTToggle.ColumnName = "writeToUTToggle";
			this.writeToUTToggle.DefaultValue = "true";
			// 
			// webMain
			// 
			this.webMain.Location = new System.Drawing.Point(15, 40);
			this.webMain.MinimumSize = new System.Drawing.Size(20, 20);
			this.webMain.Name = "webMain";
			this.webMain.Size = new System.Drawing.Size(250, 250);
			this.webMain.TabIndex = 3;
			this.webMain.Visible = false;
			// 
			// timVersion
			// 
			this.timVersion.Tick += new System.EventHandler(this.timVersion_Tick);
			// 
			// staMain
			// 
			this.staMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.staOne,
									this.staTwo});
			this.staMain.Location = new System.Drawing.Point(0, 579);
			this.staMain.Name = "staMain";
			this.staMain.Size = new System.Drawing.Size(940, 22);
			this.staMain.TabIndex = 4;
			this.staMain.Text = "statusStrip1";
			// 
			// staOne
			// 
			this.staOne.AutoSize = false;
			this.staOne.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
									| System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
									| System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
			this.staOne.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.staOne.Name = "staOne";
			this.staOne.Size = new System.Drawing.Size(190, 17);
			this.staOne.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// staTwo
			// 
			this.staTwo.AutoSize = false;
			this.staTwo.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
									| System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
									| System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
			this.staTwo.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.staTwo.Name = "staTwo";
			this.staTwo.Size = new System.Drawing.Size(730, 17);
			// 
			// writeToUTCCPro
			// 
			this.writeToUTCCPro.ColumnName = "writeToUTCCPro";
			this.writeToUTCCPro.DefaultValue = "true";
			// 
			// acme
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(940, 601);
			this.Controls.Add(this.staMain);
			this.Controls.Add(this.webMain);
			this.Controls.Add(this.mainMenu);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.MainMenuStrip = this.mainMenu;
			this.Name = "acme";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.SizeChanged += new System.EventHandler(this.acme_SizeChanged);
			this.mainMenu.ResumeLayout(false);
			this.mainMenu.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dsSetting)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtSetting)).EndInit();
			this.staMain.ResumeLayout(false);
			this.staMain.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MenuStrip mainMenu;
		private System.Windows.Forms.ToolStripMenuItem mnuMutator;
		private System.Windows.Forms.ToolStripMenuItem mnuToggle;
		private System.Windows.Forms.ToolStripMenuItem mnuTools;
		private System.Windows.Forms.ToolStripMenuItem mnuOptions;
		public System.Data.DataSet dsSetting;
		public System.Data.DataTable dtSetting;
		public System.Data.DataColumn utDirectory;
		private System.Windows.Forms.ToolStripMenuItem mnuSetUTDirectory;
		private System.Windows.Forms.ToolStripMenuItem mnuHelp;
		private System.Windows.Forms.ToolStripMenuItem mnuHelpCHM;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem mnuAbout;
		private System.Windows.Forms.ToolStripMenuItem mnuDeathScreamDampener;
		private System.Windows.Forms.ToolStripMenuItem mnuDebug;
		private System.Windows.Forms.ToolStripMenuItem mnuDebugOpenForm;
		public System.Data.DataColumn debug;
		private System.Windows.Forms.WebBrowser webMain;
		private System.Windows.Forms.Timer timVersion;
		private System.Windows.Forms.StatusStrip staMain;
		private System.Windows.Forms.ToolStripStatusLabel staOne;
		private System.Windows.Forms.ToolStripStatusLabel staTwo;
		public System.Data.DataColumn lastVersion;
		private System.Windows.Forms.ToolStripMenuItem mnuAutoCheck;
		public System.Data.DataColumn autoCheck;
		private System.Data.DataColumn writeToUTDSD;
		private System.Data.DataColumn writeToUTToggle;
		private System.Windows.Forms.ToolStripMenuItem mnuFileTest;
		private System.Windows.Forms.ToolStripMenuItem mnuCCProtector;
		private System.Data.DataColumn writeToUTCCPro;
		
		public System.Collections.Specialized.StringCollection mMapCollection;
		public System.Collections.ArrayList mMapArrayList;
		public string[] mMapArray;
		
		private int mWebAttempt;
		private int mWebAttemptMax;
	}
}
