/*
 * A base window for configuring one add-on. It finds the add-on's compiled .u file to learn its
 * name and version, keeps its settings in a single row of dtSetting, and loads and saves that row
 * either in its own INI file or in a section of the UT INI file. The left list holds tree items;
 * picking one moves that item's panel from its hidden tab page into pnlBase. Apply validates
 * through GoodData, saves the settings, copies the .int and .u files into the UT system directory
 * when they are missing, and can write the lstUT keys into the UT INI. Derived forms must set
 * MutatorType before Load runs, set the data mode flags, add tree items and override the virtual
 * hooks.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace taltaFen
{
	public partial class baseMutator : Form
	{
		/// <summary>
		/// Raised around each panel switch with the selected tree type. OnBeforeFormLoad fires
		/// before Load builds the file status list, so tree items added from its handler still
		/// decide which status rows appear.
		/// </summary>
		public event LoadPanelEventHandler OnBeforeLoadPanel;
		public event LoadPanelEventHandler OnAfterLoadPanel;
		public event LoadFormEventHandler OnBeforeFormLoad;
		public event LoadFormEventHandler OnAfterFormLoad;
		/// <summary>
		/// Raised after the settings file has been read, with the settings row and the GoodData
		/// message. Any edits the handler makes to the row remain pending, and Load then shows a
		/// correction note instead of disabling Apply.
		/// </summary>
		public event SettingFileHasBadDataEventHandler OnSettingFileHasBadData;

		/// <summary>
		/// Chooses where the settings row lives: nowhere, the add-on's own INI in the UT directory,
		/// or its own section inside the UT INI.
		/// </summary>
		protected enum enumSettingDataMode
		{ none, selfINI, unrealTournamentINI }

		/// <summary>
		/// The panel currently hosted in pnlBase and the tab page it was taken from, so the next
		/// switch can put it back.
		/// </summary>
		private Panel mLoadedPanel = null;
		private TabPage mFreeTab = null;
		/// <summary>
		/// Cleared while Load sets the checkbox from the stored preference, so that setting it does
		/// not trigger the side effects of chkApplyUT_CheckedChanged.
		/// </summary>
		private bool mDoApplyUTChange = true;

		/// <summary>
		/// Value strings for the built-in tree items; InsertTreeItem also uses them as display text
		/// when none is given.
		/// </summary>
		protected string TREE_SETTINGS = "settings";
		protected string TREE_SYSTEM = "system";
		protected string TREE_FILE_STATUS = "file status";
		protected string TREE_HELP = "help";
		protected enumMutatorType mMutatorType;
		/// <summary>
		/// When true, the base class loads, compares and saves dtSetting itself. When false, a
		/// derived class has to override CheckForChanges and SaveSettings(string).
		/// </summary>
		protected bool mUseSettingDataSet = false;
		protected enumSettingDataMode mSettingDataMode =
		   enumSettingDataMode.none;
		protected string mMutatorName;
		protected string mMutatorVersion;
		protected string mUScript;
		/// <summary>
		/// Sub-item positions in a file status row. Position 0 is the icon column, 1 is the file
		/// name and 2 is the status text, matching the order AddFileStatusItem adds them.
		/// </summary>
		protected int INDEX_FILE_NAME = 1;
		protected int INDEX_FILE_STATUS = 2;
		/// <summary>
		/// Set when the form cannot be set up; baseMutator_Shown reads it and closes the form.
		/// </summary>
		protected bool mClose = false;

		public enumMutatorType MutatorType
		{
			get { return mMutatorType; }
			// Setting the type also resolves the .u file and splits its name into name and
			// version. Example: name Foo, file ...\Foo201.u gives mUScript "Foo201.u", remainder
			// "201.u" and mMutatorVersion "201". If no file is found, only mClose is set.
			set
			{
				mMutatorType = value;
				mMutatorName = mMutatorType.ToString();
				string res = GetUScriptPath();
				if( res == "" )
				{
					mClose = true;
					return;
				}
				// Keeps only the file name, accepting either slash as the separator.
				if( res.LastIndexOfAny( new char[] { '\\', '/' } ) != -1 )
					res = res.Substring( res.LastIndexOfAny( new char[] { '\\', '/' } ) + 1 );
				mUScript = res;
				// GetUScriptPath only returns files whose name starts with the add-on name and
				// ends in ".u", so both Substring calls stay in range.
				string sTemp = mUScript.Substring( mMutatorName.Length );
				mMutatorVersion = sTemp.Substring( 0, sTemp.LastIndexOf( ".u" ) );
			}
		}
		public Button ApplyButton
		{
			get { return btnApply; }
		}
		public Button CloseButton
		{
			get { return btnClose; }
		}
		public Label NoteLabel
		{
			get { return lblNote; }
		}

		public baseMutator()
			: base()
		{
			InitializeComponent();
		}

		private void baseMutator_Load( object sender, EventArgs e )
		{
			// Nothing in Load runs unless the global flag is set.
			if( !global.gApplicationRunning )
				return;

			try
			{
				if( OnBeforeFormLoad != null )
					OnBeforeFormLoad( sender, e );

				if( mMutatorType == enumMutatorType.unassigned )
				{
					aha.doMsg( MessageBoxIcon.Hand, "you need to assign the mMutatorType" );
					mClose = true;
					return;
				}

				// Set by the MutatorType setter when the .u file was missing; the Shown handler
				// does the actual closing.
				if( mClose )
					return;

				string sUTDirectory = UT.DoUTSystemDirectorySafetyCheck
					( dad().GetSetting( dad().utDirectory ) );
				if( sUTDirectory == "" )
				{
					mClose = true;
					return;
				}
				sUTDirectory = aha.IncludeBackSlash( sUTDirectory );

				// The tab control only stores the panels. Hiding it and filling the area with
				// pnlBase makes the tree selection the only way to navigate.
				tabMain.Visible = false;
				pnlBaseTop.Visible = false;
				pnlBase.Dock = DockStyle.Fill;

				pnlFileTop.Visible = false;

				pnlFileBottom.Visible = false;

				lstTree.Dock = DockStyle.Fill;

				// From here on, any column edit turns Apply on through DoColumnChanged.
				dtSetting.ColumnChanged += new DataColumnChangeEventHandler( DoColumnChanged );

				mDoApplyUTChange = false;
				// The finally block restores the flag even if reading the preference throws, so
				// later clicks still save the preference.
				try
				{ chkApplyUT.Checked = dad().GetWriteToUTPreference( mMutatorType ); }
				finally
				{ mDoApplyUTChange = true; }

				NoteLabel.Anchor = AnchorStyles.Right | AnchorStyles.Top;
				ApplyButton.Anchor = AnchorStyles.Right | AnchorStyles.Top;
				CloseButton.Anchor = AnchorStyles.Right | AnchorStyles.Top;

				Text = mMutatorName + mMutatorVersion;

				// Settings and system status rows are added only if the matching tree item already
				// exists, so tree items must be added before Load reaches this point.
				AddFileStatusItem( enumFileStatusType.publish );
				AddFileStatusItem( enumFileStatusType.uscript );
				if( GetTreeItemIndexByType( enumTreeType.settings ) != -1 )
				{
					if( mSettingDataMode == enumSettingDataMode.selfINI )
						AddFileStatusItem( enumFileStatusType.settings );
					else if( mSettingDataMode == enumSettingDataMode.unrealTournamentINI )
						AddFileStatusItem( enumFileStatusType.utSettings );
				}
				if( GetTreeItemIndexByType( enumTreeType.system ) != -1 )
				{
					AddFileStatusItem( enumFileStatusType.utSystem );
					UpdateUTFileStatus();
				}

				// A fresh row is added and accepted first, so its defaults do not count as pending
				// changes before anything is read from disk.
				if( mUseSettingDataSet )
				{
					DataRow dr = dtSetting.NewRow();
					dtSetting.Rows.Add( dr );

					SettingsEndEdit();
					dsSetting.AcceptChanges();

					string sIniPathAndName;
					switch( mSettingDataMode )
					{
						case enumSettingDataMode.selfINI:
							sIniPathAndName = sUTDirectory +
								GetININame();
							break;
						case enumSettingDataMode.unrealTournamentINI:
							sIniPathAndName = sUTDirectory +
								UT.UT_INI;
							break;
						default:
							sIniPathAndName = "";
							break;
					}

					StringCollection saSettings = new StringCollection();
					// A missing or unreadable file leaves the accepted defaults in place.
					if( aha.GoodFile( sIniPathAndName ) &&
						aha.GetFileStrings( saSettings, sIniPathAndName ) )
					{
						if( mSettingDataMode ==
							enumSettingDataMode.unrealTournamentINI )
						{
							// Only the lines between this add-on's section header and the next
							// blank line or section header are kept, so the shared file's other
							// sections never reach the settings row. A missing section leaves the
							// list empty and the defaults stand.
							int iindex = saSettings.IndexOf( GetINISection() );
							if( iindex == -1 )
							{
								saSettings.Clear();
							}
							else
							{
								StringCollection saTemp = new StringCollection();
								++iindex;
								while( iindex < saSettings.Count )
								{
									if( saSettings[ iindex ] != "" && !saSettings[ iindex ].StartsWith( "[" ) )
										saTemp.Add( saSettings[ iindex ] );
									else
										break;
									++iindex;
								}
								saSettings = saTemp;
							}
						}

						// Filling the row fires ColumnChanged, which enables Apply. Accepting the
						// values and then checking HasChanges separates values that were only read
						// from values the bad-data handler corrected. Apply is turned off only
						// when nothing was corrected.
						if( saSettings.Count > 0 )
						{
							aha.FillRowFromStrings( dtSetting, saSettings );

							dsSetting.AcceptChanges();
							string s = GoodData();
							if( s != "" && OnSettingFileHasBadData != null )
								OnSettingFileHasBadData( dr, s );

							SettingsEndEdit();
							if( dsSetting.HasChanges() )
								NoteLabel.Text = "Note: at least one of the values in " + GetININame() + " was invalid and has been corrected.";
							else
								ApplyButton.Enabled = false;
						}
						else
							SettingsEndEdit();
					}
				}

				// Loads the add-on's help page from the application's HTM directory;
				// webAbout_DocumentCompleted can fall back to a .txt file.
				webAbout.Navigate( aha.IncludeBackSlash( global.gExeDir + global.HTM_DIRECTORY )
													+ mMutatorName + ".htm" );

				if( OnAfterFormLoad != null )
					OnAfterFormLoad( sender, e );

				// Selecting the first item fires lstTree_SelectedIndexChanged, which puts the
				// first panel on screen.
				if( lstTree.Items.Count > 0 )
					lstTree.SelectedIndex = 0;
			}
			catch( Exception ex )
			{
				aha.doException( ex );
			}
		}
		/// <summary>
		/// Closes the form that Load marked for closing. The flag is cleared before Close.
		/// </summary>
		private void baseMutator_Shown( object sender, EventArgs e )
		{
			if( mClose )
			{
				mClose = false;
				this.Close();
			}
		}
		private void lstTree_SelectedIndexChanged( object sender, EventArgs e )
		{
			if( lstTree.SelectedIndex == -1 )
				return;

			treeItem ti = (treeItem)lstTree.SelectedItem;
			// Reselecting the item that is already shown does nothing; the comparison uses panel
			// names.
			if( mLoadedPanel != null && ti.mPanel.Name == mLoadedPanel.Name )
				return;

			// Returns the shown panel to its tab page before the new one is moved in, so each
			// panel keeps a single home between switches.
			if( mFreeTab != null && mLoadedPanel != null )
			{
				pnlBase.Controls.Remove( mLoadedPanel );
				mFreeTab.Controls.Add( mLoadedPanel );
				mFreeTab = null;
				mLoadedPanel = null;
			}

			// Refreshes the publish, uscript and settings rows before the file status panel is
			// shown. The UT system row is refreshed elsewhere.
			if( ti.TreeType == enumTreeType.fileStatus )
			{
				for( int iItemLoop = 0; iItemLoop < lstFileStatus.Items.Count;
					++iItemLoop )
				{
					enumFileStatusType fst = ( ( lstFileStatus.Items[ iItemLoop ]
						.Tag as fileStatusItem ).FileStatusType );
					if( fst == enumFileStatusType.publish )
					{
						UpdateSystemFileStatus( enumFileStatusType.publish,
							"copied to" );
					}
					else if( fst == enumFileStatusType.uscript )
					{
						UpdateSystemFileStatus( enumFileStatusType.uscript,
							"copied to" );
					}
					else if( fst == enumFileStatusType.settings ||
						fst == enumFileStatusType.utSettings )
					{
						UpdateSettingFileStatus();
					}
				}
			}

			if( OnBeforeLoadPanel != null )
				OnBeforeLoadPanel( ti.TreeType );
			SwitchPanels( ti.mTabPage, ti.mPanel );
			if( OnAfterLoadPanel != null )
				OnAfterLoadPanel( ti.TreeType );
		}
		private void btnApply_Click( object sender, EventArgs e )
		{
			DoApply();
		}
		private void btnClose_Click( object sender, EventArgs e )
		{
			// Close raises FormClosing, which calls DoClose again. After a save or a rejection the
			// default CheckForChanges finds no changes, so the user is not asked twice.
			if( DoClose() )
				Close();
		}
		private void chkApplyUT_CheckedChanged( object sender, EventArgs e )
		{
			if( !mDoApplyUTChange )
				return;

			// The UT system status depends on the checkbox: missing keys are shown yellow when
			// they will be written and red when they will not.
			UpdateUTFileStatus();
			// Turning the option on enables Apply so the keys can be written even when no setting
			// changed.
			if( chkApplyUT.Checked && !btnApply.Enabled )
				btnApply.Enabled = true;

			dad().SetWriteToUTPreference( mMutatorType, chkApplyUT.Checked );
		}
		protected override bool ProcessDialogKey( Keys keyData )
		{
			// Ctrl+S applies only while Apply is enabled, otherwise the key goes to the base
			// handler. Ctrl+T moves focus to the tree list. The check needs Control alone, so
			// Ctrl+Shift+S does not match.
			Keys key = keyData & Keys.KeyCode;

			if( ModifierKeys == Keys.Control )
			{
				if( key == Keys.S )
				{
					if( btnApply.Enabled )
					{
						DoApply();
						return true;
					}
				}
				else if( key == Keys.T )
				{
					lstTree.Focus();
					return true;
				}
			}

			return base.ProcessDialogKey( keyData );
		}
		private void baseMutator_FormClosing( object sender, FormClosingEventArgs e )
		{
			e.Cancel = !DoClose();
		}
		/// <summary>
		/// Closing validates only the active control, as on .NET. Mono's Form validates every
		/// child on close, and each binding then writes its value back, so the settings would
		/// count as changed after every save.
		/// </summary>
		public override bool ValidateChildren()
		{ return Validate(); }
		private void webAbout_DocumentCompleted( object sender, WebBrowserDocumentCompletedEventArgs e )
		{
			// The page is replaced by the .txt version when a loaded .htm page lacks the expected
			// body id. The .txt address does not end in "htm", so the fallback does not navigate
			// again.
			if( webAbout.Document == null || webAbout.Document.Body == null )
				return;

			if( e.Url.ToString().EndsWith( "htm" ) &&
				webAbout.Document.Body.Id != "AuthorMutatorEdPage" )
			{
				webAbout.Navigate( aha.IncludeBackSlash( global.gExeDir + global.HTM_DIRECTORY )
													+ mMutatorName + ".txt" );
				}
		}

		/************   use these in inherited overriding functions   ************/
		protected void DoColumnChanged( object sender, DataColumnChangeEventArgs e )
		{ ApplyButton.Enabled = true; }

		/// <summary>
		/// Commits any pending edit on the single settings row so that HasChanges sees it. Does
		/// nothing when the table is empty.
		/// </summary>
		protected void SettingsEndEdit()
		{ if( dtSetting.Rows.Count > 0 ) dtSetting.Rows[ 0 ].EndEdit(); }

		/// <summary>
		/// Merges the lstUT lines into the UT INI. A "[...]" line sets the current section, and
		/// each later non-blank line is a key line for it. Lines before the first section are
		/// ignored. Returns false if the directory or file is missing, unreadable, or writing
		/// throws.
		/// </summary>
		protected bool WriteToUT()
		{
			string sCurrentSection = "";
			StreamWriter swOutput = null;
			StringCollection scFile = null;

			try
			{
				string sUTSystemDirectory = UT.DoUTSystemDirectorySafetyCheck
					( dad().GetSetting( dad().utDirectory ) );
				if( sUTSystemDirectory == "" )
					return false;
				sUTSystemDirectory += UT.UT_INI;
				if( !aha.GoodFile( sUTSystemDirectory ) )
					return false;

				scFile = new StringCollection();
				if( !aha.GetFileStrings( scFile, sUTSystemDirectory ) )
					return false;

				int iOriginalCount = scFile.Count;
				for( int iRowLoop = 0;
					iRowLoop < lstUT.Items.Count; ++iRowLoop )
				{
					string sUTString = lstUT.Items[ iRowLoop ].ToString();
					if( sUTString.StartsWith( "[" ) && sUTString.EndsWith( "]" ) )
					sCurrentSection = sUTString;
					else if( sUTString != "" && sCurrentSection != "" )
					{
						//what is the index of the Section in question
						int sectionIndex = scFile.IndexOf( sCurrentSection );
						if( sectionIndex == -1 )
						{
							scFile.Add( "" );
							scFile.Add( sCurrentSection );
							scFile.Add( sUTString );
						}
						else
						{
							++sectionIndex;
							bool foundIt = false;
							bool foundNextSection = false;
							int firstBlankIndex = -1;
							// Scans the section body for an exact whole-line match. It also
							// records the first blank line, or the next header, as the insert
							// point. Example: "[A]","x=1","","[B]" with "y=2" gives insert point 2
							// and the result "[A]","x=1","y=2","","[B]".
							while( !foundIt && !foundNextSection && sectionIndex < scFile.Count )
							{
								foundIt = scFile[ sectionIndex ] == sUTString;
								if( !foundIt )
								{
									foundNextSection = scFile[ sectionIndex ].StartsWith( "[" )
										&& scFile[ sectionIndex ].EndsWith( "]" );
									if( firstBlankIndex == -1 )
									 if( ( foundNextSection || scFile[ sectionIndex ] == "" ) )
											firstBlankIndex = sectionIndex;
									++sectionIndex;
								}
							}
							if( !foundIt )
							{
								// With no blank line and no following header, the key goes at the
								// end of the file.
								if( firstBlankIndex == -1 )
									firstBlankIndex = sectionIndex;
								scFile.Insert( firstBlankIndex, sUTString );
							}
						}
					}
				}

				// Lines are only ever inserted, so an unchanged count means every key was already
				// present and the file is not rewritten.
				if( iOriginalCount != scFile.Count )
				{
					swOutput = new StreamWriter( sUTSystemDirectory );
					for( int iRowLoop = 0; iRowLoop < scFile.Count; ++iRowLoop )
						swOutput.WriteLine( scFile[ iRowLoop ] );
					swOutput.Close();
				}
			}
			catch { return false; }
			finally
			{
				if( swOutput != null )
					swOutput.Close();
				swOutput = null;
				scFile = null;
			}
			UpdateUTFileStatus();
			return true;
		}

		protected treeItem GetTreeItemByType( enumTreeType ATreeType )
		{
			int iIndex = GetTreeItemIndexByType( ATreeType );
			return iIndex == -1 ? null : lstTree.Items[ iIndex ] as treeItem;
		}
		/// <summary>
		/// Returns the position of the first tree item of the given type, or -1. Every list item is
		/// expected to be a treeItem.
		/// </summary>
		protected int GetTreeItemIndexByType( enumTreeType ATreeType )
		{
			bool bFound = false;
			for( int iItemLoop = 0; !bFound && iItemLoop < lstTree.Items.Count;
				++iItemLoop )
			{
				bFound = (lstTree.Items[ iItemLoop ] as treeItem).TreeType ==
					ATreeType;
				if( bFound )
					return iItemLoop;
			}
			return -1;
		}

		protected treeItem AddTreeItem( enumTreeType ATreeType )
		{ return AddTreeItem( ATreeType, "" ); }
		protected treeItem AddTreeItem( enumTreeType ATreeType,
			string ADisplayText )
		{ return InsertTreeItem( ATreeType, -1, ADisplayText ); }

		protected treeItem InsertTreeItem( enumTreeType ATreeType, int AIndex )
		{ return InsertTreeItem( ATreeType, AIndex, "" ); }
		/// <summary>
		/// Maps a built-in type to its tab page, panel and value string; an empty display text
		/// falls back to the value. Unknown types return null and add nothing.
		/// </summary>
		protected treeItem InsertTreeItem( enumTreeType ATreeType, int AIndex,
			string ADisplayText )
		{
			TabPage tp;
			Panel pnl;
			string sValue;

			switch( ATreeType )
			{
				case enumTreeType.settings:
					tp = tabSetting;
					pnl = pnlSettingBase;
					sValue = TREE_SETTINGS;
					if( ADisplayText == "" )
						ADisplayText = sValue;
					break;
				case enumTreeType.system:
					tp = tabUT;
					pnl = pnlUTBase;
					sValue = TREE_SYSTEM;
					if( ADisplayText == "" )
						ADisplayText = sValue;
					break;
				case enumTreeType.fileStatus:
					tp = tabFileStatus;
					pnl = pnlFileBase;
					sValue = TREE_FILE_STATUS;
					if( ADisplayText == "" )
						ADisplayText = sValue;
					break;
				case enumTreeType.help:
					tp = tabAbout;
					pnl = pnlAboutBase;
					sValue = TREE_HELP;
					if( ADisplayText == "" )
						ADisplayText = sValue;
					break;
				default:
					return null;
			}

			treeItem ti =
			  new treeItem( ATreeType, tp, pnl, sValue, ADisplayText );
			InsertTreeItem( ti, AIndex );
			return ti;
		}
		protected treeItem InsertTreeItem( enumTreeType ATreeType,
			TabPage ATabPage, Panel APanel,
			string AValue, string AText, int AIndex )
		{
			treeItem ti = new treeItem( ATreeType, ATabPage, APanel, AValue, AText );
			InsertTreeItem( ti, AIndex );
			return ti;
		}
		protected treeItem InsertTreeItem( treeItem AItem, int AIndex )
		{
			// Any index outside the list, including -1, appends the item.
			if( AIndex >= 0 && AIndex < lstTree.Items.Count )
				lstTree.Items.Insert( AIndex, AItem );
			else
				lstTree.Items.Add( AItem );
			return AItem;
		}

		/// <summary>
		/// Shows the row red with the pending action when its file is not in the UT system
		/// directory, and green when it is. Only used for the publish and uscript rows, whose name
		/// column holds a real file name. Returns silently when the directory check fails.
		/// </summary>
		protected void UpdateSystemFileStatus( enumFileStatusType AFileType,
			string APendingAction )
		{
			ListViewItem lviStatus = GetFileStatusItemByType( AFileType );
			if( lviStatus != null )
			{
				//quietly get directory
				//if it doesn't exist, bail as soon as possible
				string sUTSystemDirectory = UT.DoUTSystemDirectorySafetyCheck
					( dad().GetSetting( dad().utDirectory ) );
				if( sUTSystemDirectory == "" )
					return;

				string sText = lviStatus
					.SubItems[ INDEX_FILE_NAME ].Text;
				if( !aha.GoodFile( sUTSystemDirectory + sText ) )
				{
					lviStatus.SubItems[ INDEX_FILE_STATUS ].Text =
						"This file will be " + APendingAction + " the \"" + sUTSystemDirectory +
						"\" directory.";
					lviStatus.ImageIndex = GetIconIndex( "icoRedCircle" );
				}
				else
				{
					lviStatus.SubItems[ INDEX_FILE_STATUS ].Text =
						"This file exists in the \"" + sUTSystemDirectory + "\" directory.";
					lviStatus.ImageIndex = GetIconIndex( "icoGreenCircle" );
				}
			}
		}

		protected void UpdateUTFileStatus()
		{ UpdateUTFileStatus( null ); }
		/// <summary>
		/// Checks that every lstUT key line is present in its section of the UT INI, parsing the
		/// list the same way as WriteToUT. Defaults to the UT system row and returns when that row
		/// does not exist. An empty lstUT counts as all keys present.
		/// </summary>
		protected void UpdateUTFileStatus( ListViewItem AItem )
		{
			if( AItem == null )
			{
				AItem = GetFileStatusItemByType( enumFileStatusType.utSystem );
				if( AItem == null )
					return;
			}

			StringCollection scFile = null;

			try
			{
				string sUTSystemDirectory = UT.DoUTSystemDirectorySafetyCheck
						( dad().GetSetting( dad().utDirectory ) );
				if( sUTSystemDirectory == "" )
				{
					AItem.SubItems[ INDEX_FILE_STATUS ].Text = "Could not find this directory: " +
						sUTSystemDirectory;
					AItem.ImageIndex = GetIconIndex( "icoRedCircle" );
					return;
				}

				sUTSystemDirectory += UT.UT_INI;
				if( !aha.GoodFile( sUTSystemDirectory ) )
				{
					AItem.SubItems[ INDEX_FILE_STATUS ].Text = "Could not find this file: " +
						sUTSystemDirectory;
					AItem.ImageIndex = GetIconIndex( "icoRedCircle" );
					return;
				}

				scFile = new StringCollection();
				if( !aha.GetFileStrings( scFile, sUTSystemDirectory ) )
				{
					AItem.SubItems[ INDEX_FILE_STATUS ].Text = "Could not open this file for reading: " +
						sUTSystemDirectory;
					AItem.ImageIndex = GetIconIndex( "icoRedCircle" );
					return;
				}

				string sCurrentSection = "";
				bool keyMissing = false;
				// The loop stops at the first missing key or missing section.
				for( int iRowLoop = 0;
					iRowLoop < lstUT.Items.Count && !keyMissing; ++iRowLoop )
				{
					string sUTString = lstUT.Items[ iRowLoop ].ToString();
					if( sUTString.StartsWith( "[" ) && sUTString.EndsWith( "]" ) )
						sCurrentSection = sUTString;
					else if( sUTString != "" && sCurrentSection != "" )
					{
						//what is the index of the Section in question
						int sectionIndex = scFile.IndexOf( sCurrentSection );
						if( sectionIndex == -1 ) //the Section doesn't exist
							keyMissing = true;
						else
						{
							++sectionIndex;
							bool foundIt = false;
							bool foundNextSection = false;
							while( !foundIt && !foundNextSection && sectionIndex < scFile.Count )
							{
								foundIt = scFile[ sectionIndex ] == sUTString;
								if( !foundIt )
								{
									foundNextSection = scFile[ sectionIndex ].StartsWith( "[" )
										&& scFile[ sectionIndex ].EndsWith( "]" );
									++sectionIndex;
								}
							}
							keyMissing = !foundIt;
						}
					}
				}

				// Yellow means Apply will write the missing keys, red means they will stay
				// missing, and green means all keys are present.
				if( keyMissing )
				{
					if( chkApplyUT.Checked )
					{
						AItem.SubItems[ INDEX_FILE_STATUS ].Text = "The required keys will be written to this file";
						AItem.ImageIndex = GetIconIndex( "icoYellowCircle" );
					}
					else
					{
						AItem.SubItems[ INDEX_FILE_STATUS ].Text = "The required keys are not in this file";
						AItem.ImageIndex = GetIconIndex( "icoRedCircle" );
					}
				}
				else
				{
					AItem.SubItems[ INDEX_FILE_STATUS ].Text = 
						"The required keys are present in this file";
					AItem.ImageIndex = GetIconIndex( "icoGreenCircle" );
					return;
				}
			}
			catch
			{
				AItem.SubItems[ INDEX_FILE_STATUS ].Text =
					"An error was encountered when attempting to read this file";
				AItem.ImageIndex = GetIconIndex( "icoRedCircle" );
				return;
			}
			finally
			{ if( scFile != null ) scFile = null; }
		}

		/// <summary>
		/// Example: name Foo and version 201 give "[Foo201.Foo]" and "Foo.ini".
		/// </summary>
		protected string GetINISection()
		{ return "[" + mMutatorName + mMutatorVersion + "." + mMutatorName + "]"; }
		protected string GetININame()
		{ return ( mMutatorName + ".ini" ); }

		/// <summary>
		/// Joins every column value of the row with the separator, with DBNull as empty text, then
		/// drops the trailing separator. Example: "a", DBNull, "c" with "," gives "a,,c". With no
		/// columns the result is "".
		/// </summary>
		protected string MakeString( DataTable dt, int ARowIndex,
			string ASeparator )
		{
			int iColumnLoop;
			string sValue = "";
			for( iColumnLoop = 0;
				iColumnLoop < dt.Columns.Count; ++iColumnLoop )
			{
				if( !( dt.Rows[ ARowIndex ][ dt.Columns[ iColumnLoop ] ]
					  is DBNull ) )
					sValue += dt.Rows[ ARowIndex ][ dt.Columns[ iColumnLoop ] ].ToString();
				sValue += ASeparator;
			}
			if( sValue.EndsWith( ASeparator ) )
				sValue = sValue.Substring( 0, sValue.Length - ASeparator.Length );
			return sValue;
		}

		/// <summary>
		/// Returns the first row whose fileStatusItem tag has the given type, or null.
		/// </summary>
		protected ListViewItem GetFileStatusItemByType
			( enumFileStatusType AFileType )
		{
			bool bFound = false;
			for( int iItemLoop = 0; !bFound && iItemLoop < lstFileStatus.Items.Count;
				++iItemLoop )
			{
				bFound = ( lstFileStatus.Items[ iItemLoop ].Tag as fileStatusItem )
					.FileStatusType == AFileType;
				if( bFound )
					return lstFileStatus.Items[ iItemLoop ];
			}
			return null;
		}

		/// <summary>
		/// Returns -1 when the key is not in imgMain.
		/// </summary>
		protected int GetIconIndex( string AIconKey )
		{ return imgMain.Images.IndexOfKey( AIconKey ); }

		/// <summary>
		/// Looks in the add-on's folder under the application's mutator directory. It returns the
		/// full path of the first file whose name starts with the add-on name and ends in ".u", in
		/// the order DirectoryGetFiles gives. On any failure it shows a warning and returns "".
		/// </summary>
		protected string GetUScriptPath()
		{
			string sPath = global.gExeDir + global.MUTATOR_DIRECTORY + @"\" +
				mMutatorName + @"\";
			if( !aha.GoodDirectory( sPath ) )
			{
				aha.doMsg( MessageBoxIcon.Warning, "Could not find this directory: " + Environment.NewLine +
					Environment.NewLine + sPath + Environment.NewLine + Environment.NewLine +
					"Please ensure this directory exists." );
				return "";
			}

			StringCollection sc = new StringCollection();
			sc.AddRange( aha.DirectoryGetFiles( sPath ) );

			bool bFound = false;
			for( int iLoop = 0; !bFound && iLoop < sc.Count; ++iLoop )
			{
				string sTempPath = sc[ iLoop ];
				if( sTempPath.LastIndexOfAny( new char[] { '\\', '/' } ) != -1 )
					sTempPath = sTempPath.Substring( sTempPath.LastIndexOfAny( new char[] { '\\', '/' } ) + 1 );
				bFound = ( sTempPath.StartsWith( mMutatorName ) && sTempPath.EndsWith( ".u" ) );
				if( bFound )
					return sc[ iLoop ];
			}
			aha.doMsg( MessageBoxIcon.Warning, "Could not find the compiled uscript file for " +
			mMutatorName + " in this directory:" + Environment.NewLine + Environment.NewLine + sPath +
			 Environment.NewLine + Environment.NewLine +
			"This file should have come with the install. Try reinstalling this application." );
			return "";
		}

		/// <summary>
		/// The "as" cast gives null when the MDI parent is missing or is not an acme.
		/// </summary>
		protected acme dad()
		{ return base.MdiParent as acme; }

		/// <summary>
		/// Builds the display file name for each status type. Both UT INI rows use the same file
		/// name with a suffix that tells them apart, so those names are not real paths. Rows start
		/// with the burn icon and empty status text; unknown types add nothing and return null.
		/// </summary>
		protected ListViewItem AddFileStatusItem( enumFileStatusType AFileType )
		{
			string sFileName;
			switch( AFileType )
			{
				case enumFileStatusType.uscript:
					sFileName = mMutatorName + mMutatorVersion + ".u";
					break;
				case enumFileStatusType.publish:
					sFileName = mMutatorName + mMutatorVersion + ".int";
					break;
				case enumFileStatusType.settings:
					sFileName = GetININame();
					break;
				case enumFileStatusType.utSystem:
					sFileName = UT.UT_INI + "  (system)";
					break;
				case enumFileStatusType.utSettings:
					sFileName = UT.UT_INI + "  (settings)";
					break;
				default:
					return null;
			}
			return AddFileStatusItem( GetIconIndex( "icoBurnCircle" ), sFileName, "", AFileType );
		}

		protected ListViewItem AddFileStatusItem( int AIconIndex, string AFileName,
			string AStatus, enumFileStatusType AFileType )
		{
			fileStatusItem fsi = new fileStatusItem( AFileType, AFileName );

			ListViewItem lvi = new ListViewItem();
			lvi.ImageIndex = AIconIndex;
			lvi.Text = "";
			// The tag lets GetFileStatusItemByType find the row by type. The two sub-items land at
			// INDEX_FILE_NAME and INDEX_FILE_STATUS.
			lvi.Tag = fsi;
			AddListViewSubItem( lvi, AFileName );
			AddListViewSubItem( lvi, AStatus );
			lstFileStatus.Items.Add( lvi );
			return lvi;
		}

		protected void AddListViewSubItem( ListViewItem lvi, string AText )
		{ AddListViewSubItem( lvi, AText, "" ); }
		protected void AddListViewSubItem( ListViewItem lvi, string AText,
			string ATag )
		{
			ListViewItem.ListViewSubItem lvsi =
				 new ListViewItem.ListViewSubItem();
			lvsi.Text = AText;
			lvsi.Tag = ATag;
			lvi.SubItems.Add( lvsi );
		}

		protected void SafeAddINTFile()
		{
			string sTargetPath = UT.DoUTSystemDirectorySafetyCheck
					( dad().GetSetting( dad().utDirectory ) );
			if( sTargetPath == "" )
				return;
			string sINT = aha.IncludeBackSlash( sTargetPath ) +
				mMutatorName + mMutatorVersion + ".int";

			// An existing .int file is never touched. A new one gets a [Public] header and one
			// Object line that registers Foo201.Foo (for name Foo and version 201) as an
			// Engine.Mutator class.
			if( !aha.GoodFile( sINT ) )
			{
				if( !aha.CreateFile( sINT ) )
					return;

				try
				{
					using( StreamWriter sw = new StreamWriter( sINT ) )
					{
						sw.WriteLine( "[Public]" );
						sw.WriteLine( "Object=(Name=" +
						   mMutatorName + mMutatorVersion + "." +
						   mMutatorName +
						   ",Class=Class,MetaClass=Engine.Mutator,Description=\"" +
						   mMutatorName + mMutatorVersion + "\")" );
					}
				}
				catch( Exception e )
				{
					aha.doException( e );
					return;
				}
				ListViewItem lvi = GetFileStatusItemByType
								 ( enumFileStatusType.publish );
				if( lvi != null )
				{
					lvi.SubItems[ INDEX_FILE_STATUS ].Text =
						"This file exists in the \"" + sTargetPath + "\" directory.";
					lvi.ImageIndex = GetIconIndex( "icoGreenCircle" );
				}
			}
		}
		protected void SafeAddUScript()
		{
			string sTargetPath = UT.DoUTSystemDirectorySafetyCheck
					( dad().GetSetting( dad().utDirectory ) );
			if( sTargetPath == "" )
				return;
			string sUScript = aha.IncludeBackSlash( sTargetPath ) + mMutatorName + mMutatorVersion + ".u";

			// Copies the add-on's .u file into the UT system directory only when no file of that
			// name is there yet, and marks the uscript row green on success.
			if( !aha.GoodFile( sUScript ) )
			{
				string sTemp = GetUScriptPath();
				if( sTemp != "" )
				{
					try
					{
						System.IO.File.Copy( sTemp, sUScript );
						ListViewItem lvi = GetFileStatusItemByType
										 ( enumFileStatusType.uscript );
						if( lvi != null )
						{
							lvi.SubItems[ INDEX_FILE_STATUS ].Text =
								"This file exists in the \"" + sTargetPath + "\" directory.";
							lvi.ImageIndex = GetIconIndex( "icoGreenCircle" );
						}
					}
					catch( Exception e )
					{
						aha.doException( e );
					}
				}
			}
		}

		/// <summary>
		/// Validation failure shows the problem list and saves nothing. Otherwise the settings are
		/// saved before their status is refreshed, so the status reflects the accepted row; then
		/// the .int and .u files are added, and the UT keys are written only when the option is on
		/// and a system tree item exists.
		/// </summary>
		private void DoApply()
		{
			string s = GoodData();
			if( s != "" )
				ShowGoodDataResult( s );
			else
			{
				SaveSettings();
				if( mSettingDataMode == enumSettingDataMode.selfINI
				 || mSettingDataMode == enumSettingDataMode.unrealTournamentINI )
					UpdateSettingFileStatus();
				SafeAddINTFile();
				SafeAddUScript();
				if( chkApplyUT.Checked && GetTreeItemIndexByType( enumTreeType.system ) != -1
				 && !WriteToUT() )
					aha.doMsg( MessageBoxIcon.Hand, "Sorry, could not write the keys to " + UT.UT_INI + "." );
			}
		}

		/// <summary>
		/// Moves the panel out of its tab page into pnlBase and records both, so
		/// lstTree_SelectedIndexChanged can return it on the next switch.
		/// </summary>
		private void SwitchPanels( TabPage ASourceTab, Panel ASourcePanel )
		{
			ASourceTab.Controls.Remove( ASourcePanel );
			mFreeTab = ASourceTab;
			pnlBase.Controls.Add( ASourcePanel );
			mLoadedPanel = ASourcePanel;
		}

		/************   override these in inherited classes   ************/
		protected virtual string GoodData()
		{ return ""; }
		/// <summary>
		/// None means nothing to ask, either because the data set is not used or because there are
		/// no pending changes. Otherwise the user's Yes, No or Cancel is returned, and No throws
		/// the edits away.
		/// </summary>
		protected virtual DialogResult CheckForChanges()
		{
			DialogResult dr = DialogResult.None;
			if( !mUseSettingDataSet )
			{
				aha.doMsg( MessageBoxIcon.Warning, "(!mUseSettingDataSet), so you should be overriding CheckForChanges() " +
					"in the inherited class." );
				return dr;
			}

			SettingsEndEdit();
			if( !dsSetting.HasChanges() ) return dr;

			dr = MessageBox.Show( "Do you wish to save your changes?",
				mMutatorName, MessageBoxButtons.YesNoCancel,
				MessageBoxIcon.Question );
			if( dr == DialogResult.No )
				dtSetting.RejectChanges();
			return dr;
		}
		/// <summary>
		/// Resolves the target file for the data mode. The add-on's own INI is created when
		/// missing, while the UT INI must already exist. Any failure returns without saving, which
		/// leaves Apply enabled.
		/// </summary>
		protected virtual void SaveSettings()
		{
			string sTargetPath = UT.DoUTSystemDirectorySafetyCheck
					( dad().GetSetting( dad().utDirectory ) );
			if( sTargetPath == "" )
				return;
			string sSettings;
			switch( mSettingDataMode )
			{
				case enumSettingDataMode.selfINI:
					sSettings = sTargetPath + GetININame();
					if( !aha.GoodFile( sSettings ) &&
					   !aha.CreateFile( sSettings ) )
						return;
					break;
				case enumSettingDataMode.unrealTournamentINI:
					sSettings = sTargetPath + UT.UT_INI;
					if( !aha.GoodFile( sSettings ) )
					{
						aha.doMsg( MessageBoxIcon.Hand, "Sorry, could not save " +
							"settings, I could not find this file: " + sSettings );
						return;
					}
					break;
				default:
				   return;
			}
			SaveSettings( sSettings );
		}
		/// <summary>
		/// Reads the existing lines before the writer opens the file, so an unreadable file is
		/// returned on without being changed.
		/// </summary>
		protected virtual void SaveSettings( string APathAndFile )
		{
			if( !mUseSettingDataSet )
			{
				aha.doMsg( MessageBoxIcon.Warning, "(!mUseSettingDataSet), so you should be overriding SaveSettings " +
					"in the inherited class." );
				return;
			}

			StreamWriter swOut = null;
			StringCollection saFile = null;

			try
			{
				SettingsEndEdit();

				saFile = new StringCollection();
				if( !aha.GetFileStrings( saFile, APathAndFile ) )
					return;

				swOut = new StreamWriter( APathAndFile );

				// Own INI: the whole file becomes the section header plus one name=value line per
				// column in column order. It is then padded with blank lines up to the old line
				// count. Example: 10 old lines and 3 columns give 4 written lines plus 6 blanks.
				if( mSettingDataMode == enumSettingDataMode.selfINI )
				{
					int iDataSetCount = 0;
					swOut.WriteLine( GetINISection() );
					++iDataSetCount;
					for( int iColumnLoop = 0;
						iColumnLoop < dtSetting.Columns.Count; ++iColumnLoop )
					{
						string sValue = "";
						if( !( dtSetting.Rows[ 0 ][ dtSetting.Columns[ iColumnLoop ] ]
							is DBNull ) )
							sValue = dtSetting.Rows[ 0 ][ dtSetting.Columns[ iColumnLoop ] ].ToString();

						swOut.WriteLine( dtSetting.Columns[ iColumnLoop ].ColumnName + "=" +
							sValue );
						++iDataSetCount;
					}
					for(; iDataSetCount < saFile.Count; ++iDataSetCount )
						swOut.WriteLine( "" );
				}
				else if( mSettingDataMode == enumSettingDataMode.unrealTournamentINI )
				{
					int iFileDataCount = saFile.Count;

					//strip off the old mMutator[Version].[mMutator] lines
					int iFileIndex = saFile.IndexOf( GetINISection() );
					if( iFileIndex != -1 )
					{
						do
						{ saFile.RemoveAt( iFileIndex ); }
						while( iFileIndex < saFile.Count
							 && (  saFile[ iFileIndex ] != "" && !saFile[ iFileIndex ].StartsWith( "[" )  ) );
					}

					if( saFile.Count > 0 && saFile[ saFile.Count - 1 ] != "" )
						saFile.Add( "" );
					saFile.Add( GetINISection() );
					for( int iColumnLoop = 0;
						iColumnLoop < dtSetting.Columns.Count; ++iColumnLoop )
					{
						string sValue = "";
						if( !( dtSetting.Rows[ 0 ][ dtSetting.Columns[ iColumnLoop ] ]
							is DBNull ) )
							sValue = dtSetting.Rows[ 0 ][ dtSetting.Columns[ iColumnLoop ] ].ToString();

						saFile.Add( dtSetting.Columns[ iColumnLoop ].ColumnName +
							"=" + sValue );
					}
					// Pads with blank lines so the file never gets shorter than it was.
					while( saFile.Count < iFileDataCount )
						saFile.Add( "" );

					for( int iLineCount = 0; iLineCount < saFile.Count;
						++iLineCount )
						swOut.WriteLine( saFile[ iLineCount ] );
				}
				swOut.Close();
				// Success is the only path that disables Apply, and DoClose depends on that.
				dtSetting.AcceptChanges();
				ApplyButton.Enabled = false;
				NoteLabel.Text = "";
			}
			catch( Exception e )
			{
				aha.doException( e, MessageBoxIcon.Hand,
					"An error was encountered while trying to save " +
					"the settings" );
			}
			finally
			{
				if( swOut != null )
					swOut.Close();
				swOut = null;
				saFile = null;
			}
		}
		/// <summary>
		/// Returns true when the form may close. Cancel keeps it open; Yes first validates and then
		/// saves.
		/// </summary>
		protected virtual bool DoClose()
		{
			DialogResult dr = CheckForChanges();
			if( dr == DialogResult.Cancel )
				return false;

			if( dr == DialogResult.Yes )
			{
				string s = GoodData();
				if( s != "" )
				{
					ShowGoodDataResult( s );
					return false;
				}
				// SaveSettings turns Apply off only once the file is written, so a failed save
				// keeps the form open with the edits.
				ApplyButton.Enabled = true;
				SaveSettings();
				return !ApplyButton.Enabled;
			}
			return true;
		}
		protected virtual void ShowGoodDataResult( string s )
		{
			if( s == "" )
				return;
			infoDlg infoframe = new infoDlg();
			infoframe.SetMessage( MessageBoxIcon.Hand,
				"The following data needs correcting.", s );
			infoframe.ShowDialog();
			return;
		}
		/// <summary>
		/// Updates the own-INI row when one exists, otherwise the UT settings row, and returns when
		/// neither exists. Red means missing, yellow means pending changes or a partial match, and
		/// green means the file is present and up to date.
		/// </summary>
		protected virtual void UpdateSettingFileStatus()
		{
			ListViewItem lvi;
			bool isSelf = true;
			lvi = GetFileStatusItemByType( enumFileStatusType.settings );
			if( lvi == null )
			{
				isSelf = false;
				lvi = GetFileStatusItemByType( enumFileStatusType.utSettings );
			}
			if( lvi == null )
				return;

			//inner proc safe check : there is a ut directory
			string sTargetLocation = UT.DoUTSystemDirectorySafetyCheck( dad().GetSetting( dad().utDirectory ) );
			if( sTargetLocation == "" )
				return;

			if( isSelf )
			{
				if( !aha.GoodFile( sTargetLocation + GetININame() ) )
				{
					lvi.SubItems[ INDEX_FILE_STATUS ].Text =
						"This file will be created in the \"" + sTargetLocation + "\" directory.";
					lvi.ImageIndex = GetIconIndex( "icoRedCircle" );
				}
				else
				{
					SettingsEndEdit();
					if( dsSetting.HasChanges() )
					{
						lvi.SubItems[ INDEX_FILE_STATUS ].Text =
							"This file exists and has pending changes.";
						lvi.ImageIndex = GetIconIndex( "icoYellowCircle" );
					}
					else
					{
						lvi.SubItems[ INDEX_FILE_STATUS ].Text =
							"This file exists in the \"" + sTargetLocation + "\" directory.";
						lvi.ImageIndex = GetIconIndex( "icoGreenCircle" );
					}
				}
			}
			else
			{
				bool utIniExists = aha.GoodFile( sTargetLocation + UT.UT_INI );
				if( !utIniExists )
				{
					lvi.SubItems[ INDEX_FILE_STATUS ].Text =
						"This file was not found in the \"" + sTargetLocation + "\" directory. Your settings will not be saved. " +
						"Are you sure you have specified a valid UT directory in Tools?";
					lvi.ImageIndex = GetIconIndex( "icoRedCircle" );
				}
				else
				{
					SettingsEndEdit();
					if( dsSetting.HasChanges() )
					{
						lvi.SubItems[ INDEX_FILE_STATUS ].Text =
							"The settings changes will be saved to this file.";
						lvi.ImageIndex = GetIconIndex( "icoYellowCircle" );
					}
					else
					{
						StringCollection sc = new StringCollection();
						if( !aha.GetFileStrings( sc, sTargetLocation + UT.UT_INI ) )
						{
							lvi.SubItems[ INDEX_FILE_STATUS ].Text =
								"An error was encountered when trying to read this file: " +
								sTargetLocation + UT.UT_INI;
							lvi.ImageIndex = GetIconIndex( "icoRedCircle" );
						}
						else
						{
							int siLoop = sc.IndexOf( GetINISection() );
							if( siLoop == -1 ) //section not in file
							{
								lvi.SubItems[ INDEX_FILE_STATUS ].Text =
									"The settings are not present in this file.";
								lvi.ImageIndex = GetIconIndex( "icoRedCircle" );
							}
							else
							{
								// Counts the lines in the section whose key matches a column name.
								// Example: 3 columns and 2 matching keys gives yellow; 0 matches
								// gives red.
								int totalHits = 0;
								++siLoop;
								while( siLoop < sc.Count && sc[ siLoop ] != ""
									&& !sc[ siLoop ].StartsWith( "[" ) )
								{
									string keyFromFile = aha.GetKey( sc[ siLoop ] );
									if( dtSetting.Columns.Contains( keyFromFile ) )
										++totalHits;
									++siLoop;
								}

								if( totalHits == 0 )
								{
									lvi.SubItems[ INDEX_FILE_STATUS ].Text =
										"The settings are not present in this file.";
									lvi.ImageIndex = GetIconIndex( "icoRedCircle" );
								}
								else if( totalHits < dtSetting.Columns.Count )
								{
									lvi.SubItems[ INDEX_FILE_STATUS ].Text =
										"A portion of the settings are present in this file.";
									lvi.ImageIndex = GetIconIndex( "icoYellowCircle" );
								}
								else
								{
									lvi.SubItems[ INDEX_FILE_STATUS ].Text =
										"The settings are present in this file.";
									lvi.ImageIndex = GetIconIndex( "icoGreenCircle" );
								}//close else
							}//close else
						}//close else
					}//close else
				}//close else
			}//close else
		}//close UpdateSettingFileStatus proc
	}
}
