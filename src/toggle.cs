/*
 * Edits the toggle mutator's ini file through a form: a single defaults row in dtDefault and one
 * row per map in dtMap, both bound to the form's controls. The base form raises OnBeforeFormLoad,
 * which registers the tree pages, and then OnAfterFormLoad, which adds the defaults row, reads the
 * file and normalises each value with the UT.Fix* helpers. The same load turns every "cMap[n]="
 * line into a dtMap row, splitting its comma list with StripValue. The user edits the rows through
 * the bindings set up in InitializeComponent. GoodData validates the rows with the same Fix
 * comparisons, and SaveSettings rewrites the file. CheckForChanges, SaveSettings and
 * UpdateSettingFileStatus call DefaultsEndEdit and MapsEndEdit before reading HasChanges or the
 * row values, so that edits still pending in a bound row are counted. Every method that reads the
 * defaults assumes the row at index 0 exists.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Specialized;

namespace taltaFen
{
	/// <summary>
	/// A form derived from baseMutator that relies on inherited members such as dad(), ApplyButton,
	/// NoteLabel, GetININame, GetINISection and the file-status list. Its behaviour comes from
	/// overriding CheckForChanges, GoodData, SaveSettings and UpdateSettingFileStatus, and from
	/// handling the two load events.
	/// </summary>
	public class toggle : taltaFen.baseMutator
	{
		#region "Variables"

		/// <summary>
		/// InitializeComponent builds the three data sets, binds the controls to them and
		/// subscribes the two load handlers. No file is read here; loading waits until the base
		/// form raises OnAfterFormLoad.
		/// </summary>
		public toggle()
		{
			InitializeComponent();
		}

		#region "Strings"

		/// <summary>
		/// Disposed in Dispose only when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Splits the fields of a map line on load, through StripValue, and joins them on save,
		/// through MakeString. Changing it changes the file format in both directions.
		/// </summary>
		private string Separator = ",";
		/// <summary>
		/// Key prefix of the per-map lines. Lines beginning with "cMap[" are read as map rows, and
		/// on save they are written back renumbered from zero as "cMap[0]=...", "cMap[1]=..." and
		/// so on.
		/// </summary>
		private string MAP_SETTING = "cMap";
		/// <summary>
		/// Label of the defaults tree item added in toggle_OnBeforeFormLoad.
		/// </summary>
		private string TREE_DEFAULTS = "defaults";
		/// <summary>
		/// Passed as both the name and the text of the map page's tree item.
		/// </summary>
		private string TREE_MAP_SPECIFIC = "map specific";
		/// <summary>
		/// This limits how many map lines are read on load, and how many maps btnAddMap_Click lets
		/// the list hold.
		/// </summary>
		private int MAX_MAPS_ALLOWED = 255;

		#endregion

		#region " Data Sets "

		/// <summary>
		/// Holds dtDefault, whose single row is written out column by column. Each ColumnName
		/// becomes the ini key (for example "cGameSpeed=1"), so renaming a column renames the key
		/// in the file.
		/// </summary>
		private System.Data.DataSet dsDefault;
		private System.Data.DataTable dtDefault;
		private System.Data.DataColumn bLogInfo;
		private System.Data.DataColumn bLogErrors;
		private System.Data.DataColumn DMTranslocator;
		private System.Data.DataColumn TDMTranslocator;
		private System.Data.DataColumn LMSTranslocator;
		private System.Data.DataColumn ASTranslocator;
		private System.Data.DataColumn CTFTranslocator;
		private System.Data.DataColumn DOMTranslocator;
		private System.Data.DataColumn cGameSpeed;
		private System.Data.DataColumn cAirControl;
		private System.Data.DataColumn cBotSkill;
		private System.Data.DataColumn cMinPlayers;
		private System.Data.DataColumn cFragLimit;
		private System.Data.DataColumn TDMMaxTeamScore;
		private System.Data.DataColumn CTFMaxTeamScore;
		private System.Data.DataColumn DOMMaxTeamScore;
		private System.Data.DataColumn cTimeLimit;
		private System.Data.DataColumn cWeaponStay;
		private System.Data.DataColumn cForceRespawn;
		private System.Data.DataColumn cForceTeamBalance;
		private System.Data.DataColumn cFriendlyFire;
		/// <summary>
		/// Holds dtMap, one row per map. On load the fields of a map line are assigned in the same
		/// order as dtMap's columns are declared: name, translocator, game speed, air control, bot
		/// skill, min players, max team score, time limit, weapon stay, force respawn, force team
		/// balance, friendly fire, frag limit, gravity.
		/// </summary>
		private System.Data.DataSet dsMap;
		private System.Data.DataTable dtMap;
		private System.Data.DataColumn dMapName;
		private System.Data.DataColumn dTranslocator;
		private System.Data.DataColumn dGameSpeed;
		private System.Data.DataColumn dAirControl;
		private System.Data.DataColumn dBotSkill;
		private System.Data.DataColumn dMinPlayers;
		private System.Data.DataColumn dFragLimit;
		private System.Data.DataColumn dTimeLimit;
		private System.Data.DataColumn dWeaponStay;
		private System.Data.DataColumn dForceRespawn;
		private System.Data.DataColumn dForceTeamBalance;
		private System.Data.DataColumn dFriendlyFire;
		/// <summary>
		/// Lookup list for both skill combos. The eight rows are added at load time, and the value
		/// column holds the string stored in cBotSkill or dBotSkill through the SelectedValue
		/// bindings.
		/// </summary>
		private System.Data.DataSet dsBotSkill;
		private System.Data.DataTable dtBotSkill;
		private System.Data.DataColumn eBotSkillValue;
		private System.Data.DataColumn eBotSkillDisplay;
		#endregion

		#region "Controls"

		private System.Windows.Forms.TabPage tabMap;
		private System.Windows.Forms.Panel pnlSetting;
		private System.Windows.Forms.GroupBox grpSetting;
		private System.Windows.Forms.ComboBox cboDOMTrans;
		private System.Windows.Forms.ComboBox cboCTFTrans;
		private System.Windows.Forms.ComboBox cboASTrans;
		private System.Windows.Forms.ComboBox cboLMSTrans;
		private System.Windows.Forms.ComboBox cboTDMTrans;
		private System.Windows.Forms.ComboBox cboDMTrans;
		private System.Windows.Forms.Label lblDOMTrans;
		private System.Windows.Forms.Label lblCTFTrans;
		private System.Windows.Forms.Label lblASTrans;
		private System.Windows.Forms.Label lblLMSTrans;
		private System.Windows.Forms.Label lblTDMTrans;
		private System.Windows.Forms.Label lblDMTrans;
		private System.Windows.Forms.TextBox txtAirControl;
		private System.Windows.Forms.TextBox txtGameSpeed;
		private System.Windows.Forms.Label lblAirControl;
		private System.Windows.Forms.Label lblGameSpeed;
		private System.Windows.Forms.Panel pnlRule;
		private System.Windows.Forms.GroupBox grpRule;
		private System.Windows.Forms.ComboBox cboWeaponStay;
		private System.Windows.Forms.Label lblWeaponStay;
		private System.Windows.Forms.TextBox txtFriendlyFire;
		private System.Windows.Forms.ComboBox cboForceTeamBalance;
		private System.Windows.Forms.ComboBox cboForceRespawn;
		private System.Windows.Forms.TextBox txtTimeLimit;
		private System.Windows.Forms.Label lblFriendlyFire;
		private System.Windows.Forms.Label lblForceTeamBalance;
		private System.Windows.Forms.Label lblForceRespawn;
		private System.Windows.Forms.Label lblTimeLimit;
		private System.Windows.Forms.TextBox txtDOMMaxTeamScore;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtCTFMaxTeamScore;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtTDMMaxTeamScore;
		private System.Windows.Forms.TextBox txtFragLimit;
		private System.Windows.Forms.Label lblMaxTeamScore;
		private System.Windows.Forms.Label lblFragLimit;
		private System.Windows.Forms.Panel pnlBotFill;
		private System.Windows.Forms.Panel pnlToggle;
		private System.Windows.Forms.Panel pnlBotTop;
		private System.Windows.Forms.GroupBox grpBot;
		private System.Windows.Forms.TextBox txtMinPlayers;
		private System.Windows.Forms.ComboBox cboSkillLevel;
		private System.Windows.Forms.Label lblMinPlayers;
		private System.Windows.Forms.Label lblBotSkill;
		private System.Windows.Forms.Panel pnlMapBase;
		private System.Windows.Forms.Panel pnlMapFill;
		private System.Windows.Forms.GroupBox grpMapSetting;
		private System.Windows.Forms.TextBox txtMapFragLimit;
		private System.Windows.Forms.TextBox txtMapFriendlyFire;
		private System.Windows.Forms.ComboBox cboMapForceTeamBalance;
		private System.Windows.Forms.ComboBox cboMapForceRespawn;
		private System.Windows.Forms.ComboBox cboMapWeaponStay;
		private System.Windows.Forms.TextBox txtMapTimeLimit;
		private System.Windows.Forms.TextBox txtMapMinPlayers;
		private System.Windows.Forms.ComboBox cboMapBotSkill;
		private System.Windows.Forms.ComboBox cboMapTranslocator;
		private System.Windows.Forms.TextBox txtMapAirControl;
		private System.Windows.Forms.TextBox txtMapGameSpeed;
		private System.Windows.Forms.Label lblMapFriendlyFire;
		private System.Windows.Forms.Label lblMapForceTeamBalance;
		private System.Windows.Forms.Label lblMapForceRespawn;
		private System.Windows.Forms.Label lblMapWeaponStay;
		private System.Windows.Forms.Label lblMapTimeLimit;
		private System.Windows.Forms.Label lblMapFragLimit;
		private System.Windows.Forms.Label lblMapMinPlayers;
		private System.Windows.Forms.Label lblMapBotSkill;
		private System.Windows.Forms.Label lblMapAirControl;
		private System.Windows.Forms.Label lblMapGameSpeed;
		private System.Windows.Forms.Label lblTranslocator;
		private System.Windows.Forms.Splitter splMapSplitter;
		private System.Windows.Forms.Panel pnlMapLeft;
		private System.Windows.Forms.GroupBox grpMap;
		private System.Windows.Forms.DataGridView dgvMap;
		private System.Windows.Forms.Panel pnlMapButtons;
		private System.Windows.Forms.Button btnDeleteMap;
		private System.Windows.Forms.Button btnEditMap;
		private System.Windows.Forms.Button btnAddMap;
		private System.Windows.Forms.GroupBox grpLog;
		private System.Windows.Forms.ComboBox cboLogErrors;
		private System.Windows.Forms.ComboBox cboLogInfo;
		private System.Windows.Forms.Label lblLogError;
		private System.Windows.Forms.Label lblLogInfo;
		private System.Windows.Forms.GroupBox grpOther;
		private System.Windows.Forms.TextBox txtGravity;
		private System.Windows.Forms.Label lblGravity;
		#endregion

		#endregion
		/// <summary>
		/// Gravity column of dtDefault. Its default is "1000", and it is checked with UT.FixGravity
		/// on load and in GoodData.
		/// </summary>
		private System.Data.DataColumn cGravity;
		/// <summary>
		/// Seventh column of dtMap. A map's max team score is read from the seventh field of its
		/// line.
		/// </summary>
		private System.Data.DataColumn dMaxTeamScore;
		private System.Windows.Forms.TextBox txtMapMaxTeamScore;
		private System.Windows.Forms.Label lblMapMaxTeamScore;
		private System.Windows.Forms.TextBox txtMapGravity;
		private System.Windows.Forms.Label lblMapGravity;
		/// <summary>
		/// Last column of dtMap. It takes the fourteenth field of a map line; any text after a
		/// fourteenth separator is left unread in Row.
		/// </summary>
		private System.Data.DataColumn dGravity;

		#region "BaseMutator Events"

		/// <summary>
		/// Runs before the setting and map files are loaded, so the mutator type and the selfINI
		/// mode are already set when the base form decides how to load and save.
		/// </summary>
		private void toggle_OnBeforeFormLoad(object sender, EventArgs e)
		{
			/*	Event happens before setting file or map files are loaded.
				Add Tree Items here.
			*/

			// Set the type of mutator.
			this.MutatorType = enumMutatorType.medToggle;
			// selfINI means this form reads and writes its own ini file, through GetININame in
			// teldeNor_OnAfterFormLoad and UpdateSettingFileStatus.
			this.mSettingDataMode = taltaFen.baseMutator.enumSettingDataMode.selfINI;

			this.AddTreeItem(enumTreeType.settings, TREE_DEFAULTS);

			this.AddTreeItem(enumTreeType.fileStatus);
			
			this.AddTreeItem(enumTreeType.help);

			// The map page is inserted at position 1 and shows pnlMapBase from tabMap.
			this.InsertTreeItem(enumTreeType.mapSpecific, this.tabMap, this.pnlMapBase, TREE_MAP_SPECIFIC, TREE_MAP_SPECIFIC, 1);
		}

		/// <summary>
		/// Fills the bot skill list and binds the combos and the grid. It then adds the defaults
		/// row and, if the ini file exists, loads it, corrects bad values and builds the map rows.
		/// Any exception is passed to aha.doException, so a failure part way through leaves
		/// whatever rows were already added.
		/// </summary>
		private void teldeNor_OnAfterFormLoad(object sender, EventArgs e)
		{
			/*	Event happens after setting file or map files are loaded.
			 */

			string ini_path;
			string Row;
			DataRow dr;
			// Set to null up front so that the finally block can clear it on every path.
			StringCollection sc = null;

			try
			{
				// Get the SysDir.
				ini_path = UT.DoUTSystemDirectorySafetyCheck(this.dad().GetSetting(this.dad().utDirectory));

				// Make sure the directory exists.
				if (ini_path == "")
				{
					// On this path no defaults row is added and no bindings are filled, because
					// the method returns before any table work.
					mClose = true;
					return;
				}

				// Set the ini_path variable to the path and filename. 
				ini_path = ini_path + this.GetININame();

				// Create the skill levels.
				dr = this.dtBotSkill.NewRow();
				// Eight rows with values "0" to "7". The column default cBotSkill "2" therefore
				// shows as "experienced" in cboSkillLevel.
				dr[this.eBotSkillValue] = "0";
				dr[this.eBotSkillDisplay] = "novice";
				this.dtBotSkill.Rows.Add(dr);
				dr = this.dtBotSkill.NewRow();
				dr[this.eBotSkillValue] = "1";
				dr[this.eBotSkillDisplay] = "average";
				this.dtBotSkill.Rows.Add(dr);
				dr = this.dtBotSkill.NewRow();
				dr[this.eBotSkillValue] = "2";
				dr[this.eBotSkillDisplay] = "experienced";
				this.dtBotSkill.Rows.Add(dr);
				dr = this.dtBotSkill.NewRow();
				dr[this.eBotSkillValue] = "3";
				dr[this.eBotSkillDisplay] = "skilled";
				this.dtBotSkill.Rows.Add(dr);
				dr = this.dtBotSkill.NewRow();
				dr[this.eBotSkillValue] = "4";
				dr[this.eBotSkillDisplay] = "adept";
				this.dtBotSkill.Rows.Add(dr);
				dr = this.dtBotSkill.NewRow();
				dr[this.eBotSkillValue] = "5";
				dr[this.eBotSkillDisplay] = "masterful";
				this.dtBotSkill.Rows.Add(dr);
				dr = this.dtBotSkill.NewRow();
				dr[this.eBotSkillValue] = "6";
				dr[this.eBotSkillDisplay] = "inhuman";
				this.dtBotSkill.Rows.Add(dr);
				dr = this.dtBotSkill.NewRow();
				dr[this.eBotSkillValue] = "7";
				dr[this.eBotSkillDisplay] = "godlike";
				this.dtBotSkill.Rows.Add(dr);

				// The first combo binds to the table itself; the second gets its own DataView.
				this.cboSkillLevel.DataSource = this.dtBotSkill;
				// The members are the ColumnName values "ecnBotSkillValue" and
				// "ecnBotSkillDisplay", not the field names eBotSkillValue and eBotSkillDisplay.
				// The list is the table itself, not the data set with "dtBotSkill." paths, which
				// Mono's ComboBox does not resolve.
				this.cboSkillLevel.ValueMember = "ecnBotSkillValue";
				this.cboSkillLevel.DisplayMember = "ecnBotSkillDisplay";

				// A view of its own, so the two combos do not share one list position.
				this.cboMapBotSkill.DataSource = new DataView(this.dtBotSkill);
				this.cboMapBotSkill.ValueMember = "ecnBotSkillValue";
				this.cboMapBotSkill.DisplayMember = "ecnBotSkillDisplay";

				// Link LBs and DataTables
				this.dgvMap.DataSource = this.dsMap;
				// "dtMap" is the TableName set in InitializeComponent, so the grid lists dsMap's
				// map table.
				this.dgvMap.DataMember = "dtMap";

				// Mono makes the grid's columns anew when its handle is created, so the handle is
				// made before the columns are set up.
				IntPtr hGrid = this.dgvMap.Handle;

				// Globalize the datagrid columns.
				for (int i = 0; i < this.dgvMap.Columns.Count; i++)
				{
					// Only the map-name column is shown in the grid. Every other map field is
					// edited through the bound controls in grpMapSetting, which follow the grid's
					// current row.
					if (this.dgvMap.Columns[i].DataPropertyName == this.dMapName.ColumnName)
					{
						this.dgvMap.Columns[i].HeaderText = "Map Name";
						// Width in pixels; pnlMapLeft, which holds the grid, is 220 wide.
						this.dgvMap.Columns[i].Width = 200;
					}
					else
						this.dgvMap.Columns[i].Visible = false;
				}

				// Link up events.
				this.dtDefault.ColumnChanged += new DataColumnChangeEventHandler(this.DoColumnChanged);
				// Both tables send every column change to DoColumnChanged.
				this.dtMap.ColumnChanged += new DataColumnChangeEventHandler(this.DoColumnChanged);

				// Add the "root" row, representing the settings in Toggle.ini
				dr = this.dtDefault.NewRow();
				// The new row takes each column's DefaultValue, for example cGameSpeed "1" and
				// cGravity "1000". It stays in the Added state until AcceptChanges runs, and it is
				// the Rows[0] that every other method reads.
				this.dtDefault.Rows.Add(dr);

				// If no file is found, the else branch keeps the column defaults.
				if (aha.GoodFile(ini_path))
				{	// The file exists. Read the settings.
					// If aha.GetFileStrings returns false, the method returns with the defaults
					// row still in the Added state and no map rows.
					sc = new StringCollection();

					// Get all of the lines from the Toggle.ini file.
					if (!aha.GetFileStrings(sc, ini_path))
						return;

					// Load the "root" row with the data from the Toggle.ini file.
					aha.FillRowFromStrings(this.dtDefault, sc);

					// accept the changes made from the Toggle.ini.
					this.dsDefault.AcceptChanges();

					// Clean up the "root" row to make sure it has correct data.
					// We do these checks, because normally the mutators save the correct
					// data to the file, and we want the data to be "properly formated".
					if (dr[this.bLogInfo].ToString() != UT.FixBoolean(dr[this.bLogInfo].ToString(), "false"))
						dr[this.bLogInfo] = UT.FixBoolean(dr[this.bLogInfo].ToString(), "false");
					// Each default is rewritten only when its Fix result differs from the stored
					// text. A valid file therefore leaves dsDefault unchanged after the
					// AcceptChanges above, so HasChanges later reports only the corrections. For
					// example, a cGameSpeed already written as its Fix form is not touched.
					if (dr[this.bLogErrors].ToString() != UT.FixBoolean(dr[this.bLogErrors].ToString(), "false"))
						dr[this.bLogErrors] = UT.FixBoolean(dr[this.bLogErrors].ToString(), "false");
					if (dr[this.DMTranslocator].ToString() != UT.FixBoolean(dr[this.DMTranslocator].ToString(), "false"))
						dr[this.DMTranslocator] = UT.FixBoolean(dr[this.DMTranslocator].ToString(), "false");
					if (dr[this.TDMTranslocator].ToString() != UT.FixBoolean(dr[this.TDMTranslocator].ToString(), "false"))
						dr[this.TDMTranslocator] = UT.FixBoolean(dr[this.TDMTranslocator].ToString(), "false");
					if (dr[this.LMSTranslocator].ToString() != UT.FixBoolean(dr[this.LMSTranslocator].ToString(), "false"))
						dr[this.LMSTranslocator] = UT.FixBoolean(dr[this.LMSTranslocator].ToString(), "false");
					if (dr[this.ASTranslocator].ToString() != UT.FixBoolean(dr[this.ASTranslocator].ToString(), "false"))
						dr[this.ASTranslocator] = UT.FixBoolean(dr[this.ASTranslocator].ToString(), "false");
					// The CTF and DOM translocator values, like weapon stay and force team balance
					// further down, fall back to "true", matching their column defaults; the
					// others fall back to "false".
					if (dr[this.CTFTranslocator].ToString() != UT.FixBoolean(dr[this.CTFTranslocator].ToString(), "true"))
						dr[this.CTFTranslocator] = UT.FixBoolean(dr[this.CTFTranslocator].ToString(), "true");
					if (dr[this.DOMTranslocator].ToString() != UT.FixBoolean(dr[this.DOMTranslocator].ToString(), "true"))
						dr[this.DOMTranslocator] = UT.FixBoolean(dr[this.DOMTranslocator].ToString(), "true");
					if (dr[this.cGameSpeed].ToString() != UT.FixGameSpeed(dr[this.cGameSpeed].ToString()))
						dr[this.cGameSpeed] = UT.FixGameSpeed(dr[this.cGameSpeed].ToString());
					if (dr[this.cAirControl].ToString() != UT.FixAirControl(dr[this.cAirControl].ToString()))
						dr[this.cAirControl] = UT.FixAirControl(dr[this.cAirControl].ToString());
					if (dr[this.cBotSkill].ToString() != UT.FixBotSkill(dr[this.cBotSkill].ToString()))
						dr[this.cBotSkill] = UT.FixBotSkill(dr[this.cBotSkill].ToString());
					if (dr[this.cMinPlayers].ToString() != UT.FixMinPlayers(dr[this.cMinPlayers].ToString()))
						dr[this.cMinPlayers] = UT.FixMinPlayers(dr[this.cMinPlayers].ToString());
					// The frag limit is checked as a DM max team score, while the three team modes
					// each pass their own game type.
					if (dr[this.cFragLimit].ToString() != UT.FixMaxTeamScore(dr[this.cFragLimit].ToString(), UT.enumUTGameType.DM))
						dr[this.cFragLimit] = UT.FixMaxTeamScore(dr[this.cFragLimit].ToString(), UT.enumUTGameType.DM);
					if (dr[this.TDMMaxTeamScore].ToString() != UT.FixMaxTeamScore(dr[this.TDMMaxTeamScore].ToString(), UT.enumUTGameType.TDM))
						dr[this.TDMMaxTeamScore] = UT.FixMaxTeamScore(dr[this.TDMMaxTeamScore].ToString(), UT.enumUTGameType.TDM);
					if (dr[this.CTFMaxTeamScore].ToString() != UT.FixMaxTeamScore(dr[this.CTFMaxTeamScore].ToString(), UT.enumUTGameType.CTF))
						dr[this.CTFMaxTeamScore] = UT.FixMaxTeamScore(dr[this.CTFMaxTeamScore].ToString(), UT.enumUTGameType.CTF);
					if (dr[this.DOMMaxTeamScore].ToString() != UT.FixMaxTeamScore(dr[this.DOMMaxTeamScore].ToString(), UT.enumUTGameType.DOM))
						dr[this.DOMMaxTeamScore] = UT.FixMaxTeamScore(dr[this.DOMMaxTeamScore].ToString(), UT.enumUTGameType.DOM);
					if (dr[this.cTimeLimit].ToString() != UT.FixTimeLimit(dr[this.cTimeLimit].ToString()))
						dr[this.cTimeLimit] = UT.FixTimeLimit(dr[this.cTimeLimit].ToString());
					if (dr[this.cWeaponStay].ToString() != UT.FixBoolean(dr[this.cWeaponStay].ToString(), "true"))
						dr[this.cWeaponStay] = UT.FixBoolean(dr[this.cWeaponStay].ToString(), "true");
					if (dr[this.cForceRespawn].ToString() != UT.FixBoolean(dr[this.cForceRespawn].ToString(), "false"))
						dr[this.cForceRespawn] = UT.FixBoolean(dr[this.cForceRespawn].ToString(), "false");
					if (dr[this.cForceTeamBalance].ToString() != UT.FixBoolean(dr[this.cForceTeamBalance].ToString(), "true"))
						dr[this.cForceTeamBalance] = UT.FixBoolean(dr[this.cForceTeamBalance].ToString(), "true");
					if (dr[this.cFriendlyFire].ToString() != UT.FixFriendlyFire(dr[this.cFriendlyFire].ToString()))
						dr[this.cFriendlyFire] = UT.FixFriendlyFire(dr[this.cFriendlyFire].ToString());
					if (dr[this.cGravity].ToString() != UT.FixGravity(dr[this.cGravity].ToString()))
						dr[this.cGravity] = UT.FixGravity(dr[this.cGravity].ToString());

					// Save any changes that might have been made.
					this.DefaultsEndEdit();

					// Set up for a possible partial write during a save to keep the file 
					// lines the same, so that we don't loose comments.
					bool bmaking_changes = false;

					// Repeat through all lines and process the MAP_SETTING lines.
					for (int i = 0; i < sc.Count; i++)
					{	// Find any lines that are "MAP_SETTING[i]=ID,Setting1,Setting2,Setting3..."
						// The count includes every row added so far, so once 255 map rows exist,
						// later "cMap[" lines are skipped and are not written back on the next
						// save.
						if (sc[i].StartsWith(MAP_SETTING + "[") && this.dtMap.Rows.Count < this.MAX_MAPS_ALLOWED)
						{
							// Row holds the value taken from the line by aha.GetValue; StripValue
							// consumes it field by field.
							Row = aha.GetValue(sc[i]);
							// Skips a value that is empty, starts with the separator (no map name)
							// or holds only separators. For example ",1,2" and ",,," are skipped,
							// but "DM-Deck,,," gives a row with only a name.
							if (Row != "" && !Row.StartsWith(Separator) && (Row.Replace(Separator, "") != ""))
							{
								// The row is added before its fields are set, so it is in the
								// Added state and a column change raises DoColumnChanged while it
								// is filled.
								dr = this.dtMap.NewRow();
								this.dtMap.Rows.Add(dr);

								// Fix up the line if it is over the Unreal start, or under
								// the Unreal end limits.
								// This is only so that the users can get some "field" experience with the mutator.
								// The current setting file wont save bad values, the only bad
								// values should be put into the file by a third party "text editor".
								// This will allow the field testers to see a wider
								// range of results.
								dr[this.dMapName] = StripValue(ref Row);
								// Once Row is used up, StripValue returns "", so a short line such
								// as "DM-Deck,true" leaves every later field as "".
								dr[this.dTranslocator] = StripValue(ref Row);
								// Map fields pass "" as the Fix fallback where the defaults pass
								// "true" or "false". GoodData compares against the same calls, so
								// a value kept here also passes validation.
								if (dr[this.dTranslocator].ToString() != UT.FixBoolean(dr[this.dTranslocator].ToString(), ""))
								{
									dr[this.dTranslocator] = UT.FixBoolean(dr[this.dTranslocator].ToString(), "");
									bmaking_changes = true;
								}
								dr[this.dGameSpeed] = StripValue(ref Row);
								if (dr[this.dGameSpeed].ToString() != UT.FixGameSpeed(dr[this.dGameSpeed].ToString(), ""))
								{
									dr[this.dGameSpeed] = UT.FixGameSpeed(dr[this.dGameSpeed].ToString(), "");
									bmaking_changes = true;
								}
								dr[this.dAirControl] = StripValue(ref Row);
								if (dr[this.dAirControl].ToString() != UT.FixAirControl(dr[this.dAirControl].ToString(), ""))
								{
									dr[this.dAirControl] = UT.FixAirControl(dr[this.dAirControl].ToString(), "");
									bmaking_changes = true;
								}
								dr[this.dBotSkill] = StripValue(ref Row);
								if (dr[this.dBotSkill].ToString() != UT.FixBotSkill(dr[this.dBotSkill].ToString(), ""))
								{
									dr[this.dBotSkill] = UT.FixBotSkill(dr[this.dBotSkill].ToString(), "");
									bmaking_changes = true;
								}
								dr[this.dMinPlayers] = StripValue(ref Row);
								if (dr[this.dMinPlayers].ToString() != UT.FixMinPlayers(dr[this.dMinPlayers].ToString(), ""))
								{
									dr[this.dMinPlayers] = UT.FixMinPlayers(dr[this.dMinPlayers].ToString(), "");
									bmaking_changes = true;
								}
								// The map max team score is checked without a game type, unlike
								// the per-mode defaults.
								dr[this.dMaxTeamScore] = StripValue(ref Row);
								if (dr[this.dMaxTeamScore].ToString() != UT.FixMaxTeamScore(dr[this.dMaxTeamScore].ToString(), ""))
								{
									dr[this.dMaxTeamScore] = UT.FixMaxTeamScore(dr[this.dMaxTeamScore].ToString(), "");
									bmaking_changes = true;
								}
								dr[this.dTimeLimit] = StripValue(ref Row);
								if (dr[this.dTimeLimit].ToString() != UT.FixTimeLimit(dr[this.dTimeLimit].ToString(), ""))
								{
									dr[this.dTimeLimit] = UT.FixTimeLimit(dr[this.dTimeLimit].ToString(), "");
									bmaking_changes = true;
								}
								dr[this.dWeaponStay] = StripValue(ref Row);
								if (dr[this.dWeaponStay].ToString() != UT.FixBoolean(dr[this.dWeaponStay].ToString(), ""))
								{
									dr[this.dWeaponStay] = UT.FixBoolean(dr[this.dWeaponStay].ToString(), "");
									bmaking_changes = true;
								}
								dr[this.dForceRespawn] = StripValue(ref Row);
								if (dr[this.dForceRespawn].ToString() != UT.FixBoolean(dr[this.dForceRespawn].ToString(), ""))
								{
									dr[this.dForceRespawn] = UT.FixBoolean(dr[this.dForceRespawn].ToString(), "");
									bmaking_changes = true;
								}
								dr[this.dForceTeamBalance] = StripValue(ref Row);
								if (dr[this.dForceTeamBalance].ToString() != UT.FixBoolean(dr[this.dForceTeamBalance].ToString(), ""))
								{
									dr[this.dForceTeamBalance] = UT.FixBoolean(dr[this.dForceTeamBalance].ToString(), "");
									bmaking_changes = true;
								}
								dr[this.dFriendlyFire] = StripValue(ref Row);
								if (dr[this.dFriendlyFire].ToString() != UT.FixFriendlyFire(dr[this.dFriendlyFire].ToString(), ""))
								{
									dr[this.dFriendlyFire] = UT.FixFriendlyFire(dr[this.dFriendlyFire].ToString(), "");
									bmaking_changes = true;
								}
								// The map frag limit is checked with UT.FixMaxTeamScore, the same
								// as the max team score.
								dr[this.dFragLimit] = StripValue(ref Row);
								if (dr[this.dFragLimit].ToString() != UT.FixMaxTeamScore(dr[this.dFragLimit].ToString(), ""))
								{
									dr[this.dFragLimit] = UT.FixMaxTeamScore(dr[this.dFragLimit].ToString(), "");
									bmaking_changes = true;
								}
								dr[this.dGravity] = StripValue(ref Row);
								if (dr[this.dGravity].ToString() != UT.FixGravity(dr[this.dGravity].ToString(), ""))
								{
									dr[this.dGravity] = UT.FixGravity(dr[this.dGravity].ToString(), "");
									bmaking_changes = true;
								}
							}
						}
					}

					// Save any changes that might have been made.
					this.MapsEndEdit();

					// Show the values as the rows now hold them. .NET shows a change made in a row
					// at once; Mono only when the list is refreshed.
					((CurrencyManager)this.BindingContext[this.dsDefault, "dtDefault"]).Refresh();
					((CurrencyManager)this.BindingContext[this.dsMap, "dtMap"]).Refresh();

					// Check the data set for changes like a partial save,
					// and accept changes, so lines that wern't fixed
					// are seen to be already in a "store" state, so that
					// pseudo "commenting" is maintained.
					if (bmaking_changes==false) this.dsMap.AcceptChanges();

					// Check the "root row" for changes.
					if (this.dsDefault.HasChanges() || this.dsMap.HasChanges())
					{	// There is at least one setting with bad data.
						// If any map field was rewritten, bmaking_changes keeps dsMap from being
						// accepted. Every loaded map row then stays Added, HasChanges is true and
						// this note is shown. With no corrections both sets are accepted and Apply
						// is disabled.
						this.NoteLabel.Text = "Note: at least one of the values in "+this.mMutatorName + ".ini was invalid and has been corrected.";
					}
					else
					{	// The data settings is all good, disable the ApplyButton, to show
						// that there is nothing to save.
						this.ApplyButton.Enabled = false;
					}
				}
				else
				{	// There was no file, keep the default values.
					// The defaults row stays in the Added state, so HasChanges is true and the
					// Apply button is left as it is until a save.
					this.DefaultsEndEdit();
				}

				// With no map rows the map editors would have no current row to bind to, so they
				// are locked until btnAddMap_Click adds one.
				if (dtMap.Rows.Count == 0)
					LockMapControls(true);
					
				// Attaches aha's keyboard combo change handler to each group box that holds combo
				// boxes; grpOther holds only the gravity text box.
				aha.AttachKeyboardComboboxChangeEvent(this.grpMapSetting);
				aha.AttachKeyboardComboboxChangeEvent(this.grpSetting);
				aha.AttachKeyboardComboboxChangeEvent(this.grpRule);
				aha.AttachKeyboardComboboxChangeEvent(this.grpBot);
				aha.AttachKeyboardComboboxChangeEvent(this.grpLog);
			}
			catch(Exception ex) { aha.doException(ex); }
			finally {sc=null;}
		}


		#endregion

		#region "Control Events"

		#region "Maps"

		/// <summary>
		/// Asks for a map name in a getItem dialog. Empty names and names already in the grid are
		/// refused. A new dtMap row is added holding only the name, made current, and the map
		/// editors are unlocked if they were locked.
		/// </summary>
		private void btnAddMap_Click(object sender, EventArgs e)
		{
			// This is the load cap, so a saved list can be read back in full.
			if (this.dgvMap.RowCount >= this.MAX_MAPS_ALLOWED)
			{
				// The cap matches the MAX_MAPS_ALLOWED check used when loading, so a list saved at
				// the limit is read back in full.
				aha.doMsg(MessageBoxIcon.Information,"You have reached the maximum number of maps this mutator can save  :("+Environment.NewLine+Environment.NewLine+"If you will have to either remove a map, or edit an existing one.");
				return;
			}

			// Set to null up front so that the finally block can clear it on every path.
			getItem f = null;
			int iIndex;
			try 
			{
				f = new getItem();
				f.Text = "Add Map";
				f.ItemLabel.Text = "Map Name:";
				// The list offers the maps in dad().mMapArray, but the name typed into ItemControl
				// is what is used.
				f.ItemControl.Items.AddRange(this.dad().mMapArray);
				if (f.ShowDialog() != DialogResult.OK) return;

				// Cancelling with an empty name adds nothing and shows no message.
				if (f.ItemControl.Text == "")	return;

				// A return of -1 means the name is not in the grid yet.
				iIndex = aha.GetGridRowIndex(this.dgvMap,f.ItemControl.Text);
				if (iIndex != -1)
				{
					aha.doMsg(MessageBoxIcon.Information, "The map " + f.ItemControl.Text + " is already in the list.");
					return;
				}

				DataRow dr = this.dtMap.NewRow();
				dr[this.dMapName] = f.ItemControl.Text;
				// Every field but the name is left unset; a line with just a name still has text
				// once separators are removed, so SaveSettings writes it.
				this.dtMap.Rows.Add(dr);

				// The row's grid index is looked up again after adding rather than assumed, before
				// the new row is made current.
				iIndex = aha.GetGridRowIndex(this.dgvMap,f.ItemControl.Text);
				if (iIndex != -1)
				{
					// Column 0 is the map-name column, the only one left visible.
					this.dgvMap.CurrentCell = this.dgvMap[0,iIndex];
					this.DoSelectionChanged();
				}
				// The ReadOnly state of txtMapGameSpeed serves as the lock flag, so
				// LockMapControls runs only when the editors were locked.
				if (dgvMap.RowCount > 0 && txtMapGameSpeed.ReadOnly)
					LockMapControls(false);
			}
			catch(Exception ex) { aha.doException(ex); }
			finally {f=null;}
		}

		/// <summary>
		/// Renames the current map in a getItem dialog. A blank name is refused with a message, an
		/// unchanged name returns without touching the row, and a name already used by another row
		/// is refused.
		/// </summary>
		private void btnEditMap_Click(object sender, EventArgs e)
		{
			getItem f = null;
			try 
			{
				f = new getItem();
				f.Text = "Edit Map";
				f.ItemLabel.Text = "Map Name:";
				f.ItemControl.Items.AddRange(this.dad().mMapArray);
				// CurrentRow is used without a null check; LockMapControls disables this button
				// when the grid has no rows.
				f.ItemControl.Text = this.dgvMap.CurrentRow.Cells[0].FormattedValue.ToString();
				// The name before editing, used to detect an unchanged name.
				string s = f.ItemControl.Text;
				if (f.ShowDialog() != DialogResult.OK) return;

				if (f.ItemControl.Text == "")
				{
					aha.doMsg(MessageBoxIcon.Exclamation, "The map name cannot be blank.");
					return;
				}
				if (f.ItemControl.Text == s) return;

				int iIndex;
				// The current row's index is passed so that the row does not count as a duplicate
				// of itself.
				iIndex = aha.GetGridRowIndex(this.dgvMap, f.ItemControl.Text, this.dgvMap.CurrentRow.Index);
				if (iIndex != -1)
				{	
					aha.doMsg(MessageBoxIcon.Information, "The map " + f.ItemControl.Text + " is already in the list.");
					return;
				}

				DataRow dr = aha.GetGridCurrentDataTableRow(this.dgvMap);
				// The name is written to the DataRow, not to the grid cell, because the grid is
				// read-only with EditMode set to EditProgrammatically.
				dr[this.dMapName] = f.ItemControl.Text;

				// Go to the next item, if we don't there will be an error, because
				// we will be trying to reference a child item (the MapName value)
				// in a control that is about to be disposed.
				this.txtMapGameSpeed.Focus();

				// Need to set the focus back to the edit button.
				this.btnEditMap.Focus();
				// Refreshes the group box title to the new name.
				this.DoSelectionChanged();
			}
			catch(Exception ex) { aha.doException(ex); }
			finally {f=null;}
		}

		/// <summary>
		/// The current map's DataRow is deleted, which takes its row off the grid too (Mono's grid,
		/// asked to remove its own row, leaves the DataRow). It is kept as Deleted until changes
		/// are accepted. Save and validation skip it.
		/// </summary>
		private void btnDeleteMap_Click(object sender, EventArgs e)
		{
			// With an empty grid there is no current row to delete.
			if (this.dgvMap.RowCount == 0) return;
			aha.GetGridCurrentDataTableRow(this.dgvMap).Delete();
			// Locks the editors after the last map is removed.
			if (this.dgvMap.RowCount == 0)
				LockMapControls(true);
		}

		/// <summary>
		/// Keeps grpMapSetting's title in step with the grid's current row.
		/// </summary>
		private void dgvMap_SelectionChanged(object sender, EventArgs e)
		{
			this.DoSelectionChanged();
		}
		#endregion

		#endregion

		#region "Misc"

		/// <summary>
		/// RejectChanges restores the values last accepted; a row still in the Added state is
		/// removed instead.
		/// </summary>
		private void DoRevertDefaults()
		{
			this.dtDefault.RejectChanges();
		}

		/// <summary>
		/// Deleted rows come back and added rows are removed, so the lock state is worked out again
		/// from the grid's new row count.
		/// </summary>
		private void DoRevertMaps()
		{
			this.dtMap.RejectChanges();
			LockMapControls(dgvMap.RowCount == 0);
		}

		/// <summary>
		/// Shows the current map's name as the title of the map settings group box, or "Map
		/// Settings" when there is no row.
		/// </summary>
		private void DoSelectionChanged()
		{	
			// Called when the selection in the list is changed.
			if (this.dgvMap.Rows.Count == 0 || dgvMap.CurrentRow == null)
			{	
				this.grpMapSetting.Text = "Map Settings";
				return;
			}

			try
			{	// In a "try", in case there there is not data in the Category field.
				// The name is read from the cell's FormattedValue in column 0 of the current row.
				this.grpMapSetting.Text = dgvMap.Rows[dgvMap.CurrentRow.Index].Cells[0].FormattedValue.ToString();
			}
			catch {}
		}

		/// <summary>
		/// Removes the first field from s and returns it, leaving the rest in s. "a,b,c" returns
		/// "a" and leaves "b,c"; "a," and "a" both return "a" and leave ""; ",b" returns "" and
		/// leaves "b"; "," returns "" and leaves ""; "" returns "" unchanged.
		/// </summary>
		private string StripValue(ref string s)
		{
			if (s == "") return s;
			string l;
			if (s.IndexOf(this.Separator) == -1) 
			{
				l = s;
				s = "";
				return l;
			}
			// A trailing separator is dropped, so "a," does not leave an empty field behind.
			if (s.IndexOf(this.Separator) == s.Length - 1)
			{
				l = s.Substring(0,s.Length - 1);
				s = "";
				return l;
			}
			l = s.Substring(0,s.IndexOf(this.Separator));
			s = s.Substring(s.IndexOf(this.Separator) + 1);
			return l;
		}

		/// <summary>
		/// true makes the map text boxes read-only and disables the map combos and the Edit and
		/// Delete buttons; false reverses this. Add stays enabled either way.
		/// </summary>
		private void LockMapControls(bool ALock)
		{
			txtMapGameSpeed.ReadOnly = ALock;
			txtMapAirControl.ReadOnly = ALock;
			txtMapMinPlayers.ReadOnly = ALock;
			txtMapTimeLimit.ReadOnly = ALock;
			txtMapFriendlyFire.ReadOnly = ALock;
			txtMapFragLimit.ReadOnly = ALock;
			txtMapMaxTeamScore.ReadOnly = ALock;
			txtMapGravity.ReadOnly = ALock;
			cboMapTranslocator.Enabled = !ALock;
			cboMapBotSkill.Enabled = !ALock;
			cboMapWeaponStay.Enabled = !ALock;
			cboMapForceRespawn.Enabled = !ALock;
			cboMapForceTeamBalance.Enabled = !ALock;
			btnEditMap.Enabled = !ALock;
			btnDeleteMap.Enabled = !ALock;
		}

		/// <summary>
		/// Commits a pending binding edit on the defaults row, so HasChanges and direct reads see
		/// the values typed into the controls.
		/// </summary>
		public void DefaultsEndEdit()
		{
			if (this.dtDefault.Rows.Count > 0)
				dtDefault.Rows[0].EndEdit();
		}

		/// <summary>
		/// Only the grid's current map row can hold an edit from the bound controls, so only that
		/// row is ended; nothing is done when there is no current row.
		/// </summary>
		public void MapsEndEdit()
		{
			DataRow dr = aha.GetGridCurrentDataTableRow(this.dgvMap);
			if (dr != null) dr.EndEdit();
		}

		#endregion

		#region "overriden Methods"

		/// <summary>
		/// Returns None when neither set has changes; otherwise returns the user's Yes, No or
		/// Cancel. Only No is acted on here, by rejecting both tables. Yes and Cancel are returned
		/// unchanged.
		/// </summary>
		protected override DialogResult CheckForChanges()
		{
			DialogResult rslt = DialogResult.None;
			this.DefaultsEndEdit();
			this.MapsEndEdit();
			if (dsDefault.HasChanges() || dsMap.HasChanges())
			{
				rslt = MessageBox.Show("Do you wish to save your changes?", mMutatorName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				if (rslt == DialogResult.No)
				{
					DoRevertMaps();
					DoRevertDefaults();
				}
			}
			return rslt;
		}

		/// <summary>
		/// Returns "" when every value is valid, or one message line per bad value joined by
		/// NewLine. A value counts as valid only when its Fix helper returns it unchanged, the same
		/// test the load uses to correct values.
		/// </summary>
		protected override string GoodData() 
		{
			string s = "";
			string sValue;
			// Assumes the defaults row exists. It is added in teldeNor_OnAfterFormLoad.
			DataRow dr = dtDefault.Rows[0];

			sValue = dr[bLogInfo].ToString();
			if (sValue != UT.FixBoolean(sValue,""))
				s = s + "The value for Log Info must be true or false." + Environment.NewLine;

			sValue = dr[bLogErrors].ToString();
			if (sValue != UT.FixBoolean(sValue,""))
				s = s + "The value for Log Errors must be true or false." + Environment.NewLine;

			sValue = dr[DMTranslocator].ToString();
			if (sValue != UT.FixBoolean(sValue,""))
				s = s + "The default DM Translocator must be true or false." + Environment.NewLine;

			sValue = dr[TDMTranslocator].ToString();
			if (sValue != UT.FixBoolean(sValue,""))
				s = s + "The default TDMTranslocator must be true or false." + Environment.NewLine;

			sValue = dr[LMSTranslocator].ToString();
			if (sValue != UT.FixBoolean(sValue,""))
				s = s + "The default LMS Translocator must be true or false." + Environment.NewLine;

			sValue = dr[ASTranslocator].ToString();
			if (sValue != UT.FixBoolean(sValue,""))
				s = s + "The default AS Translocator must be true or false." + Environment.NewLine;

			sValue = dr[CTFTranslocator].ToString();
			if (sValue != UT.FixBoolean(sValue,""))
				s = s + "The default CTF Translocator must be true or false." + Environment.NewLine;

			sValue = dr[DOMTranslocator].ToString();
			if (sValue != UT.FixBoolean(sValue,""))
				s = s + "The default DOM Translocator must be true or false." + Environment.NewLine;

			// Defaults call the numeric Fix helpers with one argument, while the map loop below
			// passes "" as the second.
			sValue = dr[cGameSpeed].ToString();
			if (sValue != UT.FixGameSpeed(sValue))
				s = s + "The default Game Speed must be greater than 0 and less than or equal to 2." + Environment.NewLine;
			sValue = dr[cAirControl].ToString();

			if (sValue != UT.FixAirControl(sValue))
				s = s + "The default Air Control must be greater than or equal to 0 and less than or equal to 1." + Environment.NewLine;

			sValue = dr[cBotSkill].ToString();
			if (sValue != UT.FixBotSkill(sValue))
				s = s + "The default Bot Skill Level must be specified." + Environment.NewLine;

			sValue = dr[cMinPlayers].ToString();
			if (sValue != UT.FixMinPlayers(sValue))
				s = s + "The default Min Players must be greater than or equal to 0 and less than or equal to 32." + Environment.NewLine;

			sValue = dr[cFragLimit].ToString();
			if (sValue != UT.FixMaxTeamScore(sValue, UT.enumUTGameType.DM))
				s = s + "The default Frag Limit must be greater than 0 and less than 1000." + Environment.NewLine;

			sValue = dr[TDMMaxTeamScore].ToString();
			if (sValue != UT.FixMaxTeamScore(sValue, UT.enumUTGameType.TDM))
				s = s + "The default TDM Max Team Score must be greater than 0 and less than 1000." + Environment.NewLine;

			sValue = dr[CTFMaxTeamScore].ToString();
			if (sValue != UT.FixMaxTeamScore(sValue, UT.enumUTGameType.CTF))
				s = s + "The default CTF Max Team Score must be greater than 0 and less than 1000." + Environment.NewLine;

			sValue = dr[DOMMaxTeamScore].ToString();
			if (sValue != UT.FixMaxTeamScore(sValue, UT.enumUTGameType.DOM))
				s = s + "The default DOM Max Team Score must be greater than 0 and less than 1000." + Environment.NewLine;

			sValue = dr[cTimeLimit].ToString();
			if (sValue != UT.FixTimeLimit(sValue))
				s = s + "The default Time Limit must be greater than or equal to 0 and less than 1000." + Environment.NewLine;

			sValue = dr[cWeaponStay].ToString();
			if (sValue != UT.FixBoolean(sValue,""))
				s = s + "The default Weapon Stay must be true or false." + Environment.NewLine;

			sValue = dr[cForceRespawn].ToString();
			if (sValue != UT.FixBoolean(sValue,""))
				s = s + "The default Force Respawn must be true or false." + Environment.NewLine;

			sValue = dr[cForceTeamBalance].ToString();
			if (sValue != UT.FixBoolean(sValue,""))
				s = s + "The default Force Team Balance must be true or false." + Environment.NewLine;

			sValue = dr[cFriendlyFire].ToString();
			if (sValue != UT.FixFriendlyFire(sValue))
				s = s + "The default Friendly Fire must be greater than or equal to 0 and less than or equal to 1." + Environment.NewLine;

			sValue = dr[cGravity].ToString();
			if (sValue != UT.FixGravity(sValue))
				s = s + "The default Gravity must be greater than 0 and less than or equal to 1000." + Environment.NewLine;

			// Deleted rows are skipped because reading a field of a Deleted DataRow throws. The
			// map loop checks only the eight numeric fields.
			for (int i = 0; i < this.dtMap.Rows.Count; i++)
			{
				dr = this.dtMap.Rows[i];
				if (dr.RowState != DataRowState.Deleted)
				{
					sValue = dr[this.dGameSpeed].ToString();
					if (sValue != UT.FixGameSpeed(sValue,""))
						s = s + "The " + dr[this.dMapName].ToString() + " Game Speed must be greater than 0 and less than or equal to 2." + Environment.NewLine;

					sValue = dr[this.dAirControl].ToString();
					if (sValue != UT.FixAirControl(sValue,""))
						s = s + "The " + dr[this.dMapName].ToString() + " Air Control must be greater than or equal to 0 and less than or equal to 1." + Environment.NewLine;

					sValue = dr[this.dMinPlayers].ToString();
					if (sValue != UT.FixMinPlayers(sValue,""))
						s = s + "The " + dr[this.dMapName].ToString() + " Min Players must be greater than or equal to 0 and less than or equal to 32." + Environment.NewLine;

					sValue = dr[this.dMaxTeamScore].ToString();
					if (sValue != UT.FixMaxTeamScore(sValue,""))
						s = s + "The " + dr[this.dMapName].ToString() + " Max Team Score must be greater than 0 and less than 1000." + Environment.NewLine;

					sValue = dr[this.dTimeLimit].ToString();
					if (sValue != UT.FixTimeLimit(sValue,""))
						s = s + "The " + dr[this.dMapName].ToString() + " Time Limit must be greater than or equal to 0 and less than 1000." + Environment.NewLine;

					sValue = dr[this.dFriendlyFire].ToString();
					if (sValue != UT.FixFriendlyFire(sValue,""))
						s = s + "The " + dr[this.dMapName].ToString() + " Friendly Fire must be greater than or equal to 0 and less than or equal to 1." + Environment.NewLine;

					sValue = dr[this.dFragLimit].ToString();
					if (sValue != UT.FixMaxTeamScore(sValue,""))
						s = s + "The " + dr[this.dMapName].ToString() + " Frag Limit must be greater than 0 and less than 1000." + Environment.NewLine;

					sValue = dr[this.dGravity].ToString();
					if (sValue != UT.FixGravity(sValue,""))
						s = s + "The " + dr[this.dMapName].ToString() + " Gravity must be greater than 0 and less than or equal to 1000." + Environment.NewLine;
				}
			}

			return s;
		}

		/// <summary>
		/// Writes the settings back to APathAndFile. The old file is read only to count its lines,
		/// and the rewrite is padded to at least that many lines. Both tables are accepted
		/// afterwards, so HasChanges becomes false.
		/// </summary>
		protected override void SaveSettings(string APathAndFile)
		{
			int i;
			int j;
			String sAllLines;
			String sLineValue;
			System.IO.StreamWriter sw = null;
			StringCollection sc;

			try
			{
				this.DefaultsEndEdit();
				this.MapsEndEdit();
				sc = new StringCollection();
				// If the old lines cannot be read, nothing is written and the pending changes
				// stay.
				if (!aha.GetFileStrings(sc, APathAndFile)) return;

				// Opening the writer truncates the file; everything after this is written fresh.
				sw = new System.IO.StreamWriter(APathAndFile);
				j = 0;
				// j counts the lines written: one section header, 22 default keys, then the map
				// lines.
				sw.WriteLine(GetINISection());
				j++;
				for (i=0; i<this.dtDefault.Columns.Count;i++)
				{
					sLineValue = "";
					// A DBNull value is written as an empty value, as in "cGravity=".
					if (!(dtDefault.Rows[0][this.dtDefault.Columns[i]] is DBNull))
						sLineValue = dtDefault.Rows[0][this.dtDefault.Columns[i]].ToString();
					sw.WriteLine(this.dtDefault.Columns[i].ColumnName + "=" + sLineValue);
					j++;
				}

				//	Renumber and write all the non deleted DataRows in the "MapSettings" dataTable.
				int iLineNumber = 0;
				for (i = 0;i < dtMap.Rows.Count; i++)
				{
					if (dtMap.Rows[i].RowState != DataRowState.Deleted)
					{
						sLineValue = MakeString(this.dtMap,i,this.Separator);
						// A row whose fields are all empty gives only separators and is left out,
						// matching the load, which skips such lines.
						sAllLines = sLineValue.Replace(Separator,"");
						if (sAllLines != "")
						{
							// Indices are renumbered over the rows actually written. Deleting the
							// middle of three maps writes cMap[0] and cMap[1].
							sw.WriteLine(this.MAP_SETTING + "["+iLineNumber.ToString()+"]="+sLineValue);
							iLineNumber = iLineNumber + 1;
							j++;
						}
					}
				}
				
				//	Pad the file with spaces to keep it the same as before we made the save.
				while (j < sc.Count)
				{
					// For example, an old file of 30 lines and a new one of 1 + 22 + 3 = 26 lines
					// get 4 blank lines. A longer new file gets no padding.
					sw.WriteLine("");
					j++;
				}
				sw.Close();
				// Accepting after the write also removes Deleted map rows for good.
				dtDefault.AcceptChanges();
				dtMap.AcceptChanges();
				this.ApplyButton.Enabled = false;
				NoteLabel.Text = "";
			}
			catch(Exception ex) 
			{ 
				aha.doException(ex, MessageBoxIcon.Error, "An error was encountered while trying to save the settings"); 
			}
			finally {if (sw != null) sw.Close(); sw=null;sc=null;}
		}

		/// <summary>
		/// Sets the settings entry in the file-status list: red when the file is missing, yellow
		/// when it exists and either set has pending changes, green otherwise. It returns without
		/// change when that entry is absent or the UT directory is empty.
		/// </summary>
		protected override void UpdateSettingFileStatus()
		{
			if (GetFileStatusItemByType(enumFileStatusType.settings) == null) return;

			string utDirectory = UT.DoUTSystemDirectorySafetyCheck(this.dad().GetSetting(this.dad().utDirectory));

			// The same lookup as the guard above, so li is not null here.
			System.Windows.Forms.ListViewItem li = GetFileStatusItemByType(enumFileStatusType.settings);

			// Make sure the directory exists.
			if (utDirectory == "")
			{
				return;
			}

			if (!aha.GoodFile(utDirectory + GetININame()))
			{
				li.SubItems[INDEX_FILE_STATUS].Text = "This file will be created in the \"" + utDirectory + "\" directory.";
				li.ImageIndex = GetIconIndex("icoRedCircle");
			}
			else
			{
				this.DefaultsEndEdit();
				this.MapsEndEdit();

				if (this.dsDefault.HasChanges() || this.dsMap.HasChanges())
				{
					li.SubItems[INDEX_FILE_STATUS].Text = "This file exists and has pending changes.";
					li.ImageIndex = GetIconIndex("icoYellowCircle");
				}
				else
				{
					li.SubItems[INDEX_FILE_STATUS].Text = "This file exists in the \"" + utDirectory + "\" directory.";
					li.ImageIndex = GetIconIndex("icoGreenCircle");
				}
			}
		}

		#endregion

		#region "FormGeneratedCode"

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only components is disposed here; the base class disposes the rest.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(toggle));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			this.dsDefault = new System.Data.DataSet();
			this.dtDefault = new System.Data.DataTable();
			this.bLogInfo = new System.Data.DataColumn();
			this.bLogErrors = new System.Data.DataColumn();
			this.DMTranslocator = new System.Data.DataColumn();
			this.TDMTranslocator = new System.Data.DataColumn();
			this.LMSTranslocator = new System.Data.DataColumn();
			this.ASTranslocator = new System.Data.DataColumn();
			this.CTFTranslocator = new System.Data.DataColumn();
			this.DOMTranslocator = new System.Data.DataColumn();
			this.cGameSpeed = new System.Data.DataColumn();
			this.cAirControl = new System.Data.DataColumn();
			this.cBotSkill = new System.Data.DataColumn();
			this.cMinPlayers = new System.Data.DataColumn();
			this.cFragLimit = new System.Data.DataColumn();
			this.TDMMaxTeamScore = new System.Data.DataColumn();
			this.CTFMaxTeamScore = new System.Data.DataColumn();
			this.DOMMaxTeamScore = new System.Data.DataColumn();
			this.cTimeLimit = new System.Data.DataColumn();
			this.cWeaponStay = new System.Data.DataColumn();
			this.cForceRespawn = new System.Data.DataColumn();
			this.cForceTeamBalance = new System.Data.DataColumn();
			this.cFriendlyFire = new System.Data.DataColumn();
			this.cGravity = new System.Data.DataColumn();
			this.dsMap = new System.Data.DataSet();
			this.dtMap = new System.Data.DataTable();
			this.dMapName = new System.Data.DataColumn();
			this.dTranslocator = new System.Data.DataColumn();
			this.dGameSpeed = new System.Data.DataColumn();
			this.dAirControl = new System.Data.DataColumn();
			this.dBotSkill = new System.Data.DataColumn();
			this.dMinPlayers = new System.Data.DataColumn();
			this.dFragLimit = new System.Data.DataColumn();
			this.dTimeLimit = new System.Data.DataColumn();
			this.dWeaponStay = new System.Data.DataColumn();
			this.dForceRespawn = new System.Data.DataColumn();
			this.dForceTeamBalance = new System.Data.DataColumn();
			this.dFriendlyFire = new System.Data.DataColumn();
			this.dsBotSkill = new System.Data.DataSet();
			this.dtBotSkill = new System.Data.DataTable();
			this.eBotSkillValue = new System.Data.DataColumn();
			this.eBotSkillDisplay = new System.Data.DataColumn();
			this.tabMap = new System.Windows.Forms.TabPage();
			this.pnlMapBase = new System.Windows.Forms.Panel();
			this.pnlMapFill = new System.Windows.Forms.Panel();
			this.grpMapSetting = new System.Windows.Forms.GroupBox();
			this.txtMapFragLimit = new System.Windows.Forms.TextBox();
			this.txtMapFriendlyFire = new System.Windows.Forms.TextBox();
			this.cboMapForceTeamBalance = new System.Windows.Forms.ComboBox();
			this.cboMapForceRespawn = new System.Windows.Forms.ComboBox();
			this.cboMapWeaponStay = new System.Windows.Forms.ComboBox();
			this.txtMapTimeLimit = new System.Windows.Forms.TextBox();
			this.txtMapMinPlayers = new System.Windows.Forms.TextBox();
			this.cboMapBotSkill = new System.Windows.Forms.ComboBox();
			this.cboMapTranslocator = new System.Windows.Forms.ComboBox();
			this.txtMapAirControl = new System.Windows.Forms.TextBox();
			this.txtMapGameSpeed = new System.Windows.Forms.TextBox();
			this.lblMapFriendlyFire = new System.Windows.Forms.Label();
			this.lblMapForceTeamBalance = new System.Windows.Forms.Label();
			this.lblMapForceRespawn = new System.Windows.Forms.Label();
			this.lblMapWeaponStay = new System.Windows.Forms.Label();
			this.lblMapTimeLimit = new System.Windows.Forms.Label();
			this.lblMapFragLimit = new System.Windows.Forms.Label();
			this.lblMapMinPlayers = new System.Windows.Forms.Label();
			this.lblMapBotSkill = new System.Windows.Forms.Label();
			this.lblMapAirControl = new System.Windows.Forms.Label();
			this.lblMapGameSpeed = new System.Windows.Forms.Label();
			this.lblTranslocator = new System.Windows.Forms.Label();
			this.splMapSplitter = new System.Windows.Forms.Splitter();
			this.pnlMapLeft = new System.Windows.Forms.Panel();
			this.grpMap = new System.Windows.Forms.GroupBox();
			this.dgvMap = new System.Windows.Forms.DataGridView();
			this.pnlMapButtons = new System.Windows.Forms.Panel();
			this.btnDeleteMap = new System.Windows.Forms.Button();
			this.btnEditMap = new System.Windows.Forms.Button();
			this.btnAddMap = new System.Windows.Forms.Button();
			this.pnlSetting = new System.Windows.Forms.Panel();
			this.grpSetting = new System.Windows.Forms.GroupBox();
			this.cboDOMTrans = new System.Windows.Forms.ComboBox();
			this.cboCTFTrans = new System.Windows.Forms.ComboBox();
			this.cboASTrans = new System.Windows.Forms.ComboBox();
			this.cboLMSTrans = new System.Windows.Forms.ComboBox();
			this.cboTDMTrans = new System.Windows.Forms.ComboBox();
			this.cboDMTrans = new System.Windows.Forms.ComboBox();
			this.lblDOMTrans = new System.Windows.Forms.Label();
			this.lblCTFTrans = new System.Windows.Forms.Label();
			this.lblASTrans = new System.Windows.Forms.Label();
			this.lblLMSTrans = new System.Windows.Forms.Label();
			this.lblTDMTrans = new System.Windows.Forms.Label();
			this.lblDMTrans = new System.Windows.Forms.Label();
			this.txtAirControl = new System.Windows.Forms.TextBox();
			this.txtGameSpeed = new System.Windows.Forms.TextBox();
			this.lblAirControl = new System.Windows.Forms.Label();
			this.lblGameSpeed = new System.Windows.Forms.Label();
			this.pnlRule = new System.Windows.Forms.Panel();
			this.grpRule = new System.Windows.Forms.GroupBox();
			this.cboWeaponStay = new System.Windows.Forms.ComboBox();
			this.lblWeaponStay = new System.Windows.Forms.Label();
			this.txtFriendlyFire = new System.Windows.Forms.TextBox();
			this.cboForceTeamBalance = new System.Windows.Forms.ComboBox();
			this.cboForceRespawn = new System.Windows.Forms.ComboBox();
			this.txtTimeLimit = new System.Windows.Forms.TextBox();
			this.lblFriendlyFire = new System.Windows.Forms.Label();
			this.lblForceTeamBalance = new System.Windows.Forms.Label();
			this.lblForceRespawn = new System.Windows.Forms.Label();
			this.lblTimeLimit = new System.Windows.Forms.Label();
			this.txtDOMMaxTeamScore = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtCTFMaxTeamScore = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txtTDMMaxTeamScore = new System.Windows.Forms.TextBox();
			this.txtFragLimit = new System.Windows.Forms.TextBox();
			this.lblMaxTeamScore = new System.Windows.Forms.Label();
			this.lblFragLimit = new System.Windows.Forms.Label();
			this.pnlBotFill = new System.Windows.Forms.Panel();
			this.pnlToggle = new System.Windows.Forms.Panel();
			this.grpLog = new System.Windows.Forms.GroupBox();
			this.cboLogErrors = new System.Windows.Forms.ComboBox();
			this.cboLogInfo = new System.Windows.Forms.ComboBox();
			this.lblLogError = new System.Windows.Forms.Label();
			this.lblLogInfo = new System.Windows.Forms.Label();
			this.grpOther = new System.Windows.Forms.GroupBox();
			this.txtGravity = new System.Windows.Forms.TextBox();
			this.lblGravity = new System.Windows.Forms.Label();
			this.pnlBotTop = new System.Windows.Forms.Panel();
			this.grpBot = new System.Windows.Forms.GroupBox();
			this.txtMinPlayers = new System.Windows.Forms.TextBox();
			this.cboSkillLevel = new System.Windows.Forms.ComboBox();
			this.lblMinPlayers = new System.Windows.Forms.Label();
			this.lblBotSkill = new System.Windows.Forms.Label();
			this.dMaxTeamScore = new System.Data.DataColumn();
			this.lblMapMaxTeamScore = new System.Windows.Forms.Label();
			this.txtMapMaxTeamScore = new System.Windows.Forms.TextBox();
			this.lblMapGravity = new System.Windows.Forms.Label();
			this.txtMapGravity = new System.Windows.Forms.TextBox();
			this.dGravity = new System.Data.DataColumn();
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
			((System.ComponentModel.ISupportInitialize)(this.dsDefault)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDefault)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsMap)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtMap)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsBotSkill)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtBotSkill)).BeginInit();
			this.tabMap.SuspendLayout();
			this.pnlMapBase.SuspendLayout();
			this.pnlMapFill.SuspendLayout();
			this.grpMapSetting.SuspendLayout();
			this.pnlMapLeft.SuspendLayout();
			this.grpMap.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvMap)).BeginInit();
			this.pnlMapButtons.SuspendLayout();
			this.pnlSetting.SuspendLayout();
			this.grpSetting.SuspendLayout();
			this.pnlRule.SuspendLayout();
			this.grpRule.SuspendLayout();
			this.pnlBotFill.SuspendLayout();
			this.pnlToggle.SuspendLayout();
			this.grpLog.SuspendLayout();
			this.grpOther.SuspendLayout();
			this.pnlBotTop.SuspendLayout();
			this.grpBot.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlBaseMutator
			// 
			this.pnlBaseMutator.Size = new System.Drawing.Size(805, 423);
			// 
			// pnlBaseTop
			// 
			this.pnlBaseTop.Size = new System.Drawing.Size(655, 10);
			// 
			// pnlBaseBottom
			// 
			this.pnlBaseBottom.Size = new System.Drawing.Size(655, 45);
			// 
			// grpApply
			// 
			this.grpApply.Size = new System.Drawing.Size(655, 45);
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(545, 15);
			// 
			// lblNote
			// 
			this.lblNote.Size = new System.Drawing.Size(417, 26);
			// 
			// btnApply
			// 
			this.btnApply.Location = new System.Drawing.Point(440, 15);
			// 
			// tabMain
			// 
			this.tabMain.Controls.Add(this.tabMap);
			this.tabMain.Location = new System.Drawing.Point(170, 25);
			this.tabMain.Size = new System.Drawing.Size(630, 337);
			this.tabMain.Controls.SetChildIndex(this.tabAbout, 0);
			this.tabMain.Controls.SetChildIndex(this.tabUT, 0);
			this.tabMain.Controls.SetChildIndex(this.tabFileStatus, 0);
			this.tabMain.Controls.SetChildIndex(this.tabMap, 0);
			this.tabMain.Controls.SetChildIndex(this.tabSetting, 0);
			// 
			// tabSetting
			// 
			this.tabSetting.Size = new System.Drawing.Size(622, 311);
			this.tabSetting.Text = "Defaults";
			// 
			// pnlSettingBase
			// 
			this.pnlSettingBase.Controls.Add(this.pnlBotFill);
			this.pnlSettingBase.Controls.Add(this.pnlRule);
			this.pnlSettingBase.Controls.Add(this.pnlSetting);
			this.pnlSettingBase.Size = new System.Drawing.Size(616, 305);
			// 
			// tabFileStatus
			// 
			this.tabFileStatus.Size = new System.Drawing.Size(622, 311);
			// 
			// pnlFileBase
			// 
			this.pnlFileBase.Size = new System.Drawing.Size(616, 305);
			// 
			// pnlFileList
			// 
			this.pnlFileList.Size = new System.Drawing.Size(616, 185);
			// 
			// lstFileStatus
			// 
			this.lstFileStatus.Size = new System.Drawing.Size(616, 185);
			// 
			// pnlFileBottom
			// 
			this.pnlFileBottom.Size = new System.Drawing.Size(616, 60);
			// 
			// pnlFileTop
			// 
			this.pnlFileTop.Size = new System.Drawing.Size(616, 60);
			// 
			// grpFileStatusTop
			// 
			this.grpFileStatusTop.Size = new System.Drawing.Size(616, 60);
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
			// tabAbout
			// 
			this.tabAbout.Size = new System.Drawing.Size(622, 311);
			// 
			// pnlAboutBase
			// 
			this.pnlAboutBase.Size = new System.Drawing.Size(616, 305);
			// 
			// pnlAboutPage
			// 
			this.pnlAboutPage.Size = new System.Drawing.Size(616, 305);
			// 
			// tabUT
			// 
			this.tabUT.Size = new System.Drawing.Size(622, 311);
			// 
			// pnlUTBase
			// 
			this.pnlUTBase.Size = new System.Drawing.Size(616, 305);
			// 
			// grpUT
			// 
			this.grpUT.Size = new System.Drawing.Size(616, 305);
			// 
			// pnlUTTop
			// 
			this.pnlUTTop.Size = new System.Drawing.Size(610, 29);
			// 
			// pnlUTFill
			// 
			this.pnlUTFill.Size = new System.Drawing.Size(610, 257);
			// 
			// lstUT
			// 
			this.lstUT.Size = new System.Drawing.Size(610, 251);
			// 
			// dsDefault
			// 
			this.dsDefault.DataSetName = "dsDefault";
			this.dsDefault.Tables.AddRange(new System.Data.DataTable[] {
            this.dtDefault});
			// 
			// dtDefault
			// 
			this.dtDefault.Columns.AddRange(new System.Data.DataColumn[] {
            this.bLogInfo,
            this.bLogErrors,
            this.DMTranslocator,
            this.TDMTranslocator,
            this.LMSTranslocator,
            this.ASTranslocator,
            this.CTFTranslocator,
            this.DOMTranslocator,
            this.cGameSpeed,
            this.cAirControl,
            this.cBotSkill,
            this.cMinPlayers,
            this.cFragLimit,
            this.TDMMaxTeamScore,
            this.CTFMaxTeamScore,
            this.DOMMaxTeamScore,
            this.cTimeLimit,
            this.cWeaponStay,
            this.cForceRespawn,
            this.cForceTeamBalance,
            this.cFriendlyFire,
            this.cGravity});
			this.dtDefault.TableName = "dtDefault";
			// 
			// bLogInfo
			// 
			this.bLogInfo.Caption = "bLogInfo";
			this.bLogInfo.ColumnName = "bLogInfo";
			this.bLogInfo.DefaultValue = "false";
			// 
			// bLogErrors
			// 
			this.bLogErrors.Caption = "bLogErrors";
			this.bLogErrors.ColumnName = "bLogErrors";
			this.bLogErrors.DefaultValue = "false";
			// 
			// DMTranslocator
			// 
			this.DMTranslocator.Caption = "DMTranslocator";
			this.DMTranslocator.ColumnName = "DMTranslocator";
			this.DMTranslocator.DefaultValue = "false";
			// 
			// TDMTranslocator
			// 
			this.TDMTranslocator.Caption = "TDMTranslocator";
			this.TDMTranslocator.ColumnName = "TDMTranslocator";
			this.TDMTranslocator.DefaultValue = "false";
			// 
			// LMSTranslocator
			// 
			this.LMSTranslocator.ColumnName = "LMSTranslocator";
			this.LMSTranslocator.DefaultValue = "false";
			// 
			// ASTranslocator
			// 
			this.ASTranslocator.ColumnName = "ASTranslocator";
			this.ASTranslocator.DefaultValue = "false";
			// 
			// CTFTranslocator
			// 
			this.CTFTranslocator.ColumnName = "CTFTranslocator";
			this.CTFTranslocator.DefaultValue = "true";
			// 
			// DOMTranslocator
			// 
			this.DOMTranslocator.ColumnName = "DOMTranslocator";
			this.DOMTranslocator.DefaultValue = "true";
			// 
			// cGameSpeed
			// 
			this.cGameSpeed.ColumnName = "cGameSpeed";
			this.cGameSpeed.DefaultValue = "1";
			// 
			// cAirControl
			// 
			this.cAirControl.ColumnName = "cAirControl";
			this.cAirControl.DefaultValue = "0.35";
			// 
			// cBotSkill
			// 
			this.cBotSkill.ColumnName = "cBotSkill";
			this.cBotSkill.DefaultValue = "2";
			// 
			// cMinPlayers
			// 
			this.cMinPlayers.ColumnName = "cMinPlayers";
			this.cMinPlayers.DefaultValue = "2";
			// 
			// cFragLimit
			// 
			this.cFragLimit.ColumnName = "cFragLimit";
			this.cFragLimit.DefaultValue = "30";
			// 
			// TDMMaxTeamScore
			// 
			this.TDMMaxTeamScore.ColumnName = "TDMMaxTeamScore";
			this.TDMMaxTeamScore.DefaultValue = "100";
			// 
			// CTFMaxTeamScore
			// 
			this.CTFMaxTeamScore.ColumnName = "CTFMaxTeamScore";
			this.CTFMaxTeamScore.DefaultValue = "5";
			// 
			// DOMMaxTeamScore
			// 
			this.DOMMaxTeamScore.ColumnName = "DOMMaxTeamScore";
			this.DOMMaxTeamScore.DefaultValue = "100";
			// 
			// cTimeLimit
			// 
			this.cTimeLimit.ColumnName = "cTimeLimit";
			this.cTimeLimit.DefaultValue = "20";
			// 
			// cWeaponStay
			// 
			this.cWeaponStay.ColumnName = "cWeaponStay";
			this.cWeaponStay.DefaultValue = "true";
			// 
			// cForceRespawn
			// 
			this.cForceRespawn.ColumnName = "cForceRespawn";
			this.cForceRespawn.DefaultValue = "false";
			// 
			// cForceTeamBalance
			// 
			this.cForceTeamBalance.ColumnName = "cForceTeamBalance";
			this.cForceTeamBalance.DefaultValue = "true";
			// 
			// cFriendlyFire
			// 
			this.cFriendlyFire.ColumnName = "cFriendlyFire";
			this.cFriendlyFire.DefaultValue = "0";
			// 
			// cGravity
			// 
			this.cGravity.ColumnName = "cGravity";
			this.cGravity.DefaultValue = "1000";
			// 
			// dsMap
			// 
			this.dsMap.DataSetName = "dsMap";
			this.dsMap.Tables.AddRange(new System.Data.DataTable[] {
            this.dtMap});
			// 
			// dtMap
			// 
			this.dtMap.Columns.AddRange(new System.Data.DataColumn[] {
            this.dMapName,
            this.dTranslocator,
            this.dGameSpeed,
            this.dAirControl,
            this.dBotSkill,
            this.dMinPlayers,
            this.dMaxTeamScore,
            this.dTimeLimit,
            this.dWeaponStay,
            this.dForceRespawn,
            this.dForceTeamBalance,
            this.dFriendlyFire,
            this.dFragLimit,
            this.dGravity});
			this.dtMap.TableName = "dtMap";
			// 
			// dMapName
			// 
			this.dMapName.ColumnName = "dMapName";
			// 
			// dTranslocator
			// 
			this.dTranslocator.ColumnName = "dTranslocator";
			// 
			// dGameSpeed
			// 
			this.dGameSpeed.ColumnName = "dGameSpeed";
			// 
			// dAirControl
			// 
			this.dAirControl.ColumnName = "dAirControl";
			// 
			// dBotSkill
			// 
			this.dBotSkill.ColumnName = "dBotSkill";
			// 
			// dMinPlayers
			// 
			this.dMinPlayers.ColumnName = "dMinPlayers";
			// 
			// dFragLimit
			// 
			this.dFragLimit.ColumnName = "dFragLimit";
			// 
			// dTimeLimit
			// 
			this.dTimeLimit.ColumnName = "dTimeLimit";
			// 
			// dWeaponStay
			// 
			this.dWeaponStay.ColumnName = "dWeaponStay";
			// 
			// dForceRespawn
			// 
			this.dForceRespawn.ColumnName = "dForceRespawn";
			// 
			// dForceTeamBalance
			// 
			this.dForceTeamBalance.ColumnName = "dForceTeamBalance";
			// 
			// dFriendlyFire
			// 
			this.dFriendlyFire.ColumnName = "dFriendlyFire";
			// 
			// dsBotSkill
			// 
			this.dsBotSkill.DataSetName = "dsBotSkill";
			this.dsBotSkill.Tables.AddRange(new System.Data.DataTable[] {
            this.dtBotSkill});
			// 
			// dtBotSkill
			// 
			this.dtBotSkill.Columns.AddRange(new System.Data.DataColumn[] {
            this.eBotSkillValue,
            this.eBotSkillDisplay});
			this.dtBotSkill.TableName = "dtBotSkill";
			// 
			// eBotSkillValue
			// 
			this.eBotSkillValue.ColumnName = "ecnBotSkillValue";
			// 
			// eBotSkillDisplay
			// 
			this.eBotSkillDisplay.ColumnName = "ecnBotSkillDisplay";
			// 
			// dMaxTeamScore
			// 
			this.dMaxTeamScore.ColumnName = "dMaxTeamScore";
			// 
			// dGravity
			// 
			this.dGravity.ColumnName = "dGravity";
			// The data sets are finished before any control binds to them: Mono checks a binding
			// when it is added, .NET at EndInit.
			((System.ComponentModel.ISupportInitialize)(this.dsDefault)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDefault)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsMap)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtMap)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsBotSkill)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtBotSkill)).EndInit();
			// 
			// tabMap
			// 
			this.tabMap.Controls.Add(this.pnlMapBase);
			this.tabMap.Location = new System.Drawing.Point(4, 22);
			this.tabMap.Name = "tabMap";
			this.tabMap.Padding = new System.Windows.Forms.Padding(3);
			this.tabMap.Size = new System.Drawing.Size(622, 311);
			this.tabMap.TabIndex = 3;
			this.tabMap.Text = "Map Specific";
			this.tabMap.UseVisualStyleBackColor = true;
			// 
			// pnlMapBase
			// 
			this.pnlMapBase.Controls.Add(this.pnlMapFill);
			this.pnlMapBase.Controls.Add(this.splMapSplitter);
			this.pnlMapBase.Controls.Add(this.pnlMapLeft);
			this.pnlMapBase.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMapBase.Location = new System.Drawing.Point(3, 3);
			this.pnlMapBase.Name = "pnlMapBase";
			this.pnlMapBase.Size = new System.Drawing.Size(616, 305);
			this.pnlMapBase.TabIndex = 6;
			// 
			// pnlMapFill
			// 
			this.pnlMapFill.Controls.Add(this.grpMapSetting);
			this.pnlMapFill.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMapFill.Location = new System.Drawing.Point(225, 0);
			this.pnlMapFill.Name = "pnlMapFill";
			this.pnlMapFill.Size = new System.Drawing.Size(391, 305);
			this.pnlMapFill.TabIndex = 5;
			// 
			// grpMapSetting
			// 
			this.grpMapSetting.Controls.Add(this.txtMapGravity);
			this.grpMapSetting.Controls.Add(this.lblMapGravity);
			this.grpMapSetting.Controls.Add(this.txtMapMaxTeamScore);
			this.grpMapSetting.Controls.Add(this.lblMapMaxTeamScore);
			this.grpMapSetting.Controls.Add(this.txtMapFragLimit);
			this.grpMapSetting.Controls.Add(this.txtMapFriendlyFire);
			this.grpMapSetting.Controls.Add(this.cboMapForceTeamBalance);
			this.grpMapSetting.Controls.Add(this.cboMapForceRespawn);
			this.grpMapSetting.Controls.Add(this.cboMapWeaponStay);
			this.grpMapSetting.Controls.Add(this.txtMapTimeLimit);
			this.grpMapSetting.Controls.Add(this.txtMapMinPlayers);
			this.grpMapSetting.Controls.Add(this.cboMapBotSkill);
			this.grpMapSetting.Controls.Add(this.cboMapTranslocator);
			this.grpMapSetting.Controls.Add(this.txtMapAirControl);
			this.grpMapSetting.Controls.Add(this.txtMapGameSpeed);
			this.grpMapSetting.Controls.Add(this.lblMapFriendlyFire);
			this.grpMapSetting.Controls.Add(this.lblMapForceTeamBalance);
			this.grpMapSetting.Controls.Add(this.lblMapForceRespawn);
			this.grpMapSetting.Controls.Add(this.lblMapWeaponStay);
			this.grpMapSetting.Controls.Add(this.lblMapTimeLimit);
			this.grpMapSetting.Controls.Add(this.lblMapFragLimit);
			this.grpMapSetting.Controls.Add(this.lblMapMinPlayers);
			this.grpMapSetting.Controls.Add(this.lblMapBotSkill);
			this.grpMapSetting.Controls.Add(this.lblMapAirControl);
			this.grpMapSetting.Controls.Add(this.lblMapGameSpeed);
			this.grpMapSetting.Controls.Add(this.lblTranslocator);
			this.grpMapSetting.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpMapSetting.Location = new System.Drawing.Point(0, 0);
			this.grpMapSetting.Name = "grpMapSetting";
			this.grpMapSetting.Size = new System.Drawing.Size(391, 305);
			this.grpMapSetting.TabIndex = 0;
			this.grpMapSetting.TabStop = false;
			this.grpMapSetting.Text = "Map Settings";
			// 
			// txtMapFragLimit
			// 
			this.txtMapFragLimit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsMap, "dtMap.dFragLimit", true));
			this.txtMapFragLimit.Location = new System.Drawing.Point(80, 145);
			this.txtMapFragLimit.Name = "txtMapFragLimit";
			this.txtMapFragLimit.Size = new System.Drawing.Size(85, 20);
			this.txtMapFragLimit.TabIndex = 11;
			// 
			// txtMapFriendlyFire
			// 
			this.txtMapFriendlyFire.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsMap, "dtMap.dFriendlyFire", true));
			this.txtMapFriendlyFire.Location = new System.Drawing.Point(285, 95);
			this.txtMapFriendlyFire.Name = "txtMapFriendlyFire";
			this.txtMapFriendlyFire.Size = new System.Drawing.Size(85, 20);
			this.txtMapFriendlyFire.TabIndex = 21;
			// 
			// cboMapForceTeamBalance
			// 
			this.cboMapForceTeamBalance.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsMap, "dtMap.dForceTeamBalance", true));
			this.cboMapForceTeamBalance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMapForceTeamBalance.FormattingEnabled = true;
			this.cboMapForceTeamBalance.Items.AddRange(new object[] {
            "true",
            "false",
            ""});
			this.cboMapForceTeamBalance.Location = new System.Drawing.Point(285, 70);
			this.cboMapForceTeamBalance.Name = "cboMapForceTeamBalance";
			this.cboMapForceTeamBalance.Size = new System.Drawing.Size(85, 21);
			this.cboMapForceTeamBalance.TabIndex = 19;
			// 
			// cboMapForceRespawn
			// 
			this.cboMapForceRespawn.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsMap, "dtMap.dForceRespawn", true));
			this.cboMapForceRespawn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMapForceRespawn.FormattingEnabled = true;
			this.cboMapForceRespawn.Items.AddRange(new object[] {
            "true",
            "false",
            ""});
			this.cboMapForceRespawn.Location = new System.Drawing.Point(285, 45);
			this.cboMapForceRespawn.Name = "cboMapForceRespawn";
			this.cboMapForceRespawn.Size = new System.Drawing.Size(85, 21);
			this.cboMapForceRespawn.TabIndex = 17;
			// 
			// cboMapWeaponStay
			// 
			this.cboMapWeaponStay.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsMap, "dtMap.dWeaponStay", true));
			this.cboMapWeaponStay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMapWeaponStay.FormattingEnabled = true;
			this.cboMapWeaponStay.Items.AddRange(new object[] {
            "true",
            "false",
            ""});
			this.cboMapWeaponStay.Location = new System.Drawing.Point(285, 20);
			this.cboMapWeaponStay.Name = "cboMapWeaponStay";
			this.cboMapWeaponStay.Size = new System.Drawing.Size(85, 21);
			this.cboMapWeaponStay.TabIndex = 15;
			// 
			// txtMapTimeLimit
			// 
			this.txtMapTimeLimit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsMap, "dtMap.dTimeLimit", true));
			this.txtMapTimeLimit.Location = new System.Drawing.Point(80, 170);
			this.txtMapTimeLimit.Name = "txtMapTimeLimit";
			this.txtMapTimeLimit.Size = new System.Drawing.Size(85, 20);
			this.txtMapTimeLimit.TabIndex = 13;
			// 
			// txtMapMinPlayers
			// 
			this.txtMapMinPlayers.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsMap, "dtMap.dMinPlayers", true));
			this.txtMapMinPlayers.Location = new System.Drawing.Point(80, 120);
			this.txtMapMinPlayers.Name = "txtMapMinPlayers";
			this.txtMapMinPlayers.Size = new System.Drawing.Size(85, 20);
			this.txtMapMinPlayers.TabIndex = 9;
			// 
			// cboMapBotSkill
			// 
			this.cboMapBotSkill.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.dsMap, "dtMap.dBotSkill", true));
			this.cboMapBotSkill.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMapBotSkill.FormattingEnabled = true;
			this.cboMapBotSkill.Location = new System.Drawing.Point(80, 95);
			this.cboMapBotSkill.Name = "cboMapBotSkill";
			this.cboMapBotSkill.Size = new System.Drawing.Size(85, 21);
			this.cboMapBotSkill.TabIndex = 7;
			// 
			// cboMapTranslocator
			// 
			this.cboMapTranslocator.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsMap, "dtMap.dTranslocator", true));
			this.cboMapTranslocator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMapTranslocator.FormattingEnabled = true;
			this.cboMapTranslocator.Items.AddRange(new object[] {
            "true",
            "false",
            ""});
			this.cboMapTranslocator.Location = new System.Drawing.Point(80, 70);
			this.cboMapTranslocator.Name = "cboMapTranslocator";
			this.cboMapTranslocator.Size = new System.Drawing.Size(85, 21);
			this.cboMapTranslocator.TabIndex = 5;
			// 
			// txtMapAirControl
			// 
			this.txtMapAirControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsMap, "dtMap.dAirControl", true));
			this.txtMapAirControl.Location = new System.Drawing.Point(80, 45);
			this.txtMapAirControl.Name = "txtMapAirControl";
			this.txtMapAirControl.Size = new System.Drawing.Size(85, 20);
			this.txtMapAirControl.TabIndex = 3;
			// 
			// txtMapGameSpeed
			// 
			this.txtMapGameSpeed.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsMap, "dtMap.dGameSpeed", true));
			this.txtMapGameSpeed.Location = new System.Drawing.Point(80, 20);
			this.txtMapGameSpeed.Name = "txtMapGameSpeed";
			this.txtMapGameSpeed.Size = new System.Drawing.Size(85, 20);
			this.txtMapGameSpeed.TabIndex = 1;
			// 
			// lblMapFriendlyFire
			// 
			this.lblMapFriendlyFire.Location = new System.Drawing.Point(180, 95);
			this.lblMapFriendlyFire.Name = "lblMapFriendlyFire";
			this.lblMapFriendlyFire.Size = new System.Drawing.Size(110, 20);
			this.lblMapFriendlyFire.TabIndex = 20;
			this.lblMapFriendlyFire.Text = "Friendly Fire:";
			this.lblMapFriendlyFire.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblMapForceTeamBalance
			// 
			this.lblMapForceTeamBalance.Location = new System.Drawing.Point(180, 70);
			this.lblMapForceTeamBalance.Name = "lblMapForceTeamBalance";
			this.lblMapForceTeamBalance.Size = new System.Drawing.Size(110, 20);
			this.lblMapForceTeamBalance.TabIndex = 18;
			this.lblMapForceTeamBalance.Text = "Force Team Balance:";
			this.lblMapForceTeamBalance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblMapForceRespawn
			// 
			this.lblMapForceRespawn.Location = new System.Drawing.Point(180, 45);
			this.lblMapForceRespawn.Name = "lblMapForceRespawn";
			this.lblMapForceRespawn.Size = new System.Drawing.Size(110, 20);
			this.lblMapForceRespawn.TabIndex = 16;
			this.lblMapForceRespawn.Text = "F&orce Respawn:";
			this.lblMapForceRespawn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblMapWeaponStay
			// 
			this.lblMapWeaponStay.Location = new System.Drawing.Point(180, 20);
			this.lblMapWeaponStay.Name = "lblMapWeaponStay";
			this.lblMapWeaponStay.Size = new System.Drawing.Size(110, 20);
			this.lblMapWeaponStay.TabIndex = 14;
			this.lblMapWeaponStay.Text = "&Weapon Stay:";
			this.lblMapWeaponStay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblMapTimeLimit
			// 
			this.lblMapTimeLimit.Location = new System.Drawing.Point(10, 170);
			this.lblMapTimeLimit.Name = "lblMapTimeLimit";
			this.lblMapTimeLimit.Size = new System.Drawing.Size(110, 20);
			this.lblMapTimeLimit.TabIndex = 12;
			this.lblMapTimeLimit.Text = "T&ime Limit:";
			this.lblMapTimeLimit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblMapFragLimit
			// 
			this.lblMapFragLimit.Location = new System.Drawing.Point(10, 145);
			this.lblMapFragLimit.Name = "lblMapFragLimit";
			this.lblMapFragLimit.Size = new System.Drawing.Size(110, 20);
			this.lblMapFragLimit.TabIndex = 10;
			this.lblMapFragLimit.Text = "&Frag Limit:";
			this.lblMapFragLimit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblMapMinPlayers
			// 
			this.lblMapMinPlayers.Location = new System.Drawing.Point(10, 120);
			this.lblMapMinPlayers.Name = "lblMapMinPlayers";
			this.lblMapMinPlayers.Size = new System.Drawing.Size(110, 20);
			this.lblMapMinPlayers.TabIndex = 8;
			this.lblMapMinPlayers.Text = "&Min Players:";
			this.lblMapMinPlayers.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblMapBotSkill
			// 
			this.lblMapBotSkill.Location = new System.Drawing.Point(10, 95);
			this.lblMapBotSkill.Name = "lblMapBotSkill";
			this.lblMapBotSkill.Size = new System.Drawing.Size(110, 20);
			this.lblMapBotSkill.TabIndex = 6;
			this.lblMapBotSkill.Text = "&Bot Skill:";
			this.lblMapBotSkill.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblMapAirControl
			// 
			this.lblMapAirControl.Location = new System.Drawing.Point(10, 45);
			this.lblMapAirControl.Name = "lblMapAirControl";
			this.lblMapAirControl.Size = new System.Drawing.Size(110, 20);
			this.lblMapAirControl.TabIndex = 2;
			this.lblMapAirControl.Text = "Air Control:";
			this.lblMapAirControl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblMapGameSpeed
			// 
			this.lblMapGameSpeed.Location = new System.Drawing.Point(10, 20);
			this.lblMapGameSpeed.Name = "lblMapGameSpeed";
			this.lblMapGameSpeed.Size = new System.Drawing.Size(110, 20);
			this.lblMapGameSpeed.TabIndex = 0;
			this.lblMapGameSpeed.Text = "&Game Speed:";
			this.lblMapGameSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTranslocator
			// 
			this.lblTranslocator.Location = new System.Drawing.Point(10, 70);
			this.lblTranslocator.Name = "lblTranslocator";
			this.lblTranslocator.Size = new System.Drawing.Size(110, 20);
			this.lblTranslocator.TabIndex = 4;
			this.lblTranslocator.Text = "&Translocator:";
			this.lblTranslocator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// splMapSplitter
			// 
			this.splMapSplitter.Location = new System.Drawing.Point(220, 0);
			this.splMapSplitter.Name = "splMapSplitter";
			this.splMapSplitter.Size = new System.Drawing.Size(5, 305);
			this.splMapSplitter.TabIndex = 3;
			this.splMapSplitter.TabStop = false;
			// 
			// pnlMapLeft
			// 
			this.pnlMapLeft.Controls.Add(this.grpMap);
			this.pnlMapLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlMapLeft.Location = new System.Drawing.Point(0, 0);
			this.pnlMapLeft.Name = "pnlMapLeft";
			this.pnlMapLeft.Size = new System.Drawing.Size(220, 305);
			this.pnlMapLeft.TabIndex = 2;
			// 
			// grpMap
			// 
			this.grpMap.Controls.Add(this.dgvMap);
			this.grpMap.Controls.Add(this.pnlMapButtons);
			this.grpMap.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpMap.Location = new System.Drawing.Point(0, 0);
			this.grpMap.Name = "grpMap";
			this.grpMap.Size = new System.Drawing.Size(220, 305);
			this.grpMap.TabIndex = 0;
			this.grpMap.TabStop = false;
			this.grpMap.Text = "Map";
			// 
			// dgvMap
			// 
			this.dgvMap.AllowUserToAddRows = false;
			this.dgvMap.AllowUserToDeleteRows = false;
			this.dgvMap.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvMap.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvMap.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvMap.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvMap.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvMap.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.dgvMap.Location = new System.Drawing.Point(3, 16);
			this.dgvMap.MultiSelect = false;
			this.dgvMap.Name = "dgvMap";
			this.dgvMap.ReadOnly = true;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvMap.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dgvMap.RowHeadersVisible = false;
			this.dgvMap.RowTemplate.Height = 18;
			this.dgvMap.RowTemplate.ReadOnly = true;
			this.dgvMap.ShowCellToolTips = false;
			this.dgvMap.Size = new System.Drawing.Size(214, 251);
			this.dgvMap.TabIndex = 1;
			this.dgvMap.SelectionChanged += new System.EventHandler(this.dgvMap_SelectionChanged);
			// 
			// pnlMapButtons
			// 
			this.pnlMapButtons.Controls.Add(this.btnDeleteMap);
			this.pnlMapButtons.Controls.Add(this.btnEditMap);
			this.pnlMapButtons.Controls.Add(this.btnAddMap);
			this.pnlMapButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlMapButtons.Location = new System.Drawing.Point(3, 267);
			this.pnlMapButtons.Name = "pnlMapButtons";
			this.pnlMapButtons.Size = new System.Drawing.Size(214, 35);
			this.pnlMapButtons.TabIndex = 1;
			// 
			// btnDeleteMap
			// 
			this.btnDeleteMap.Location = new System.Drawing.Point(145, 10);
			this.btnDeleteMap.Name = "btnDeleteMap";
			this.btnDeleteMap.Size = new System.Drawing.Size(65, 21);
			this.btnDeleteMap.TabIndex = 2;
			this.btnDeleteMap.Text = "&Delete";
			this.btnDeleteMap.UseVisualStyleBackColor = true;
			this.btnDeleteMap.Click += new System.EventHandler(this.btnDeleteMap_Click);
			// 
			// btnEditMap
			// 
			this.btnEditMap.Location = new System.Drawing.Point(75, 10);
			this.btnEditMap.Name = "btnEditMap";
			this.btnEditMap.Size = new System.Drawing.Size(65, 21);
			this.btnEditMap.TabIndex = 1;
			this.btnEditMap.Text = "&Edit...";
			this.btnEditMap.UseVisualStyleBackColor = true;
			this.btnEditMap.Click += new System.EventHandler(this.btnEditMap_Click);
			// 
			// btnAddMap
			// 
			this.btnAddMap.Location = new System.Drawing.Point(5, 10);
			this.btnAddMap.Name = "btnAddMap";
			this.btnAddMap.Size = new System.Drawing.Size(65, 21);
			this.btnAddMap.TabIndex = 0;
			this.btnAddMap.Text = "&Add...";
			this.btnAddMap.UseVisualStyleBackColor = true;
			this.btnAddMap.Click += new System.EventHandler(this.btnAddMap_Click);
			// 
			// pnlSetting
			// 
			this.pnlSetting.Controls.Add(this.grpSetting);
			this.pnlSetting.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlSetting.Location = new System.Drawing.Point(0, 0);
			this.pnlSetting.Name = "pnlSetting";
			this.pnlSetting.Size = new System.Drawing.Size(220, 305);
			this.pnlSetting.TabIndex = 25;
			// 
			// grpSetting
			// 
			this.grpSetting.Controls.Add(this.cboDOMTrans);
			this.grpSetting.Controls.Add(this.cboCTFTrans);
			this.grpSetting.Controls.Add(this.cboASTrans);
			this.grpSetting.Controls.Add(this.cboLMSTrans);
			this.grpSetting.Controls.Add(this.cboTDMTrans);
			this.grpSetting.Controls.Add(this.cboDMTrans);
			this.grpSetting.Controls.Add(this.lblDOMTrans);
			this.grpSetting.Controls.Add(this.lblCTFTrans);
			this.grpSetting.Controls.Add(this.lblASTrans);
			this.grpSetting.Controls.Add(this.lblLMSTrans);
			this.grpSetting.Controls.Add(this.lblTDMTrans);
			this.grpSetting.Controls.Add(this.lblDMTrans);
			this.grpSetting.Controls.Add(this.txtAirControl);
			this.grpSetting.Controls.Add(this.txtGameSpeed);
			this.grpSetting.Controls.Add(this.lblAirControl);
			this.grpSetting.Controls.Add(this.lblGameSpeed);
			this.grpSetting.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpSetting.Location = new System.Drawing.Point(0, 0);
			this.grpSetting.Name = "grpSetting";
			this.grpSetting.Size = new System.Drawing.Size(220, 305);
			this.grpSetting.TabIndex = 0;
			this.grpSetting.TabStop = false;
			this.grpSetting.Text = "Settings";
			// 
			// cboDOMTrans
			// 
			this.cboDOMTrans.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsDefault, "dtDefault.DOMTranslocator", true));
			this.cboDOMTrans.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDOMTrans.FormattingEnabled = true;
			this.cboDOMTrans.Items.AddRange(new object[] {
            "true",
            "false"});
			this.cboDOMTrans.Location = new System.Drawing.Point(120, 195);
			this.cboDOMTrans.Name = "cboDOMTrans";
			this.cboDOMTrans.Size = new System.Drawing.Size(85, 21);
			this.cboDOMTrans.TabIndex = 15;
			// 
			// cboCTFTrans
			// 
			this.cboCTFTrans.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsDefault, "dtDefault.CTFTranslocator", true));
			this.cboCTFTrans.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCTFTrans.FormattingEnabled = true;
			this.cboCTFTrans.Items.AddRange(new object[] {
            "true",
            "false"});
			this.cboCTFTrans.Location = new System.Drawing.Point(120, 170);
			this.cboCTFTrans.Name = "cboCTFTrans";
			this.cboCTFTrans.Size = new System.Drawing.Size(85, 21);
			this.cboCTFTrans.TabIndex = 13;
			// 
			// cboASTrans
			// 
			this.cboASTrans.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsDefault, "dtDefault.ASTranslocator", true));
			this.cboASTrans.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboASTrans.FormattingEnabled = true;
			this.cboASTrans.Items.AddRange(new object[] {
            "true",
            "false"});
			this.cboASTrans.Location = new System.Drawing.Point(120, 145);
			this.cboASTrans.Name = "cboASTrans";
			this.cboASTrans.Size = new System.Drawing.Size(85, 21);
			this.cboASTrans.TabIndex = 11;
			// 
			// cboLMSTrans
			// 
			this.cboLMSTrans.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsDefault, "dtDefault.LMSTranslocator", true));
			this.cboLMSTrans.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboLMSTrans.FormattingEnabled = true;
			this.cboLMSTrans.Items.AddRange(new object[] {
            "true",
            "false"});
			this.cboLMSTrans.Location = new System.Drawing.Point(120, 120);
			this.cboLMSTrans.Name = "cboLMSTrans";
			this.cboLMSTrans.Size = new System.Drawing.Size(85, 21);
			this.cboLMSTrans.TabIndex = 9;
			// 
			// cboTDMTrans
			// 
			this.cboTDMTrans.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsDefault, "dtDefault.TDMTranslocator", true));
			this.cboTDMTrans.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTDMTrans.FormattingEnabled = true;
			this.cboTDMTrans.Items.AddRange(new object[] {
            "true",
            "false"});
			this.cboTDMTrans.Location = new System.Drawing.Point(120, 95);
			this.cboTDMTrans.Name = "cboTDMTrans";
			this.cboTDMTrans.Size = new System.Drawing.Size(85, 21);
			this.cboTDMTrans.TabIndex = 7;
			// 
			// cboDMTrans
			// 
			this.cboDMTrans.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsDefault, "dtDefault.DMTranslocator", true));
			this.cboDMTrans.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDMTrans.FormattingEnabled = true;
			this.cboDMTrans.Items.AddRange(new object[] {
            "true",
            "false"});
			this.cboDMTrans.Location = new System.Drawing.Point(120, 70);
			this.cboDMTrans.Name = "cboDMTrans";
			this.cboDMTrans.Size = new System.Drawing.Size(85, 21);
			this.cboDMTrans.TabIndex = 5;
			// 
			// lblDOMTrans
			// 
			this.lblDOMTrans.Location = new System.Drawing.Point(10, 195);
			this.lblDOMTrans.Name = "lblDOMTrans";
			this.lblDOMTrans.Size = new System.Drawing.Size(110, 20);
			this.lblDOMTrans.TabIndex = 14;
			this.lblDOMTrans.Text = "DOM Translocator:";
			this.lblDOMTrans.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblCTFTrans
			// 
			this.lblCTFTrans.Location = new System.Drawing.Point(10, 170);
			this.lblCTFTrans.Name = "lblCTFTrans";
			this.lblCTFTrans.Size = new System.Drawing.Size(110, 20);
			this.lblCTFTrans.TabIndex = 12;
			this.lblCTFTrans.Text = "CTF Translocator:";
			this.lblCTFTrans.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblASTrans
			// 
			this.lblASTrans.Location = new System.Drawing.Point(10, 145);
			this.lblASTrans.Name = "lblASTrans";
			this.lblASTrans.Size = new System.Drawing.Size(110, 20);
			this.lblASTrans.TabIndex = 10;
			this.lblASTrans.Text = "AS Translocator:";
			this.lblASTrans.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblLMSTrans
			// 
			this.lblLMSTrans.Location = new System.Drawing.Point(10, 120);
			this.lblLMSTrans.Name = "lblLMSTrans";
			this.lblLMSTrans.Size = new System.Drawing.Size(110, 20);
			this.lblLMSTrans.TabIndex = 8;
			this.lblLMSTrans.Text = "LMS Translocator:";
			this.lblLMSTrans.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTDMTrans
			// 
			this.lblTDMTrans.Location = new System.Drawing.Point(10, 95);
			this.lblTDMTrans.Name = "lblTDMTrans";
			this.lblTDMTrans.Size = new System.Drawing.Size(110, 20);
			this.lblTDMTrans.TabIndex = 6;
			this.lblTDMTrans.Text = "TDM Translocator:";
			this.lblTDMTrans.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDMTrans
			// 
			this.lblDMTrans.Location = new System.Drawing.Point(10, 70);
			this.lblDMTrans.Name = "lblDMTrans";
			this.lblDMTrans.Size = new System.Drawing.Size(110, 20);
			this.lblDMTrans.TabIndex = 4;
			this.lblDMTrans.Text = "DM Translocator:";
			this.lblDMTrans.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtAirControl
			// 
			this.txtAirControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsDefault, "dtDefault.cAirControl", true));
			this.txtAirControl.Location = new System.Drawing.Point(120, 45);
			this.txtAirControl.Name = "txtAirControl";
			this.txtAirControl.Size = new System.Drawing.Size(85, 20);
			this.txtAirControl.TabIndex = 3;
			// 
			// txtGameSpeed
			// 
			this.txtGameSpeed.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsDefault, "dtDefault.cGameSpeed", true));
			this.txtGameSpeed.Location = new System.Drawing.Point(120, 20);
			this.txtGameSpeed.Name = "txtGameSpeed";
			this.txtGameSpeed.Size = new System.Drawing.Size(85, 20);
			this.txtGameSpeed.TabIndex = 1;
			// 
			// lblAirControl
			// 
			this.lblAirControl.Location = new System.Drawing.Point(10, 45);
			this.lblAirControl.Name = "lblAirControl";
			this.lblAirControl.Size = new System.Drawing.Size(110, 20);
			this.lblAirControl.TabIndex = 2;
			this.lblAirControl.Text = "&Air Control:";
			this.lblAirControl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblGameSpeed
			// 
			this.lblGameSpeed.Location = new System.Drawing.Point(10, 20);
			this.lblGameSpeed.Name = "lblGameSpeed";
			this.lblGameSpeed.Size = new System.Drawing.Size(110, 20);
			this.lblGameSpeed.TabIndex = 0;
			this.lblGameSpeed.Text = "&Game Speed:";
			this.lblGameSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlRule
			// 
			this.pnlRule.Controls.Add(this.grpRule);
			this.pnlRule.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlRule.Location = new System.Drawing.Point(220, 0);
			this.pnlRule.Name = "pnlRule";
			this.pnlRule.Size = new System.Drawing.Size(225, 305);
			this.pnlRule.TabIndex = 26;
			// 
			// grpRule
			// 
			this.grpRule.Controls.Add(this.cboWeaponStay);
			this.grpRule.Controls.Add(this.lblWeaponStay);
			this.grpRule.Controls.Add(this.txtFriendlyFire);
			this.grpRule.Controls.Add(this.cboForceTeamBalance);
			this.grpRule.Controls.Add(this.cboForceRespawn);
			this.grpRule.Controls.Add(this.txtTimeLimit);
			this.grpRule.Controls.Add(this.lblFriendlyFire);
			this.grpRule.Controls.Add(this.lblForceTeamBalance);
			this.grpRule.Controls.Add(this.lblForceRespawn);
			this.grpRule.Controls.Add(this.lblTimeLimit);
			this.grpRule.Controls.Add(this.txtDOMMaxTeamScore);
			this.grpRule.Controls.Add(this.label2);
			this.grpRule.Controls.Add(this.txtCTFMaxTeamScore);
			this.grpRule.Controls.Add(this.label1);
			this.grpRule.Controls.Add(this.txtTDMMaxTeamScore);
			this.grpRule.Controls.Add(this.txtFragLimit);
			this.grpRule.Controls.Add(this.lblMaxTeamScore);
			this.grpRule.Controls.Add(this.lblFragLimit);
			this.grpRule.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpRule.Location = new System.Drawing.Point(0, 0);
			this.grpRule.Name = "grpRule";
			this.grpRule.Size = new System.Drawing.Size(225, 305);
			this.grpRule.TabIndex = 0;
			this.grpRule.TabStop = false;
			this.grpRule.Text = "Rules";
			// 
			// cboWeaponStay
			// 
			this.cboWeaponStay.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsDefault, "dtDefault.cWeaponStay", true));
			this.cboWeaponStay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboWeaponStay.FormattingEnabled = true;
			this.cboWeaponStay.Items.AddRange(new object[] {
            "true",
            "false"});
			this.cboWeaponStay.Location = new System.Drawing.Point(125, 145);
			this.cboWeaponStay.Name = "cboWeaponStay";
			this.cboWeaponStay.Size = new System.Drawing.Size(85, 21);
			this.cboWeaponStay.TabIndex = 11;
			// 
			// lblWeaponStay
			// 
			this.lblWeaponStay.Location = new System.Drawing.Point(10, 145);
			this.lblWeaponStay.Name = "lblWeaponStay";
			this.lblWeaponStay.Size = new System.Drawing.Size(130, 20);
			this.lblWeaponStay.TabIndex = 10;
			this.lblWeaponStay.Text = "Weapon Stay:";
			this.lblWeaponStay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtFriendlyFire
			// 
			this.txtFriendlyFire.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsDefault, "dtDefault.cFriendlyFire", true));
			this.txtFriendlyFire.Location = new System.Drawing.Point(125, 220);
			this.txtFriendlyFire.Name = "txtFriendlyFire";
			this.txtFriendlyFire.Size = new System.Drawing.Size(85, 20);
			this.txtFriendlyFire.TabIndex = 17;
			// 
			// cboForceTeamBalance
			// 
			this.cboForceTeamBalance.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsDefault, "dtDefault.cForceTeamBalance", true));
			this.cboForceTeamBalance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboForceTeamBalance.FormattingEnabled = true;
			this.cboForceTeamBalance.Items.AddRange(new object[] {
            "true",
            "false"});
			this.cboForceTeamBalance.Location = new System.Drawing.Point(125, 195);
			this.cboForceTeamBalance.Name = "cboForceTeamBalance";
			this.cboForceTeamBalance.Size = new System.Drawing.Size(85, 21);
			this.cboForceTeamBalance.TabIndex = 15;
			// 
			// cboForceRespawn
			// 
			this.cboForceRespawn.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsDefault, "dtDefault.cForceRespawn", true));
			this.cboForceRespawn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboForceRespawn.FormattingEnabled = true;
			this.cboForceRespawn.Items.AddRange(new object[] {
            "true",
            "false"});
			this.cboForceRespawn.Location = new System.Drawing.Point(125, 170);
			this.cboForceRespawn.Name = "cboForceRespawn";
			this.cboForceRespawn.Size = new System.Drawing.Size(85, 21);
			this.cboForceRespawn.TabIndex = 13;
			// 
			// txtTimeLimit
			// 
			this.txtTimeLimit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsDefault, "dtDefault.cTimeLimit", true));
			this.txtTimeLimit.Location = new System.Drawing.Point(125, 120);
			this.txtTimeLimit.Name = "txtTimeLimit";
			this.txtTimeLimit.Size = new System.Drawing.Size(85, 20);
			this.txtTimeLimit.TabIndex = 9;
			// 
			// lblFriendlyFire
			// 
			this.lblFriendlyFire.Location = new System.Drawing.Point(10, 220);
			this.lblFriendlyFire.Name = "lblFriendlyFire";
			this.lblFriendlyFire.Size = new System.Drawing.Size(130, 20);
			this.lblFriendlyFire.TabIndex = 16;
			this.lblFriendlyFire.Text = "Friendly Fire:";
			this.lblFriendlyFire.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblForceTeamBalance
			// 
			this.lblForceTeamBalance.Location = new System.Drawing.Point(10, 195);
			this.lblForceTeamBalance.Name = "lblForceTeamBalance";
			this.lblForceTeamBalance.Size = new System.Drawing.Size(130, 20);
			this.lblForceTeamBalance.TabIndex = 14;
			this.lblForceTeamBalance.Text = "Force Team Balance:";
			this.lblForceTeamBalance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblForceRespawn
			// 
			this.lblForceRespawn.Location = new System.Drawing.Point(10, 170);
			this.lblForceRespawn.Name = "lblForceRespawn";
			this.lblForceRespawn.Size = new System.Drawing.Size(130, 20);
			this.lblForceRespawn.TabIndex = 12;
			this.lblForceRespawn.Text = "Force Respawn:";
			this.lblForceRespawn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTimeLimit
			// 
			this.lblTimeLimit.Location = new System.Drawing.Point(10, 120);
			this.lblTimeLimit.Name = "lblTimeLimit";
			this.lblTimeLimit.Size = new System.Drawing.Size(130, 20);
			this.lblTimeLimit.TabIndex = 8;
			this.lblTimeLimit.Text = "Time Limit:";
			this.lblTimeLimit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtDOMMaxTeamScore
			// 
			this.txtDOMMaxTeamScore.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsDefault, "dtDefault.DOMMaxTeamScore", true));
			this.txtDOMMaxTeamScore.Location = new System.Drawing.Point(125, 95);
			this.txtDOMMaxTeamScore.Name = "txtDOMMaxTeamScore";
			this.txtDOMMaxTeamScore.Size = new System.Drawing.Size(85, 20);
			this.txtDOMMaxTeamScore.TabIndex = 7;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(10, 95);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(130, 20);
			this.label2.TabIndex = 6;
			this.label2.Text = "DOM Max Team Score:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtCTFMaxTeamScore
			// 
			this.txtCTFMaxTeamScore.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsDefault, "dtDefault.CTFMaxTeamScore", true));
			this.txtCTFMaxTeamScore.Location = new System.Drawing.Point(125, 70);
			this.txtCTFMaxTeamScore.Name = "txtCTFMaxTeamScore";
			this.txtCTFMaxTeamScore.Size = new System.Drawing.Size(85, 20);
			this.txtCTFMaxTeamScore.TabIndex = 5;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(10, 70);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(130, 20);
			this.label1.TabIndex = 4;
			this.label1.Text = "CTF Max Team Score:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtTDMMaxTeamScore
			// 
			this.txtTDMMaxTeamScore.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsDefault, "dtDefault.TDMMaxTeamScore", true));
			this.txtTDMMaxTeamScore.Location = new System.Drawing.Point(125, 45);
			this.txtTDMMaxTeamScore.Name = "txtTDMMaxTeamScore";
			this.txtTDMMaxTeamScore.Size = new System.Drawing.Size(85, 20);
			this.txtTDMMaxTeamScore.TabIndex = 3;
			// 
			// txtFragLimit
			// 
			this.txtFragLimit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsDefault, "dtDefault.cFragLimit", true));
			this.txtFragLimit.Location = new System.Drawing.Point(125, 20);
			this.txtFragLimit.Name = "txtFragLimit";
			this.txtFragLimit.Size = new System.Drawing.Size(85, 20);
			this.txtFragLimit.TabIndex = 1;
			// 
			// lblMaxTeamScore
			// 
			this.lblMaxTeamScore.Location = new System.Drawing.Point(10, 45);
			this.lblMaxTeamScore.Name = "lblMaxTeamScore";
			this.lblMaxTeamScore.Size = new System.Drawing.Size(130, 20);
			this.lblMaxTeamScore.TabIndex = 2;
			this.lblMaxTeamScore.Text = "TDM Max Team Score:";
			this.lblMaxTeamScore.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblFragLimit
			// 
			this.lblFragLimit.Location = new System.Drawing.Point(10, 20);
			this.lblFragLimit.Name = "lblFragLimit";
			this.lblFragLimit.Size = new System.Drawing.Size(110, 20);
			this.lblFragLimit.TabIndex = 0;
			this.lblFragLimit.Text = "&Frag Limit:";
			this.lblFragLimit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlBotFill
			// 
			this.pnlBotFill.Controls.Add(this.pnlToggle);
			this.pnlBotFill.Controls.Add(this.pnlBotTop);
			this.pnlBotFill.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlBotFill.Location = new System.Drawing.Point(445, 0);
			this.pnlBotFill.Name = "pnlBotFill";
			this.pnlBotFill.Size = new System.Drawing.Size(171, 305);
			this.pnlBotFill.TabIndex = 27;
			// 
			// pnlToggle
			// 
			this.pnlToggle.Controls.Add(this.grpLog);
			this.pnlToggle.Controls.Add(this.grpOther);
			this.pnlToggle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlToggle.Location = new System.Drawing.Point(0, 75);
			this.pnlToggle.Name = "pnlToggle";
			this.pnlToggle.Size = new System.Drawing.Size(171, 230);
			this.pnlToggle.TabIndex = 1;
			// 
			// grpLog
			// 
			this.grpLog.Controls.Add(this.cboLogErrors);
			this.grpLog.Controls.Add(this.cboLogInfo);
			this.grpLog.Controls.Add(this.lblLogError);
			this.grpLog.Controls.Add(this.lblLogInfo);
			this.grpLog.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpLog.Location = new System.Drawing.Point(0, 70);
			this.grpLog.Name = "grpLog";
			this.grpLog.Size = new System.Drawing.Size(171, 160);
			this.grpLog.TabIndex = 2;
			this.grpLog.TabStop = false;
			this.grpLog.Text = "Logging";
			// 
			// cboLogErrors
			// 
			this.cboLogErrors.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsDefault, "dtDefault.bLogErrors", true));
			this.cboLogErrors.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboLogErrors.FormattingEnabled = true;
			this.cboLogErrors.Items.AddRange(new object[] {
            "true",
            "false"});
			this.cboLogErrors.Location = new System.Drawing.Point(80, 50);
			this.cboLogErrors.Name = "cboLogErrors";
			this.cboLogErrors.Size = new System.Drawing.Size(85, 21);
			this.cboLogErrors.TabIndex = 3;
			// 
			// cboLogInfo
			// 
			this.cboLogInfo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsDefault, "dtDefault.bLogInfo", true));
			this.cboLogInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboLogInfo.FormattingEnabled = true;
			this.cboLogInfo.Items.AddRange(new object[] {
            "true",
            "false"});
			this.cboLogInfo.Location = new System.Drawing.Point(80, 25);
			this.cboLogInfo.Name = "cboLogInfo";
			this.cboLogInfo.Size = new System.Drawing.Size(85, 21);
			this.cboLogInfo.TabIndex = 1;
			// 
			// lblLogError
			// 
			this.lblLogError.Location = new System.Drawing.Point(10, 50);
			this.lblLogError.Name = "lblLogError";
			this.lblLogError.Size = new System.Drawing.Size(110, 20);
			this.lblLogError.TabIndex = 2;
			this.lblLogError.Text = "Log Errors:";
			this.lblLogError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblLogInfo
			// 
			this.lblLogInfo.Location = new System.Drawing.Point(10, 25);
			this.lblLogInfo.Name = "lblLogInfo";
			this.lblLogInfo.Size = new System.Drawing.Size(110, 20);
			this.lblLogInfo.TabIndex = 0;
			this.lblLogInfo.Text = "Log &Info:";
			this.lblLogInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// grpOther
			// 
			this.grpOther.Controls.Add(this.txtGravity);
			this.grpOther.Controls.Add(this.lblGravity);
			this.grpOther.Dock = System.Windows.Forms.DockStyle.Top;
			this.grpOther.Location = new System.Drawing.Point(0, 0);
			this.grpOther.Name = "grpOther";
			this.grpOther.Size = new System.Drawing.Size(171, 70);
			this.grpOther.TabIndex = 1;
			this.grpOther.TabStop = false;
			this.grpOther.Text = "Other";
			// 
			// txtGravity
			// 
			this.txtGravity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsDefault, "dtDefault.cGravity", true));
			this.txtGravity.Location = new System.Drawing.Point(80, 20);
			this.txtGravity.Name = "txtGravity";
			this.txtGravity.Size = new System.Drawing.Size(85, 20);
			this.txtGravity.TabIndex = 4;
			// 
			// lblGravity
			// 
			this.lblGravity.Location = new System.Drawing.Point(10, 20);
			this.lblGravity.Name = "lblGravity";
			this.lblGravity.Size = new System.Drawing.Size(110, 20);
			this.lblGravity.TabIndex = 3;
			this.lblGravity.Text = "Gravity:";
			this.lblGravity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlBotTop
			// 
			this.pnlBotTop.Controls.Add(this.grpBot);
			this.pnlBotTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlBotTop.Location = new System.Drawing.Point(0, 0);
			this.pnlBotTop.Name = "pnlBotTop";
			this.pnlBotTop.Size = new System.Drawing.Size(171, 75);
			this.pnlBotTop.TabIndex = 0;
			// 
			// grpBot
			// 
			this.grpBot.Controls.Add(this.txtMinPlayers);
			this.grpBot.Controls.Add(this.cboSkillLevel);
			this.grpBot.Controls.Add(this.lblMinPlayers);
			this.grpBot.Controls.Add(this.lblBotSkill);
			this.grpBot.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpBot.Location = new System.Drawing.Point(0, 0);
			this.grpBot.Name = "grpBot";
			this.grpBot.Size = new System.Drawing.Size(171, 75);
			this.grpBot.TabIndex = 0;
			this.grpBot.TabStop = false;
			this.grpBot.Text = "Bots";
			// 
			// txtMinPlayers
			// 
			this.txtMinPlayers.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsDefault, "dtDefault.cMinPlayers", true));
			this.txtMinPlayers.Location = new System.Drawing.Point(80, 45);
			this.txtMinPlayers.Name = "txtMinPlayers";
			this.txtMinPlayers.Size = new System.Drawing.Size(85, 20);
			this.txtMinPlayers.TabIndex = 3;
			// 
			// cboSkillLevel
			// 
			this.cboSkillLevel.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.dsDefault, "dtDefault.cBotSkill", true));
			this.cboSkillLevel.DisplayMember = "(none)";
			this.cboSkillLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSkillLevel.FormattingEnabled = true;
			this.cboSkillLevel.Location = new System.Drawing.Point(80, 20);
			this.cboSkillLevel.Name = "cboSkillLevel";
			this.cboSkillLevel.Size = new System.Drawing.Size(85, 21);
			this.cboSkillLevel.TabIndex = 1;
			// 
			// lblMinPlayers
			// 
			this.lblMinPlayers.Location = new System.Drawing.Point(10, 45);
			this.lblMinPlayers.Name = "lblMinPlayers";
			this.lblMinPlayers.Size = new System.Drawing.Size(110, 20);
			this.lblMinPlayers.TabIndex = 2;
			this.lblMinPlayers.Text = "Min Players:";
			this.lblMinPlayers.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblBotSkill
			// 
			this.lblBotSkill.Location = new System.Drawing.Point(10, 20);
			this.lblBotSkill.Name = "lblBotSkill";
			this.lblBotSkill.Size = new System.Drawing.Size(110, 20);
			this.lblBotSkill.TabIndex = 0;
			this.lblBotSkill.Text = "&Skill Level:";
			this.lblBotSkill.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblMapMaxTeamScore
			// 
			this.lblMapMaxTeamScore.Location = new System.Drawing.Point(180, 120);
			this.lblMapMaxTeamScore.Name = "lblMapMaxTeamScore";
			this.lblMapMaxTeamScore.Size = new System.Drawing.Size(110, 20);
			this.lblMapMaxTeamScore.TabIndex = 22;
			this.lblMapMaxTeamScore.Text = "Max Team Score:";
			this.lblMapMaxTeamScore.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtMapMaxTeamScore
			// 
			this.txtMapMaxTeamScore.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsMap, "dtMap.dMaxTeamScore", true));
			this.txtMapMaxTeamScore.Location = new System.Drawing.Point(285, 120);
			this.txtMapMaxTeamScore.Name = "txtMapMaxTeamScore";
			this.txtMapMaxTeamScore.Size = new System.Drawing.Size(85, 20);
			this.txtMapMaxTeamScore.TabIndex = 23;
			// 
			// lblMapGravity
			// 
			this.lblMapGravity.Location = new System.Drawing.Point(180, 145);
			this.lblMapGravity.Name = "lblMapGravity";
			this.lblMapGravity.Size = new System.Drawing.Size(110, 20);
			this.lblMapGravity.TabIndex = 24;
			this.lblMapGravity.Text = "Gravity:";
			this.lblMapGravity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtMapGravity
			// 
			this.txtMapGravity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsMap, "dtMap.dGravity", true));
			this.txtMapGravity.Location = new System.Drawing.Point(285, 145);
			this.txtMapGravity.Name = "txtMapGravity";
			this.txtMapGravity.Size = new System.Drawing.Size(85, 20);
			this.txtMapGravity.TabIndex = 25;
			// 
			// toggle
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(805, 423);
			this.Name = "toggle";
			this.Text = "teldeNor";
			this.OnBeforeFormLoad += new taltaFen.LoadFormEventHandler(this.toggle_OnBeforeFormLoad);
			this.OnAfterFormLoad += new taltaFen.LoadFormEventHandler(this.teldeNor_OnAfterFormLoad);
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
			this.tabMap.ResumeLayout(false);
			this.pnlMapBase.ResumeLayout(false);
			this.pnlMapFill.ResumeLayout(false);
			this.grpMapSetting.ResumeLayout(false);
			this.grpMapSetting.PerformLayout();
			this.pnlMapLeft.ResumeLayout(false);
			this.grpMap.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvMap)).EndInit();
			this.pnlMapButtons.ResumeLayout(false);
			this.pnlSetting.ResumeLayout(false);
			this.grpSetting.ResumeLayout(false);
			this.grpSetting.PerformLayout();
			this.pnlRule.ResumeLayout(false);
			this.grpRule.ResumeLayout(false);
			this.grpRule.PerformLayout();
			this.pnlBotFill.ResumeLayout(false);
			this.pnlToggle.ResumeLayout(false);
			this.grpLog.ResumeLayout(false);
			this.grpOther.ResumeLayout(false);
			this.grpOther.PerformLayout();
			this.pnlBotTop.ResumeLayout(false);
			this.grpBot.ResumeLayout(false);
			this.grpBot.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		#endregion
	}
}
