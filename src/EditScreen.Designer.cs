namespace FSSEWinSimple
{
    partial class EditScreen
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditScreen));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.openVaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vault1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vault2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vault3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.steam1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.steam2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.steam3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.win10Vault1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.win10Vault2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.win10Vault3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.discoverWin10VaultsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.openFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeVaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.backupRestoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.savesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bethNETInstallationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.androidRemoteEditdeprecatedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modConfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.itemDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customItemsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.settingsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.layoutPlannerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabs = new System.Windows.Forms.TabControl();
            this.tabsVault = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.numLStarter = new System.Windows.Forms.NumericUpDown();
            this.numLPet = new System.Windows.Forms.NumericUpDown();
            this.numLHandy = new System.Windows.Forms.NumericUpDown();
            this.numLSimple = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.numQuantum = new System.Windows.Forms.NumericUpDown();
            this.numRadaways = new System.Windows.Forms.NumericUpDown();
            this.numStimpacks = new System.Windows.Forms.NumericUpDown();
            this.numWater = new System.Windows.Forms.NumericUpDown();
            this.numEnergy = new System.Windows.Forms.NumericUpDown();
            this.numFood = new System.Windows.Forms.NumericUpDown();
            this.numCaps = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dtGameBegin = new System.Windows.Forms.DateTimePicker();
            this.lblSaveDate = new System.Windows.Forms.Label();
            this.lblGameTime = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblSaveGameVer = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbVaultTheme = new System.Windows.Forms.ComboBox();
            this.numVault = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.cbVaultSurvival = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tabsDwellers = new System.Windows.Forms.TabPage();
            this.btnRandomDweller = new System.Windows.Forms.Button();
            this.btnDwCoffeeBreak = new System.Windows.Forms.Button();
            this.btnDwellerRename = new System.Windows.Forms.Button();
            this.btnFamilyTree = new System.Windows.Forms.Button();
            this.btnNewNamedDweller = new System.Windows.Forms.Button();
            this.btnDwellerRem = new System.Windows.Forms.Button();
            this.btnNewDweller = new System.Windows.Forms.Button();
            this.listDwellers = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader27 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader28 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
            this.dwellerMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendToCoffeeBreakToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabsStorage = new System.Windows.Forms.TabPage();
            this.btnImportStorage = new System.Windows.Forms.Button();
            this.btnStorageEditPet = new System.Windows.Forms.Button();
            this.btnStorageRemove = new System.Windows.Forms.Button();
            this.groupVaultStorageNum = new System.Windows.Forms.GroupBox();
            this.numStorageItem = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.btnAddStorage = new System.Windows.Forms.Button();
            this.listVaultStorage = new System.Windows.Forms.ListView();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.tabQuests = new System.Windows.Forms.TabPage();
            this.label24 = new System.Windows.Forms.Label();
            this.btnAddQuest = new System.Windows.Forms.Button();
            this.btnCquestRemove = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.listCompletedQuests = new System.Windows.Forms.ListBox();
            this.tabLayout = new System.Windows.Forms.TabPage();
            this.tabRecipes = new System.Windows.Forms.TabPage();
            this.cbRecOutfits = new System.Windows.Forms.CheckBox();
            this.cbRecWeapons = new System.Windows.Forms.CheckBox();
            this.btnRecipeLockAll = new System.Windows.Forms.Button();
            this.tbRecipeFilter = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbListRecipes = new System.Windows.Forms.CheckedListBox();
            this.btnRecAll = new System.Windows.Forms.Button();
            this.tabHandy = new System.Windows.Forms.TabPage();
            this.btnHealAllHandy = new System.Windows.Forms.Button();
            this.btnRemoveDeadHandy = new System.Windows.Forms.Button();
            this.btnRemoveSelectedHandy = new System.Windows.Forms.Button();
            this.listHandy = new System.Windows.Forms.ListView();
            this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader26 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader25 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
            this.tabTools = new System.Windows.Forms.TabPage();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.btnAbortAllChildren = new System.Windows.Forms.Button();
            this.btnGrowAllChildren = new System.Windows.Forms.Button();
            this.btnHaveBabies = new System.Windows.Forms.Button();
            this.btnBreed = new System.Windows.Forms.Button();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.btnImport = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.btnExport = new System.Windows.Forms.Button();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.btnVDSGUnlockAll = new System.Windows.Forms.Button();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.btnSetWastelandTeamRes = new System.Windows.Forms.Button();
            this.numWastelandTeamRads = new System.Windows.Forms.NumericUpDown();
            this.numWastelandTeamStims = new System.Windows.Forms.NumericUpDown();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.btnIncidentsStop = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.btnCsvVaultStats = new System.Windows.Forms.Button();
            this.btnCsvStorage = new System.Windows.Forms.Button();
            this.btnCsvDwellers = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.btnResHandy = new System.Windows.Forms.Button();
            this.btnResDw = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.combObjs = new System.Windows.Forms.ComboBox();
            this.btnCompObjAll = new System.Windows.Forms.Button();
            this.btnCompObj = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.btnAch = new System.Windows.Forms.Button();
            this.btnVaultDoorMax = new System.Windows.Forms.Button();
            this.btnVaultDoorDown = new System.Windows.Forms.Button();
            this.btnRemLocks = new System.Windows.Forms.Button();
            this.btnUnlockAllRooms = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.btnReturnExpToVault = new System.Windows.Forms.Button();
            this.btnQuestTeamRemoveExceptRecipes = new System.Windows.Forms.Button();
            this.btnQuestTeamRemovePickedDwellers = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btnDwLvl50 = new System.Windows.Forms.Button();
            this.btnDwMaxHappy = new System.Windows.Forms.Button();
            this.btnDwMaxSPEC = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnFixHappiness = new System.Windows.Forms.Button();
            this.btnFixDwIDs = new System.Windows.Forms.Button();
            this.btnFixTimeglitch = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.rbMaxHpDweller = new System.Windows.Forms.RadioButton();
            this.label26 = new System.Windows.Forms.Label();
            this.rbMaxHpFixed = new System.Windows.Forms.RadioButton();
            this.numMaxHpFixed = new System.Windows.Forms.NumericUpDown();
            this.numMaxHpBonus = new System.Windows.Forms.NumericUpDown();
            this.label27 = new System.Windows.Forms.Label();
            this.btnRecalculateMaxHP = new System.Windows.Forms.Button();
            this.layoutEditorControl = new FSSE.LayoutEditor.LayoutEditorControl();
            this.questPickerStandalone = new FSSEWinSimple.Controls.QuestPickerControl();
            this.cbMaxHpSetHealth = new System.Windows.Forms.CheckBox();
            this.menuStrip1.SuspendLayout();
            this.tabs.SuspendLayout();
            this.tabsVault.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLStarter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLPet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLHandy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLSimple)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numQuantum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRadaways)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStimpacks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWater)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEnergy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFood)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCaps)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numVault)).BeginInit();
            this.tabsDwellers.SuspendLayout();
            this.dwellerMenu.SuspendLayout();
            this.tabsStorage.SuspendLayout();
            this.groupVaultStorageNum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStorageItem)).BeginInit();
            this.tabQuests.SuspendLayout();
            this.tabLayout.SuspendLayout();
            this.tabRecipes.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabHandy.SuspendLayout();
            this.tabTools.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numWastelandTeamRads)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWastelandTeamStims)).BeginInit();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxHpFixed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxHpBonus)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openVaultToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.layoutPlannerToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1370, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // openVaultToolStripMenuItem
            // 
            this.openVaultToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.vault1ToolStripMenuItem,
            this.vault2ToolStripMenuItem,
            this.vault3ToolStripMenuItem,
            this.toolStripSeparator6,
            this.steam1ToolStripMenuItem,
            this.steam2ToolStripMenuItem,
            this.steam3ToolStripMenuItem,
            this.toolStripSeparator3,
            this.win10Vault1ToolStripMenuItem,
            this.win10Vault2ToolStripMenuItem,
            this.win10Vault3ToolStripMenuItem,
            this.discoverWin10VaultsToolStripMenuItem,
            this.toolStripSeparator5,
            this.openFileToolStripMenuItem,
            this.toolStripSeparator1,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.closeVaultToolStripMenuItem,
            this.toolStripSeparator2,
            this.backupRestoreToolStripMenuItem,
            this.toolStripSeparator4,
            this.exitToolStripMenuItem});
            this.openVaultToolStripMenuItem.Name = "openVaultToolStripMenuItem";
            this.openVaultToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.openVaultToolStripMenuItem.Text = "File";
            // 
            // vault1ToolStripMenuItem
            // 
            this.vault1ToolStripMenuItem.Name = "vault1ToolStripMenuItem";
            this.vault1ToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.vault1ToolStripMenuItem.Text = "Vault #1";
            this.vault1ToolStripMenuItem.Click += new System.EventHandler(this.vault1ToolStripMenuItem_Click);
            // 
            // vault2ToolStripMenuItem
            // 
            this.vault2ToolStripMenuItem.Name = "vault2ToolStripMenuItem";
            this.vault2ToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.vault2ToolStripMenuItem.Text = "Vault #2";
            this.vault2ToolStripMenuItem.Click += new System.EventHandler(this.vault1ToolStripMenuItem_Click);
            // 
            // vault3ToolStripMenuItem
            // 
            this.vault3ToolStripMenuItem.Name = "vault3ToolStripMenuItem";
            this.vault3ToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.vault3ToolStripMenuItem.Text = "Vault #3";
            this.vault3ToolStripMenuItem.Click += new System.EventHandler(this.vault1ToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(218, 6);
            // 
            // steam1ToolStripMenuItem
            // 
            this.steam1ToolStripMenuItem.Name = "steam1ToolStripMenuItem";
            this.steam1ToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.steam1ToolStripMenuItem.Text = "Steam #1";
            this.steam1ToolStripMenuItem.Click += new System.EventHandler(this.vault1ToolStripMenuItem_Click);
            // 
            // steam2ToolStripMenuItem
            // 
            this.steam2ToolStripMenuItem.Name = "steam2ToolStripMenuItem";
            this.steam2ToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.steam2ToolStripMenuItem.Text = "Steam #2";
            this.steam2ToolStripMenuItem.Click += new System.EventHandler(this.vault1ToolStripMenuItem_Click);
            // 
            // steam3ToolStripMenuItem
            // 
            this.steam3ToolStripMenuItem.Name = "steam3ToolStripMenuItem";
            this.steam3ToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.steam3ToolStripMenuItem.Text = "Steam #3";
            this.steam3ToolStripMenuItem.Click += new System.EventHandler(this.vault1ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(218, 6);
            // 
            // win10Vault1ToolStripMenuItem
            // 
            this.win10Vault1ToolStripMenuItem.Enabled = false;
            this.win10Vault1ToolStripMenuItem.Name = "win10Vault1ToolStripMenuItem";
            this.win10Vault1ToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.win10Vault1ToolStripMenuItem.Tag = "";
            this.win10Vault1ToolStripMenuItem.Text = "Win10 Vault #1";
            this.win10Vault1ToolStripMenuItem.Click += new System.EventHandler(this.win10Vault1ToolStripMenuItem_Click);
            // 
            // win10Vault2ToolStripMenuItem
            // 
            this.win10Vault2ToolStripMenuItem.Enabled = false;
            this.win10Vault2ToolStripMenuItem.Name = "win10Vault2ToolStripMenuItem";
            this.win10Vault2ToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.win10Vault2ToolStripMenuItem.Tag = "";
            this.win10Vault2ToolStripMenuItem.Text = "Win10 Vault #2";
            this.win10Vault2ToolStripMenuItem.Click += new System.EventHandler(this.win10Vault1ToolStripMenuItem_Click);
            // 
            // win10Vault3ToolStripMenuItem
            // 
            this.win10Vault3ToolStripMenuItem.Enabled = false;
            this.win10Vault3ToolStripMenuItem.Name = "win10Vault3ToolStripMenuItem";
            this.win10Vault3ToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.win10Vault3ToolStripMenuItem.Tag = "";
            this.win10Vault3ToolStripMenuItem.Text = "Win10 Vault #3";
            this.win10Vault3ToolStripMenuItem.Click += new System.EventHandler(this.win10Vault1ToolStripMenuItem_Click);
            // 
            // discoverWin10VaultsToolStripMenuItem
            // 
            this.discoverWin10VaultsToolStripMenuItem.Name = "discoverWin10VaultsToolStripMenuItem";
            this.discoverWin10VaultsToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.discoverWin10VaultsToolStripMenuItem.Text = "Discover Win10 Vaults";
            this.discoverWin10VaultsToolStripMenuItem.Click += new System.EventHandler(this.discoverWin10VaultsToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(218, 6);
            // 
            // openFileToolStripMenuItem
            // 
            this.openFileToolStripMenuItem.Name = "openFileToolStripMenuItem";
            this.openFileToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.openFileToolStripMenuItem.Text = "Open file";
            this.openFileToolStripMenuItem.Click += new System.EventHandler(this.openFileToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(218, 6);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Enabled = false;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.saveToolStripMenuItem.Text = "Save (CTRL+S)";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Enabled = false;
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.saveAsToolStripMenuItem.Text = "Save as";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAfToolStripMenuItem_Click);
            // 
            // closeVaultToolStripMenuItem
            // 
            this.closeVaultToolStripMenuItem.Enabled = false;
            this.closeVaultToolStripMenuItem.Name = "closeVaultToolStripMenuItem";
            this.closeVaultToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.closeVaultToolStripMenuItem.Text = "Close vault";
            this.closeVaultToolStripMenuItem.Click += new System.EventHandler(this.closeVaultToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(218, 6);
            // 
            // backupRestoreToolStripMenuItem
            // 
            this.backupRestoreToolStripMenuItem.Name = "backupRestoreToolStripMenuItem";
            this.backupRestoreToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.backupRestoreToolStripMenuItem.Text = "Backup, restore and transfer";
            this.backupRestoreToolStripMenuItem.Click += new System.EventHandler(this.backupRestoreToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(218, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openFolderToolStripMenuItem,
            this.toolStripSeparator7,
            this.checkForUpdatesToolStripMenuItem,
            this.toolStripSeparator8,
            this.androidRemoteEditdeprecatedToolStripMenuItem,
            this.modConfigToolStripMenuItem,
            this.toolStripSeparator9,
            this.itemDatabaseToolStripMenuItem,
            this.customItemsToolStripMenuItem,
            this.toolStripSeparator10,
            this.settingsToolStripMenuItem1});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // openFolderToolStripMenuItem
            // 
            this.openFolderToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.savesToolStripMenuItem,
            this.bethNETInstallationToolStripMenuItem});
            this.openFolderToolStripMenuItem.Name = "openFolderToolStripMenuItem";
            this.openFolderToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.openFolderToolStripMenuItem.Text = "Open folder";
            // 
            // savesToolStripMenuItem
            // 
            this.savesToolStripMenuItem.Name = "savesToolStripMenuItem";
            this.savesToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.savesToolStripMenuItem.Text = "Saves";
            this.savesToolStripMenuItem.Click += new System.EventHandler(this.savesToolStripMenuItem_Click);
            // 
            // bethNETInstallationToolStripMenuItem
            // 
            this.bethNETInstallationToolStripMenuItem.Name = "bethNETInstallationToolStripMenuItem";
            this.bethNETInstallationToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.bethNETInstallationToolStripMenuItem.Text = "Beth.NET game installation";
            this.bethNETInstallationToolStripMenuItem.Click += new System.EventHandler(this.bethNETInstallationToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(248, 6);
            // 
            // checkForUpdatesToolStripMenuItem
            // 
            this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
            this.checkForUpdatesToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.checkForUpdatesToolStripMenuItem.Text = "Check for updates";
            this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(248, 6);
            // 
            // androidRemoteEditdeprecatedToolStripMenuItem
            // 
            this.androidRemoteEditdeprecatedToolStripMenuItem.Name = "androidRemoteEditdeprecatedToolStripMenuItem";
            this.androidRemoteEditdeprecatedToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.androidRemoteEditdeprecatedToolStripMenuItem.Text = "Android remote edit (deprecated)";
            this.androidRemoteEditdeprecatedToolStripMenuItem.Click += new System.EventHandler(this.androidRemoteEditdeprecatedToolStripMenuItem_Click);
            // 
            // modConfigToolStripMenuItem
            // 
            this.modConfigToolStripMenuItem.Name = "modConfigToolStripMenuItem";
            this.modConfigToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.modConfigToolStripMenuItem.Text = "Mod config";
            this.modConfigToolStripMenuItem.Visible = false;
            this.modConfigToolStripMenuItem.Click += new System.EventHandler(this.modConfigToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(248, 6);
            // 
            // itemDatabaseToolStripMenuItem
            // 
            this.itemDatabaseToolStripMenuItem.Name = "itemDatabaseToolStripMenuItem";
            this.itemDatabaseToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.itemDatabaseToolStripMenuItem.Text = "Item database";
            this.itemDatabaseToolStripMenuItem.Click += new System.EventHandler(this.itemDatabaseToolStripMenuItem_Click);
            // 
            // customItemsToolStripMenuItem
            // 
            this.customItemsToolStripMenuItem.Name = "customItemsToolStripMenuItem";
            this.customItemsToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.customItemsToolStripMenuItem.Text = "Custom items";
            this.customItemsToolStripMenuItem.Click += new System.EventHandler(this.customItemsToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(248, 6);
            // 
            // settingsToolStripMenuItem1
            // 
            this.settingsToolStripMenuItem1.Name = "settingsToolStripMenuItem1";
            this.settingsToolStripMenuItem1.Size = new System.Drawing.Size(251, 22);
            this.settingsToolStripMenuItem1.Text = "Settings";
            this.settingsToolStripMenuItem1.Click += new System.EventHandler(this.settingsToolStripMenuItem1_Click);
            // 
            // layoutPlannerToolStripMenuItem
            // 
            this.layoutPlannerToolStripMenuItem.Name = "layoutPlannerToolStripMenuItem";
            this.layoutPlannerToolStripMenuItem.Size = new System.Drawing.Size(98, 20);
            this.layoutPlannerToolStripMenuItem.Text = "Layout planner";
            this.layoutPlannerToolStripMenuItem.Click += new System.EventHandler(this.layoutPlannerToolStripMenuItem_Click);
            // 
            // tabs
            // 
            this.tabs.Controls.Add(this.tabsVault);
            this.tabs.Controls.Add(this.tabsDwellers);
            this.tabs.Controls.Add(this.tabsStorage);
            this.tabs.Controls.Add(this.tabQuests);
            this.tabs.Controls.Add(this.tabLayout);
            this.tabs.Controls.Add(this.tabRecipes);
            this.tabs.Controls.Add(this.tabHandy);
            this.tabs.Controls.Add(this.tabTools);
            this.tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabs.Enabled = false;
            this.tabs.Location = new System.Drawing.Point(0, 24);
            this.tabs.Name = "tabs";
            this.tabs.SelectedIndex = 0;
            this.tabs.Size = new System.Drawing.Size(1370, 660);
            this.tabs.TabIndex = 1;
            // 
            // tabsVault
            // 
            this.tabsVault.Controls.Add(this.groupBox4);
            this.tabsVault.Controls.Add(this.groupBox3);
            this.tabsVault.Controls.Add(this.groupBox2);
            this.tabsVault.Controls.Add(this.groupBox1);
            this.tabsVault.Location = new System.Drawing.Point(4, 27);
            this.tabsVault.Margin = new System.Windows.Forms.Padding(10);
            this.tabsVault.Name = "tabsVault";
            this.tabsVault.Padding = new System.Windows.Forms.Padding(15);
            this.tabsVault.Size = new System.Drawing.Size(1362, 629);
            this.tabsVault.TabIndex = 0;
            this.tabsVault.Text = "Vault";
            this.tabsVault.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.numLStarter);
            this.groupBox4.Controls.Add(this.numLPet);
            this.groupBox4.Controls.Add(this.numLHandy);
            this.groupBox4.Controls.Add(this.numLSimple);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Location = new System.Drawing.Point(311, 154);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(445, 288);
            this.groupBox4.TabIndex = 9;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Lunchboxes";
            // 
            // numLStarter
            // 
            this.numLStarter.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.numLStarter.Location = new System.Drawing.Point(174, 125);
            this.numLStarter.Name = "numLStarter";
            this.numLStarter.Size = new System.Drawing.Size(182, 24);
            this.numLStarter.TabIndex = 18;
            this.numLStarter.Tag = "3";
            this.numLStarter.ValueChanged += new System.EventHandler(this.numLQuantum_ValueChanged);
            this.numLStarter.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numLSimple_KeyUp);
            // 
            // numLPet
            // 
            this.numLPet.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.numLPet.Location = new System.Drawing.Point(174, 91);
            this.numLPet.Name = "numLPet";
            this.numLPet.Size = new System.Drawing.Size(182, 24);
            this.numLPet.TabIndex = 17;
            this.numLPet.Tag = "2";
            this.numLPet.ValueChanged += new System.EventHandler(this.numLQuantum_ValueChanged);
            this.numLPet.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numLSimple_KeyUp);
            // 
            // numLHandy
            // 
            this.numLHandy.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.numLHandy.Location = new System.Drawing.Point(174, 57);
            this.numLHandy.Name = "numLHandy";
            this.numLHandy.Size = new System.Drawing.Size(182, 24);
            this.numLHandy.TabIndex = 16;
            this.numLHandy.Tag = "1";
            this.numLHandy.ValueChanged += new System.EventHandler(this.numLQuantum_ValueChanged);
            this.numLHandy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numLSimple_KeyUp);
            // 
            // numLSimple
            // 
            this.numLSimple.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.numLSimple.Location = new System.Drawing.Point(174, 23);
            this.numLSimple.Name = "numLSimple";
            this.numLSimple.Size = new System.Drawing.Size(182, 24);
            this.numLSimple.TabIndex = 15;
            this.numLSimple.Tag = "0";
            this.numLSimple.ValueChanged += new System.EventHandler(this.numLQuantum_ValueChanged);
            this.numLSimple.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numLSimple_KeyUp);
            // 
            // label17
            // 
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(73, 127);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(92, 18);
            this.label17.TabIndex = 13;
            this.label17.Text = "Starter pack:";
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(134, 93);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(34, 18);
            this.label16.TabIndex = 12;
            this.label16.Text = "Pet:";
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(96, 59);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(72, 18);
            this.label15.TabIndex = 11;
            this.label15.Text = "MrHandy:";
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(111, 25);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(57, 18);
            this.label14.TabIndex = 10;
            this.label14.Text = "Simple:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.numQuantum);
            this.groupBox3.Controls.Add(this.numRadaways);
            this.groupBox3.Controls.Add(this.numStimpacks);
            this.groupBox3.Controls.Add(this.numWater);
            this.groupBox3.Controls.Add(this.numEnergy);
            this.groupBox3.Controls.Add(this.numFood);
            this.groupBox3.Controls.Add(this.numCaps);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Location = new System.Drawing.Point(19, 154);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(286, 288);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Resources";
            // 
            // numQuantum
            // 
            this.numQuantum.Location = new System.Drawing.Point(94, 252);
            this.numQuantum.Name = "numQuantum";
            this.numQuantum.Size = new System.Drawing.Size(170, 24);
            this.numQuantum.TabIndex = 27;
            this.numQuantum.Tag = "NukaColaQuantum";
            this.numQuantum.ValueChanged += new System.EventHandler(this.numQuantum_ValueChanged);
            this.numQuantum.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numCaps_KeyUp);
            // 
            // numRadaways
            // 
            this.numRadaways.Location = new System.Drawing.Point(94, 215);
            this.numRadaways.Name = "numRadaways";
            this.numRadaways.Size = new System.Drawing.Size(170, 24);
            this.numRadaways.TabIndex = 26;
            this.numRadaways.Tag = "RadAway";
            this.numRadaways.ValueChanged += new System.EventHandler(this.numQuantum_ValueChanged);
            this.numRadaways.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numCaps_KeyUp);
            // 
            // numStimpacks
            // 
            this.numStimpacks.Location = new System.Drawing.Point(94, 178);
            this.numStimpacks.Name = "numStimpacks";
            this.numStimpacks.Size = new System.Drawing.Size(170, 24);
            this.numStimpacks.TabIndex = 25;
            this.numStimpacks.Tag = "StimPack";
            this.numStimpacks.ValueChanged += new System.EventHandler(this.numQuantum_ValueChanged);
            this.numStimpacks.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numCaps_KeyUp);
            // 
            // numWater
            // 
            this.numWater.Location = new System.Drawing.Point(94, 141);
            this.numWater.Name = "numWater";
            this.numWater.Size = new System.Drawing.Size(170, 24);
            this.numWater.TabIndex = 24;
            this.numWater.Tag = "Water";
            this.numWater.ValueChanged += new System.EventHandler(this.numQuantum_ValueChanged);
            this.numWater.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numCaps_KeyUp);
            // 
            // numEnergy
            // 
            this.numEnergy.Location = new System.Drawing.Point(94, 104);
            this.numEnergy.Name = "numEnergy";
            this.numEnergy.Size = new System.Drawing.Size(170, 24);
            this.numEnergy.TabIndex = 23;
            this.numEnergy.Tag = "Energy";
            this.numEnergy.ValueChanged += new System.EventHandler(this.numQuantum_ValueChanged);
            this.numEnergy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numCaps_KeyUp);
            // 
            // numFood
            // 
            this.numFood.Location = new System.Drawing.Point(94, 67);
            this.numFood.Name = "numFood";
            this.numFood.Size = new System.Drawing.Size(170, 24);
            this.numFood.TabIndex = 22;
            this.numFood.Tag = "Food";
            this.numFood.ValueChanged += new System.EventHandler(this.numQuantum_ValueChanged);
            this.numFood.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numCaps_KeyUp);
            // 
            // numCaps
            // 
            this.numCaps.Location = new System.Drawing.Point(94, 30);
            this.numCaps.Name = "numCaps";
            this.numCaps.Size = new System.Drawing.Size(170, 24);
            this.numCaps.TabIndex = 21;
            this.numCaps.Tag = "Nuka";
            this.numCaps.ValueChanged += new System.EventHandler(this.numQuantum_ValueChanged);
            this.numCaps.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numCaps_KeyUp);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(15, 254);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(73, 18);
            this.label13.TabIndex = 20;
            this.label13.Text = "Quantum:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 217);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(82, 18);
            this.label12.TabIndex = 19;
            this.label12.Text = "RadAways:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 180);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(82, 18);
            this.label11.TabIndex = 18;
            this.label11.Text = "Stimpacks:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(36, 143);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(52, 18);
            this.label10.TabIndex = 17;
            this.label10.Text = "Water:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(30, 106);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(58, 18);
            this.label9.TabIndex = 16;
            this.label9.Text = "Energy:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(41, 69);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(47, 18);
            this.label8.TabIndex = 15;
            this.label8.Text = "Food:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(41, 32);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 18);
            this.label7.TabIndex = 14;
            this.label7.Text = "Caps:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dtGameBegin);
            this.groupBox2.Controls.Add(this.lblSaveDate);
            this.groupBox2.Controls.Add(this.lblGameTime);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Location = new System.Drawing.Point(311, 18);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(445, 130);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Times";
            // 
            // dtGameBegin
            // 
            this.dtGameBegin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtGameBegin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtGameBegin.Location = new System.Drawing.Point(113, 55);
            this.dtGameBegin.Name = "dtGameBegin";
            this.dtGameBegin.Size = new System.Drawing.Size(319, 24);
            this.dtGameBegin.TabIndex = 6;
            this.dtGameBegin.ValueChanged += new System.EventHandler(this.dtGameBegin_ValueChanged);
            // 
            // lblSaveDate
            // 
            this.lblSaveDate.AutoSize = true;
            this.lblSaveDate.Location = new System.Drawing.Point(111, 95);
            this.lblSaveDate.Name = "lblSaveDate";
            this.lblSaveDate.Size = new System.Drawing.Size(13, 18);
            this.lblSaveDate.TabIndex = 5;
            this.lblSaveDate.Text = "-";
            // 
            // lblGameTime
            // 
            this.lblGameTime.AutoSize = true;
            this.lblGameTime.Location = new System.Drawing.Point(111, 26);
            this.lblGameTime.Name = "lblGameTime";
            this.lblGameTime.Size = new System.Drawing.Size(13, 18);
            this.lblGameTime.TabIndex = 3;
            this.lblGameTime.Text = "-";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(33, 93);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 18);
            this.label6.TabIndex = 2;
            this.label6.Text = "Save date:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(97, 18);
            this.label5.TabIndex = 1;
            this.label5.Text = "Game begun:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 18);
            this.label4.TabIndex = 0;
            this.label4.Text = "Game time:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblSaveGameVer);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cbVaultTheme);
            this.groupBox1.Controls.Add(this.numVault);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cbVaultSurvival);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(18, 18);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(287, 130);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Vault info";
            // 
            // lblSaveGameVer
            // 
            this.lblSaveGameVer.AutoSize = true;
            this.lblSaveGameVer.Location = new System.Drawing.Point(118, 95);
            this.lblSaveGameVer.Name = "lblSaveGameVer";
            this.lblSaveGameVer.Size = new System.Drawing.Size(39, 18);
            this.lblSaveGameVer.TabIndex = 7;
            this.lblSaveGameVer.Text = "v???";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 95);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(105, 18);
            this.label18.TabIndex = 6;
            this.label18.Text = "Game version:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(50, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Number:";
            // 
            // cbVaultTheme
            // 
            this.cbVaultTheme.FormattingEnabled = true;
            this.cbVaultTheme.Items.AddRange(new object[] {
            "Normal",
            "Xmas",
            "Halloween",
            "ThanksGiving",
            "BrotherOfSteel",
            "Institute"});
            this.cbVaultTheme.Location = new System.Drawing.Point(121, 90);
            this.cbVaultTheme.Name = "cbVaultTheme";
            this.cbVaultTheme.Size = new System.Drawing.Size(160, 26);
            this.cbVaultTheme.TabIndex = 5;
            this.cbVaultTheme.Visible = false;
            this.cbVaultTheme.SelectedIndexChanged += new System.EventHandler(this.cbVaultTheme_SelectedIndexChanged);
            // 
            // numVault
            // 
            this.numVault.Location = new System.Drawing.Point(121, 22);
            this.numVault.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numVault.Name = "numVault";
            this.numVault.Size = new System.Drawing.Size(160, 24);
            this.numVault.TabIndex = 1;
            this.numVault.ValueChanged += new System.EventHandler(this.numVault_ValueChanged);
            this.numVault.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numVault_KeyUp);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(57, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 18);
            this.label3.TabIndex = 4;
            this.label3.Text = "Theme:";
            this.label3.Visible = false;
            // 
            // cbVaultSurvival
            // 
            this.cbVaultSurvival.AutoSize = true;
            this.cbVaultSurvival.Location = new System.Drawing.Point(121, 63);
            this.cbVaultSurvival.Name = "cbVaultSurvival";
            this.cbVaultSurvival.Size = new System.Drawing.Size(15, 14);
            this.cbVaultSurvival.TabIndex = 2;
            this.cbVaultSurvival.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbVaultSurvival.UseVisualStyleBackColor = true;
            this.cbVaultSurvival.CheckedChanged += new System.EventHandler(this.cbVaultSurvival_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 18);
            this.label2.TabIndex = 3;
            this.label2.Text = "Survival mode:";
            // 
            // tabsDwellers
            // 
            this.tabsDwellers.Controls.Add(this.btnRandomDweller);
            this.tabsDwellers.Controls.Add(this.btnDwCoffeeBreak);
            this.tabsDwellers.Controls.Add(this.btnDwellerRename);
            this.tabsDwellers.Controls.Add(this.btnFamilyTree);
            this.tabsDwellers.Controls.Add(this.btnNewNamedDweller);
            this.tabsDwellers.Controls.Add(this.btnDwellerRem);
            this.tabsDwellers.Controls.Add(this.btnNewDweller);
            this.tabsDwellers.Controls.Add(this.listDwellers);
            this.tabsDwellers.Location = new System.Drawing.Point(4, 22);
            this.tabsDwellers.Name = "tabsDwellers";
            this.tabsDwellers.Size = new System.Drawing.Size(1362, 634);
            this.tabsDwellers.TabIndex = 3;
            this.tabsDwellers.Text = "Dwellers";
            this.tabsDwellers.UseVisualStyleBackColor = true;
            // 
            // btnRandomDweller
            // 
            this.btnRandomDweller.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRandomDweller.Location = new System.Drawing.Point(916, 567);
            this.btnRandomDweller.Name = "btnRandomDweller";
            this.btnRandomDweller.Size = new System.Drawing.Size(142, 49);
            this.btnRandomDweller.TabIndex = 11;
            this.btnRandomDweller.Text = "Add random dweller";
            this.btnRandomDweller.UseVisualStyleBackColor = true;
            this.btnRandomDweller.Click += new System.EventHandler(this.btnRandomDweller_Click);
            // 
            // btnDwCoffeeBreak
            // 
            this.btnDwCoffeeBreak.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDwCoffeeBreak.Enabled = false;
            this.btnDwCoffeeBreak.Location = new System.Drawing.Point(598, 567);
            this.btnDwCoffeeBreak.Name = "btnDwCoffeeBreak";
            this.btnDwCoffeeBreak.Size = new System.Drawing.Size(153, 49);
            this.btnDwCoffeeBreak.TabIndex = 10;
            this.btnDwCoffeeBreak.Text = "Send to coffee break";
            this.btnDwCoffeeBreak.UseVisualStyleBackColor = true;
            this.btnDwCoffeeBreak.Click += new System.EventHandler(this.btnDwCoffeeBreak_Click);
            // 
            // btnDwellerRename
            // 
            this.btnDwellerRename.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDwellerRename.Location = new System.Drawing.Point(165, 567);
            this.btnDwellerRename.Name = "btnDwellerRename";
            this.btnDwellerRename.Size = new System.Drawing.Size(153, 49);
            this.btnDwellerRename.TabIndex = 9;
            this.btnDwellerRename.Text = "Rename dwellers";
            this.btnDwellerRename.UseVisualStyleBackColor = true;
            this.btnDwellerRename.Click += new System.EventHandler(this.btnDwellerRename_Click);
            // 
            // btnFamilyTree
            // 
            this.btnFamilyTree.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFamilyTree.Location = new System.Drawing.Point(6, 567);
            this.btnFamilyTree.Name = "btnFamilyTree";
            this.btnFamilyTree.Size = new System.Drawing.Size(153, 49);
            this.btnFamilyTree.TabIndex = 8;
            this.btnFamilyTree.Text = "Show relations";
            this.btnFamilyTree.UseVisualStyleBackColor = true;
            this.btnFamilyTree.Click += new System.EventHandler(this.btnFamilyTree_Click);
            // 
            // btnNewNamedDweller
            // 
            this.btnNewNamedDweller.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNewNamedDweller.Location = new System.Drawing.Point(1212, 567);
            this.btnNewNamedDweller.Name = "btnNewNamedDweller";
            this.btnNewNamedDweller.Size = new System.Drawing.Size(142, 49);
            this.btnNewNamedDweller.TabIndex = 7;
            this.btnNewNamedDweller.Text = "Add rare or legendary";
            this.btnNewNamedDweller.UseVisualStyleBackColor = true;
            this.btnNewNamedDweller.Click += new System.EventHandler(this.btnNewNamedDweller_Click);
            // 
            // btnDwellerRem
            // 
            this.btnDwellerRem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDwellerRem.Enabled = false;
            this.btnDwellerRem.Location = new System.Drawing.Point(757, 567);
            this.btnDwellerRem.Name = "btnDwellerRem";
            this.btnDwellerRem.Size = new System.Drawing.Size(153, 49);
            this.btnDwellerRem.TabIndex = 6;
            this.btnDwellerRem.Text = "Remove selected";
            this.btnDwellerRem.UseVisualStyleBackColor = true;
            this.btnDwellerRem.Click += new System.EventHandler(this.btnDwellerRem_Click);
            // 
            // btnNewDweller
            // 
            this.btnNewDweller.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNewDweller.Location = new System.Drawing.Point(1064, 567);
            this.btnNewDweller.Name = "btnNewDweller";
            this.btnNewDweller.Size = new System.Drawing.Size(142, 49);
            this.btnNewDweller.TabIndex = 5;
            this.btnNewDweller.Text = "Add new dweller";
            this.btnNewDweller.UseVisualStyleBackColor = true;
            this.btnNewDweller.Click += new System.EventHandler(this.button2_Click);
            // 
            // listDwellers
            // 
            this.listDwellers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listDwellers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader27,
            this.columnHeader2,
            this.columnHeader16,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader28,
            this.columnHeader14,
            this.columnHeader15,
            this.columnHeader24});
            this.listDwellers.ContextMenuStrip = this.dwellerMenu;
            this.listDwellers.FullRowSelect = true;
            this.listDwellers.GridLines = true;
            this.listDwellers.Location = new System.Drawing.Point(3, 3);
            this.listDwellers.Name = "listDwellers";
            this.listDwellers.Size = new System.Drawing.Size(1353, 558);
            this.listDwellers.TabIndex = 0;
            this.listDwellers.UseCompatibleStateImageBehavior = false;
            this.listDwellers.View = System.Windows.Forms.View.Details;
            this.listDwellers.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listVaultStorage_ColumnClick);
            this.listDwellers.SelectedIndexChanged += new System.EventHandler(this.listDwellers_SelectedIndexChanged);
            this.listDwellers.DoubleClick += new System.EventHandler(this.listDwellers_DoubleClick);
            this.listDwellers.MouseHover += new System.EventHandler(this.listVaultStorage_MouseHover);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Name";
            this.columnHeader1.Width = 150;
            // 
            // columnHeader27
            // 
            this.columnHeader27.Text = "Rarity";
            this.columnHeader27.Width = 80;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Tag = "Int";
            this.columnHeader2.Text = "Level";
            this.columnHeader2.Width = 50;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Tag = "";
            this.columnHeader16.Text = "Health";
            this.columnHeader16.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Tag = "Int";
            this.columnHeader3.Text = "Happiness";
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Tag = "Int";
            this.columnHeader4.Text = "Rad";
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Gender";
            this.columnHeader5.Width = 100;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Tag = "Int";
            this.columnHeader6.Text = "S";
            this.columnHeader6.Width = 40;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Tag = "Int";
            this.columnHeader7.Text = "P";
            this.columnHeader7.Width = 40;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Tag = "Int";
            this.columnHeader8.Text = "E";
            this.columnHeader8.Width = 40;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Tag = "Int";
            this.columnHeader9.Text = "C";
            this.columnHeader9.Width = 40;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Tag = "Int";
            this.columnHeader10.Text = "I";
            this.columnHeader10.Width = 40;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Tag = "Int";
            this.columnHeader11.Text = "A";
            this.columnHeader11.Width = 30;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Tag = "Int";
            this.columnHeader12.Text = "L";
            this.columnHeader12.Width = 40;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Weapon";
            this.columnHeader13.Width = 120;
            // 
            // columnHeader28
            // 
            this.columnHeader28.Tag = "IntRange";
            this.columnHeader28.Text = "Damage";
            this.columnHeader28.Width = 100;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Outfit";
            this.columnHeader14.Width = 120;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "Pet";
            this.columnHeader15.Width = 120;
            // 
            // columnHeader24
            // 
            this.columnHeader24.Text = "Status";
            this.columnHeader24.Width = 150;
            // 
            // dwellerMenu
            // 
            this.dwellerMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editToolStripMenuItem,
            this.removeToolStripMenuItem,
            this.sendToCoffeeBreakToolStripMenuItem});
            this.dwellerMenu.Name = "dwellerMenu";
            this.dwellerMenu.Size = new System.Drawing.Size(183, 70);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.editToolStripMenuItem.Text = "Edit";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.editToolStripMenuItem_Click);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.removeToolStripMenuItem.Text = "Remove";
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
            // 
            // sendToCoffeeBreakToolStripMenuItem
            // 
            this.sendToCoffeeBreakToolStripMenuItem.Name = "sendToCoffeeBreakToolStripMenuItem";
            this.sendToCoffeeBreakToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.sendToCoffeeBreakToolStripMenuItem.Text = "Send to coffee break";
            this.sendToCoffeeBreakToolStripMenuItem.Click += new System.EventHandler(this.sendToCoffeeBreakToolStripMenuItem_Click);
            // 
            // tabsStorage
            // 
            this.tabsStorage.Controls.Add(this.btnImportStorage);
            this.tabsStorage.Controls.Add(this.btnStorageEditPet);
            this.tabsStorage.Controls.Add(this.btnStorageRemove);
            this.tabsStorage.Controls.Add(this.groupVaultStorageNum);
            this.tabsStorage.Controls.Add(this.btnAddStorage);
            this.tabsStorage.Controls.Add(this.listVaultStorage);
            this.tabsStorage.Location = new System.Drawing.Point(4, 22);
            this.tabsStorage.Name = "tabsStorage";
            this.tabsStorage.Size = new System.Drawing.Size(1362, 634);
            this.tabsStorage.TabIndex = 4;
            this.tabsStorage.Text = "Storage";
            this.tabsStorage.UseVisualStyleBackColor = true;
            // 
            // btnImportStorage
            // 
            this.btnImportStorage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportStorage.Location = new System.Drawing.Point(845, 558);
            this.btnImportStorage.Name = "btnImportStorage";
            this.btnImportStorage.Size = new System.Drawing.Size(113, 39);
            this.btnImportStorage.TabIndex = 6;
            this.btnImportStorage.Text = "Import";
            this.btnImportStorage.UseVisualStyleBackColor = true;
            this.btnImportStorage.Click += new System.EventHandler(this.btnImportStorage_Click);
            // 
            // btnStorageEditPet
            // 
            this.btnStorageEditPet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStorageEditPet.Enabled = false;
            this.btnStorageEditPet.Location = new System.Drawing.Point(964, 558);
            this.btnStorageEditPet.Name = "btnStorageEditPet";
            this.btnStorageEditPet.Size = new System.Drawing.Size(112, 39);
            this.btnStorageEditPet.TabIndex = 5;
            this.btnStorageEditPet.Text = "Edit pet";
            this.btnStorageEditPet.UseVisualStyleBackColor = true;
            this.btnStorageEditPet.Click += new System.EventHandler(this.btnStorageEditPet_Click);
            // 
            // btnStorageRemove
            // 
            this.btnStorageRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStorageRemove.Enabled = false;
            this.btnStorageRemove.Location = new System.Drawing.Point(1082, 558);
            this.btnStorageRemove.Name = "btnStorageRemove";
            this.btnStorageRemove.Size = new System.Drawing.Size(153, 39);
            this.btnStorageRemove.TabIndex = 4;
            this.btnStorageRemove.Text = "Remove selected";
            this.btnStorageRemove.UseVisualStyleBackColor = true;
            this.btnStorageRemove.Click += new System.EventHandler(this.btnStorageRemove_Click);
            // 
            // groupVaultStorageNum
            // 
            this.groupVaultStorageNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupVaultStorageNum.Controls.Add(this.numStorageItem);
            this.groupVaultStorageNum.Controls.Add(this.label19);
            this.groupVaultStorageNum.Enabled = false;
            this.groupVaultStorageNum.Location = new System.Drawing.Point(8, 544);
            this.groupVaultStorageNum.Name = "groupVaultStorageNum";
            this.groupVaultStorageNum.Size = new System.Drawing.Size(310, 57);
            this.groupVaultStorageNum.TabIndex = 2;
            this.groupVaultStorageNum.TabStop = false;
            this.groupVaultStorageNum.Text = "Edit count";
            // 
            // numStorageItem
            // 
            this.numStorageItem.Location = new System.Drawing.Point(64, 22);
            this.numStorageItem.Maximum = new decimal(new int[] {
            65536,
            0,
            0,
            0});
            this.numStorageItem.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numStorageItem.Name = "numStorageItem";
            this.numStorageItem.Size = new System.Drawing.Size(240, 24);
            this.numStorageItem.TabIndex = 3;
            this.numStorageItem.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numStorageItem.ValueChanged += new System.EventHandler(this.numStorageItem_ValueChanged);
            this.numStorageItem.Leave += new System.EventHandler(this.numStorageItem_Leave);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 24);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(52, 18);
            this.label19.TabIndex = 0;
            this.label19.Text = "Count:";
            // 
            // btnAddStorage
            // 
            this.btnAddStorage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddStorage.Location = new System.Drawing.Point(1241, 558);
            this.btnAddStorage.Name = "btnAddStorage";
            this.btnAddStorage.Size = new System.Drawing.Size(113, 39);
            this.btnAddStorage.TabIndex = 1;
            this.btnAddStorage.Text = "Add item";
            this.btnAddStorage.UseVisualStyleBackColor = true;
            this.btnAddStorage.Click += new System.EventHandler(this.btnAddStorage_Click);
            // 
            // listVaultStorage
            // 
            this.listVaultStorage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listVaultStorage.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader17,
            this.columnHeader18,
            this.columnHeader21,
            this.columnHeader19,
            this.columnHeader20});
            this.listVaultStorage.FullRowSelect = true;
            this.listVaultStorage.GridLines = true;
            this.listVaultStorage.HideSelection = false;
            this.listVaultStorage.Location = new System.Drawing.Point(3, 3);
            this.listVaultStorage.Name = "listVaultStorage";
            this.listVaultStorage.Size = new System.Drawing.Size(1351, 535);
            this.listVaultStorage.TabIndex = 0;
            this.listVaultStorage.UseCompatibleStateImageBehavior = false;
            this.listVaultStorage.View = System.Windows.Forms.View.Details;
            this.listVaultStorage.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listVaultStorage_ColumnClick);
            this.listVaultStorage.SelectedIndexChanged += new System.EventHandler(this.listVaultStorage_SelectedIndexChanged);
            this.listVaultStorage.DoubleClick += new System.EventHandler(this.listVaultStorage_DoubleClick);
            this.listVaultStorage.MouseHover += new System.EventHandler(this.listVaultStorage_MouseHover);
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "Type";
            this.columnHeader17.Width = 120;
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "Name";
            this.columnHeader18.Width = 220;
            // 
            // columnHeader21
            // 
            this.columnHeader21.Text = "Rarity";
            this.columnHeader21.Width = 100;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Tag = "Int";
            this.columnHeader19.Text = "Count";
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "Description";
            this.columnHeader20.Width = 650;
            // 
            // tabQuests
            // 
            this.tabQuests.Controls.Add(this.questPickerStandalone);
            this.tabQuests.Controls.Add(this.label24);
            this.tabQuests.Controls.Add(this.btnAddQuest);
            this.tabQuests.Controls.Add(this.btnCquestRemove);
            this.tabQuests.Controls.Add(this.label20);
            this.tabQuests.Controls.Add(this.listCompletedQuests);
            this.tabQuests.Location = new System.Drawing.Point(4, 22);
            this.tabQuests.Name = "tabQuests";
            this.tabQuests.Size = new System.Drawing.Size(1362, 634);
            this.tabQuests.TabIndex = 6;
            this.tabQuests.Text = "Quests";
            this.tabQuests.UseVisualStyleBackColor = true;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(393, 55);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(177, 18);
            this.label24.TabIndex = 4;
            this.label24.Text = "Current standalone quest:";
            this.label24.Visible = false;
            // 
            // btnAddQuest
            // 
            this.btnAddQuest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddQuest.Location = new System.Drawing.Point(355, 536);
            this.btnAddQuest.Name = "btnAddQuest";
            this.btnAddQuest.Size = new System.Drawing.Size(163, 37);
            this.btnAddQuest.TabIndex = 3;
            this.btnAddQuest.Text = "Add";
            this.btnAddQuest.UseVisualStyleBackColor = true;
            this.btnAddQuest.Click += new System.EventHandler(this.btnAddQuest_Click);
            // 
            // btnCquestRemove
            // 
            this.btnCquestRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCquestRemove.Enabled = false;
            this.btnCquestRemove.Location = new System.Drawing.Point(355, 579);
            this.btnCquestRemove.Name = "btnCquestRemove";
            this.btnCquestRemove.Size = new System.Drawing.Size(163, 37);
            this.btnCquestRemove.TabIndex = 2;
            this.btnCquestRemove.Text = "Remove";
            this.btnCquestRemove.UseVisualStyleBackColor = true;
            this.btnCquestRemove.Click += new System.EventHandler(this.btnCquestRemove_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(8, 12);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(132, 18);
            this.label20.TabIndex = 1;
            this.label20.Text = "Completed quests:";
            // 
            // listCompletedQuests
            // 
            this.listCompletedQuests.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listCompletedQuests.FormattingEnabled = true;
            this.listCompletedQuests.IntegralHeight = false;
            this.listCompletedQuests.ItemHeight = 18;
            this.listCompletedQuests.Location = new System.Drawing.Point(11, 42);
            this.listCompletedQuests.Name = "listCompletedQuests";
            this.listCompletedQuests.Size = new System.Drawing.Size(338, 575);
            this.listCompletedQuests.TabIndex = 0;
            this.listCompletedQuests.SelectedIndexChanged += new System.EventHandler(this.listCompletedQuests_SelectedIndexChanged);
            // 
            // tabLayout
            // 
            this.tabLayout.Controls.Add(this.layoutEditorControl);
            this.tabLayout.Location = new System.Drawing.Point(4, 22);
            this.tabLayout.Name = "tabLayout";
            this.tabLayout.Size = new System.Drawing.Size(1362, 634);
            this.tabLayout.TabIndex = 7;
            this.tabLayout.Text = "Layout";
            this.tabLayout.UseVisualStyleBackColor = true;
            // 
            // tabRecipes
            // 
            this.tabRecipes.Controls.Add(this.cbRecOutfits);
            this.tabRecipes.Controls.Add(this.cbRecWeapons);
            this.tabRecipes.Controls.Add(this.btnRecipeLockAll);
            this.tabRecipes.Controls.Add(this.tbRecipeFilter);
            this.tabRecipes.Controls.Add(this.label21);
            this.tabRecipes.Controls.Add(this.panel1);
            this.tabRecipes.Controls.Add(this.btnRecAll);
            this.tabRecipes.Location = new System.Drawing.Point(4, 22);
            this.tabRecipes.Name = "tabRecipes";
            this.tabRecipes.Size = new System.Drawing.Size(1362, 634);
            this.tabRecipes.TabIndex = 8;
            this.tabRecipes.Text = "Recipes";
            this.tabRecipes.UseVisualStyleBackColor = true;
            // 
            // cbRecOutfits
            // 
            this.cbRecOutfits.AutoSize = true;
            this.cbRecOutfits.Checked = true;
            this.cbRecOutfits.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbRecOutfits.Location = new System.Drawing.Point(347, 72);
            this.cbRecOutfits.Name = "cbRecOutfits";
            this.cbRecOutfits.Size = new System.Drawing.Size(70, 22);
            this.cbRecOutfits.TabIndex = 8;
            this.cbRecOutfits.Text = "Outfits";
            this.cbRecOutfits.UseVisualStyleBackColor = true;
            this.cbRecOutfits.CheckedChanged += new System.EventHandler(this.cbRecOutfits_CheckedChanged);
            // 
            // cbRecWeapons
            // 
            this.cbRecWeapons.AutoSize = true;
            this.cbRecWeapons.Checked = true;
            this.cbRecWeapons.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbRecWeapons.Location = new System.Drawing.Point(347, 44);
            this.cbRecWeapons.Name = "cbRecWeapons";
            this.cbRecWeapons.Size = new System.Drawing.Size(91, 22);
            this.cbRecWeapons.TabIndex = 7;
            this.cbRecWeapons.Text = "Weapons";
            this.cbRecWeapons.UseVisualStyleBackColor = true;
            this.cbRecWeapons.CheckedChanged += new System.EventHandler(this.cbRecOutfits_CheckedChanged);
            // 
            // btnRecipeLockAll
            // 
            this.btnRecipeLockAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRecipeLockAll.Location = new System.Drawing.Point(347, 522);
            this.btnRecipeLockAll.Name = "btnRecipeLockAll";
            this.btnRecipeLockAll.Size = new System.Drawing.Size(168, 44);
            this.btnRecipeLockAll.TabIndex = 6;
            this.btnRecipeLockAll.Text = "Lock all";
            this.btnRecipeLockAll.UseVisualStyleBackColor = true;
            this.btnRecipeLockAll.Click += new System.EventHandler(this.btnRecipeLockAll_Click);
            // 
            // tbRecipeFilter
            // 
            this.tbRecipeFilter.Location = new System.Drawing.Point(56, 18);
            this.tbRecipeFilter.Name = "tbRecipeFilter";
            this.tbRecipeFilter.Size = new System.Drawing.Size(282, 24);
            this.tbRecipeFilter.TabIndex = 5;
            this.tbRecipeFilter.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbRecipeFilter_KeyUp);
            this.tbRecipeFilter.Leave += new System.EventHandler(this.tbRecipeFilter_Leave);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(8, 19);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(44, 18);
            this.label21.TabIndex = 4;
            this.label21.Text = "Filter:";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.Controls.Add(this.cbListRecipes);
            this.panel1.Location = new System.Drawing.Point(8, 44);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(333, 572);
            this.panel1.TabIndex = 3;
            // 
            // cbListRecipes
            // 
            this.cbListRecipes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbListRecipes.FormattingEnabled = true;
            this.cbListRecipes.IntegralHeight = false;
            this.cbListRecipes.Location = new System.Drawing.Point(3, 3);
            this.cbListRecipes.Name = "cbListRecipes";
            this.cbListRecipes.Size = new System.Drawing.Size(327, 566);
            this.cbListRecipes.TabIndex = 0;
            this.cbListRecipes.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.cbListRecipes_ItemCheck);
            // 
            // btnRecAll
            // 
            this.btnRecAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRecAll.Location = new System.Drawing.Point(347, 572);
            this.btnRecAll.Name = "btnRecAll";
            this.btnRecAll.Size = new System.Drawing.Size(168, 44);
            this.btnRecAll.TabIndex = 2;
            this.btnRecAll.Text = "Unlock all";
            this.btnRecAll.UseVisualStyleBackColor = true;
            this.btnRecAll.Click += new System.EventHandler(this.btnRecAll_Click);
            // 
            // tabHandy
            // 
            this.tabHandy.Controls.Add(this.btnHealAllHandy);
            this.tabHandy.Controls.Add(this.btnRemoveDeadHandy);
            this.tabHandy.Controls.Add(this.btnRemoveSelectedHandy);
            this.tabHandy.Controls.Add(this.listHandy);
            this.tabHandy.Location = new System.Drawing.Point(4, 22);
            this.tabHandy.Name = "tabHandy";
            this.tabHandy.Size = new System.Drawing.Size(1362, 634);
            this.tabHandy.TabIndex = 9;
            this.tabHandy.Text = "MrHandy";
            this.tabHandy.UseVisualStyleBackColor = true;
            // 
            // btnHealAllHandy
            // 
            this.btnHealAllHandy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHealAllHandy.Location = new System.Drawing.Point(6, 577);
            this.btnHealAllHandy.Name = "btnHealAllHandy";
            this.btnHealAllHandy.Size = new System.Drawing.Size(142, 39);
            this.btnHealAllHandy.TabIndex = 3;
            this.btnHealAllHandy.Text = "Heal all";
            this.btnHealAllHandy.UseVisualStyleBackColor = true;
            this.btnHealAllHandy.Click += new System.EventHandler(this.btnHealAllHandy_Click);
            // 
            // btnRemoveDeadHandy
            // 
            this.btnRemoveDeadHandy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveDeadHandy.Location = new System.Drawing.Point(1064, 577);
            this.btnRemoveDeadHandy.Name = "btnRemoveDeadHandy";
            this.btnRemoveDeadHandy.Size = new System.Drawing.Size(142, 39);
            this.btnRemoveDeadHandy.TabIndex = 2;
            this.btnRemoveDeadHandy.Text = "Remove dead";
            this.btnRemoveDeadHandy.UseVisualStyleBackColor = true;
            this.btnRemoveDeadHandy.Click += new System.EventHandler(this.btnRemoveDeadHandy_Click);
            // 
            // btnRemoveSelectedHandy
            // 
            this.btnRemoveSelectedHandy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveSelectedHandy.Enabled = false;
            this.btnRemoveSelectedHandy.Location = new System.Drawing.Point(1212, 577);
            this.btnRemoveSelectedHandy.Name = "btnRemoveSelectedHandy";
            this.btnRemoveSelectedHandy.Size = new System.Drawing.Size(142, 39);
            this.btnRemoveSelectedHandy.TabIndex = 1;
            this.btnRemoveSelectedHandy.Text = "Remove selected";
            this.btnRemoveSelectedHandy.UseVisualStyleBackColor = true;
            this.btnRemoveSelectedHandy.Click += new System.EventHandler(this.btnRemoveSelectedHandy_Click);
            // 
            // listHandy
            // 
            this.listHandy.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listHandy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listHandy.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader22,
            this.columnHeader26,
            this.columnHeader25,
            this.columnHeader23});
            this.listHandy.FullRowSelect = true;
            this.listHandy.HideSelection = false;
            this.listHandy.Location = new System.Drawing.Point(3, 3);
            this.listHandy.Name = "listHandy";
            this.listHandy.Size = new System.Drawing.Size(1353, 568);
            this.listHandy.TabIndex = 0;
            this.listHandy.UseCompatibleStateImageBehavior = false;
            this.listHandy.View = System.Windows.Forms.View.Details;
            this.listHandy.SelectedIndexChanged += new System.EventHandler(this.listHandy_SelectedIndexChanged);
            // 
            // columnHeader22
            // 
            this.columnHeader22.Text = "#";
            this.columnHeader22.Width = 50;
            // 
            // columnHeader26
            // 
            this.columnHeader26.Text = "Name";
            this.columnHeader26.Width = 150;
            // 
            // columnHeader25
            // 
            this.columnHeader25.Text = "Status/location";
            this.columnHeader25.Width = 300;
            // 
            // columnHeader23
            // 
            this.columnHeader23.Text = "Health";
            this.columnHeader23.Width = 150;
            // 
            // tabTools
            // 
            this.tabTools.Controls.Add(this.groupBox17);
            this.tabTools.Controls.Add(this.groupBox16);
            this.tabTools.Controls.Add(this.groupBox15);
            this.tabTools.Controls.Add(this.groupBox14);
            this.tabTools.Controls.Add(this.groupBox13);
            this.tabTools.Controls.Add(this.groupBox12);
            this.tabTools.Controls.Add(this.groupBox11);
            this.tabTools.Controls.Add(this.groupBox10);
            this.tabTools.Controls.Add(this.groupBox9);
            this.tabTools.Controls.Add(this.groupBox8);
            this.tabTools.Controls.Add(this.groupBox7);
            this.tabTools.Controls.Add(this.groupBox6);
            this.tabTools.Controls.Add(this.groupBox5);
            this.tabTools.Location = new System.Drawing.Point(4, 27);
            this.tabTools.Margin = new System.Windows.Forms.Padding(10);
            this.tabTools.Name = "tabTools";
            this.tabTools.Padding = new System.Windows.Forms.Padding(15);
            this.tabTools.Size = new System.Drawing.Size(1362, 629);
            this.tabTools.TabIndex = 5;
            this.tabTools.Text = "Tools";
            this.tabTools.UseVisualStyleBackColor = true;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.btnAbortAllChildren);
            this.groupBox16.Controls.Add(this.btnGrowAllChildren);
            this.groupBox16.Controls.Add(this.btnHaveBabies);
            this.groupBox16.Controls.Add(this.btnBreed);
            this.groupBox16.Location = new System.Drawing.Point(739, 363);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(266, 248);
            this.groupBox16.TabIndex = 14;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Breeding";
            // 
            // btnAbortAllChildren
            // 
            this.btnAbortAllChildren.Location = new System.Drawing.Point(30, 187);
            this.btnAbortAllChildren.Name = "btnAbortAllChildren";
            this.btnAbortAllChildren.Size = new System.Drawing.Size(203, 39);
            this.btnAbortAllChildren.TabIndex = 11;
            this.btnAbortAllChildren.Text = "Abort all children";
            this.btnAbortAllChildren.UseVisualStyleBackColor = true;
            this.btnAbortAllChildren.Click += new System.EventHandler(this.btnAbortAllChildren_Click);
            // 
            // btnGrowAllChildren
            // 
            this.btnGrowAllChildren.Location = new System.Drawing.Point(30, 142);
            this.btnGrowAllChildren.Name = "btnGrowAllChildren";
            this.btnGrowAllChildren.Size = new System.Drawing.Size(203, 39);
            this.btnGrowAllChildren.TabIndex = 10;
            this.btnGrowAllChildren.Text = "Grow all children";
            this.btnGrowAllChildren.UseVisualStyleBackColor = true;
            this.btnGrowAllChildren.Click += new System.EventHandler(this.btnGrowAllChildren_Click);
            // 
            // btnHaveBabies
            // 
            this.btnHaveBabies.Location = new System.Drawing.Point(30, 83);
            this.btnHaveBabies.Name = "btnHaveBabies";
            this.btnHaveBabies.Size = new System.Drawing.Size(203, 53);
            this.btnHaveBabies.TabIndex = 9;
            this.btnHaveBabies.Text = "Make dwellers have their babies";
            this.btnHaveBabies.UseVisualStyleBackColor = true;
            this.btnHaveBabies.Click += new System.EventHandler(this.btnHaveBabies_Click);
            // 
            // btnBreed
            // 
            this.btnBreed.Location = new System.Drawing.Point(30, 39);
            this.btnBreed.Name = "btnBreed";
            this.btnBreed.Size = new System.Drawing.Size(203, 39);
            this.btnBreed.TabIndex = 8;
            this.btnBreed.Text = "Breed dwellers";
            this.btnBreed.UseVisualStyleBackColor = true;
            this.btnBreed.Click += new System.EventHandler(this.btnBreed_Click);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.btnImport);
            this.groupBox15.Controls.Add(this.label25);
            this.groupBox15.Controls.Add(this.btnExport);
            this.groupBox15.Location = new System.Drawing.Point(739, 178);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(266, 179);
            this.groupBox15.TabIndex = 13;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "JSON";
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(30, 75);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(203, 39);
            this.btnImport.TabIndex = 3;
            this.btnImport.Text = "Import JSON";
            this.toolTip.SetToolTip(this.btnImport, "Resync game times to fix time glitched vaults.");
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(27, 117);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(206, 63);
            this.label25.TabIndex = 0;
            this.label25.Text = "NOTE: Importing edited JSON overwrites the whole save!";
            this.label25.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(30, 30);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(203, 39);
            this.btnExport.TabIndex = 2;
            this.btnExport.Text = "Export JSON";
            this.toolTip.SetToolTip(this.btnExport, "Resync game times to fix time glitched vaults.");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.btnVDSGUnlockAll);
            this.groupBox14.Location = new System.Drawing.Point(18, 523);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(241, 88);
            this.groupBox14.TabIndex = 12;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "VDSG";
            // 
            // btnVDSGUnlockAll
            // 
            this.btnVDSGUnlockAll.Location = new System.Drawing.Point(16, 32);
            this.btnVDSGUnlockAll.Name = "btnVDSGUnlockAll";
            this.btnVDSGUnlockAll.Size = new System.Drawing.Size(203, 39);
            this.btnVDSGUnlockAll.TabIndex = 8;
            this.btnVDSGUnlockAll.Text = "Unlock all entries";
            this.btnVDSGUnlockAll.UseVisualStyleBackColor = true;
            this.btnVDSGUnlockAll.Click += new System.EventHandler(this.btnVDSGUnlockAll_Click);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.btnSetWastelandTeamRes);
            this.groupBox13.Controls.Add(this.numWastelandTeamRads);
            this.groupBox13.Controls.Add(this.numWastelandTeamStims);
            this.groupBox13.Controls.Add(this.label23);
            this.groupBox13.Controls.Add(this.label22);
            this.groupBox13.Location = new System.Drawing.Point(739, 18);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(266, 154);
            this.groupBox13.TabIndex = 11;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Wasteland team resources";
            // 
            // btnSetWastelandTeamRes
            // 
            this.btnSetWastelandTeamRes.Location = new System.Drawing.Point(33, 94);
            this.btnSetWastelandTeamRes.Name = "btnSetWastelandTeamRes";
            this.btnSetWastelandTeamRes.Size = new System.Drawing.Size(203, 39);
            this.btnSetWastelandTeamRes.TabIndex = 7;
            this.btnSetWastelandTeamRes.Text = "Set for all teams";
            this.btnSetWastelandTeamRes.UseVisualStyleBackColor = true;
            this.btnSetWastelandTeamRes.Click += new System.EventHandler(this.btnSetWastelandTeamRes_Click);
            // 
            // numWastelandTeamRads
            // 
            this.numWastelandTeamRads.Location = new System.Drawing.Point(96, 60);
            this.numWastelandTeamRads.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.numWastelandTeamRads.Name = "numWastelandTeamRads";
            this.numWastelandTeamRads.Size = new System.Drawing.Size(154, 24);
            this.numWastelandTeamRads.TabIndex = 3;
            // 
            // numWastelandTeamStims
            // 
            this.numWastelandTeamStims.Location = new System.Drawing.Point(96, 30);
            this.numWastelandTeamStims.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.numWastelandTeamStims.Name = "numWastelandTeamStims";
            this.numWastelandTeamStims.Size = new System.Drawing.Size(154, 24);
            this.numWastelandTeamStims.TabIndex = 2;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(15, 62);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(81, 18);
            this.label23.TabIndex = 1;
            this.label23.Text = "Radaways:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(14, 32);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(82, 18);
            this.label22.TabIndex = 0;
            this.label22.Text = "Stimpacks:";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.btnIncidentsStop);
            this.groupBox12.Location = new System.Drawing.Point(502, 363);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(231, 91);
            this.groupBox12.TabIndex = 10;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Incidents";
            // 
            // btnIncidentsStop
            // 
            this.btnIncidentsStop.Location = new System.Drawing.Point(14, 33);
            this.btnIncidentsStop.Name = "btnIncidentsStop";
            this.btnIncidentsStop.Size = new System.Drawing.Size(203, 39);
            this.btnIncidentsStop.TabIndex = 5;
            this.btnIncidentsStop.Text = "Stop incidents";
            this.btnIncidentsStop.UseVisualStyleBackColor = true;
            this.btnIncidentsStop.Click += new System.EventHandler(this.btnIncidentsStop_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.btnCsvVaultStats);
            this.groupBox11.Controls.Add(this.btnCsvStorage);
            this.groupBox11.Controls.Add(this.btnCsvDwellers);
            this.groupBox11.Location = new System.Drawing.Point(502, 178);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(231, 179);
            this.groupBox11.TabIndex = 9;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "CSV";
            // 
            // btnCsvVaultStats
            // 
            this.btnCsvVaultStats.Location = new System.Drawing.Point(14, 118);
            this.btnCsvVaultStats.Name = "btnCsvVaultStats";
            this.btnCsvVaultStats.Size = new System.Drawing.Size(203, 39);
            this.btnCsvVaultStats.TabIndex = 4;
            this.btnCsvVaultStats.Text = "Export vault stats";
            this.toolTip.SetToolTip(this.btnCsvVaultStats, "Resync game times to fix time glitched vaults.");
            this.btnCsvVaultStats.UseVisualStyleBackColor = true;
            this.btnCsvVaultStats.Click += new System.EventHandler(this.btnCsvVaultStats_Click);
            // 
            // btnCsvStorage
            // 
            this.btnCsvStorage.Location = new System.Drawing.Point(14, 73);
            this.btnCsvStorage.Name = "btnCsvStorage";
            this.btnCsvStorage.Size = new System.Drawing.Size(203, 39);
            this.btnCsvStorage.TabIndex = 3;
            this.btnCsvStorage.Text = "Export storage";
            this.toolTip.SetToolTip(this.btnCsvStorage, "Resync game times to fix time glitched vaults.");
            this.btnCsvStorage.UseVisualStyleBackColor = true;
            this.btnCsvStorage.Click += new System.EventHandler(this.btnCsvStorage_Click);
            // 
            // btnCsvDwellers
            // 
            this.btnCsvDwellers.Location = new System.Drawing.Point(14, 28);
            this.btnCsvDwellers.Name = "btnCsvDwellers";
            this.btnCsvDwellers.Size = new System.Drawing.Size(203, 39);
            this.btnCsvDwellers.TabIndex = 2;
            this.btnCsvDwellers.Text = "Export dwellers";
            this.toolTip.SetToolTip(this.btnCsvDwellers, "Resync game times to fix time glitched vaults.");
            this.btnCsvDwellers.UseVisualStyleBackColor = true;
            this.btnCsvDwellers.Click += new System.EventHandler(this.btnCsvDwellers_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.btnResHandy);
            this.groupBox10.Controls.Add(this.btnResDw);
            this.groupBox10.Location = new System.Drawing.Point(502, 18);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(231, 154);
            this.groupBox10.TabIndex = 8;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Resurrect";
            // 
            // btnResHandy
            // 
            this.btnResHandy.Location = new System.Drawing.Point(14, 85);
            this.btnResHandy.Name = "btnResHandy";
            this.btnResHandy.Size = new System.Drawing.Size(203, 39);
            this.btnResHandy.TabIndex = 3;
            this.btnResHandy.Text = "Resurrect MrHandys";
            this.toolTip.SetToolTip(this.btnResHandy, "Resync game times to fix time glitched vaults.");
            this.btnResHandy.UseVisualStyleBackColor = true;
            this.btnResHandy.Click += new System.EventHandler(this.btnResHandy_Click);
            // 
            // btnResDw
            // 
            this.btnResDw.Location = new System.Drawing.Point(14, 40);
            this.btnResDw.Name = "btnResDw";
            this.btnResDw.Size = new System.Drawing.Size(203, 39);
            this.btnResDw.TabIndex = 2;
            this.btnResDw.Text = "Resurrect explorers";
            this.toolTip.SetToolTip(this.btnResDw, "Resync game times to fix time glitched vaults.");
            this.btnResDw.UseVisualStyleBackColor = true;
            this.btnResDw.Click += new System.EventHandler(this.btnResDw_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.combObjs);
            this.groupBox9.Controls.Add(this.btnCompObjAll);
            this.groupBox9.Controls.Add(this.btnCompObj);
            this.groupBox9.Location = new System.Drawing.Point(502, 459);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(231, 152);
            this.groupBox9.TabIndex = 7;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Objectives";
            // 
            // combObjs
            // 
            this.combObjs.FormattingEnabled = true;
            this.combObjs.Location = new System.Drawing.Point(16, 23);
            this.combObjs.Name = "combObjs";
            this.combObjs.Size = new System.Drawing.Size(203, 26);
            this.combObjs.TabIndex = 9;
            // 
            // btnCompObjAll
            // 
            this.btnCompObjAll.Location = new System.Drawing.Point(16, 97);
            this.btnCompObjAll.Name = "btnCompObjAll";
            this.btnCompObjAll.Size = new System.Drawing.Size(203, 39);
            this.btnCompObjAll.TabIndex = 8;
            this.btnCompObjAll.Text = "Complete all";
            this.btnCompObjAll.UseVisualStyleBackColor = true;
            this.btnCompObjAll.Click += new System.EventHandler(this.btnCompObjAll_Click);
            // 
            // btnCompObj
            // 
            this.btnCompObj.Location = new System.Drawing.Point(16, 52);
            this.btnCompObj.Name = "btnCompObj";
            this.btnCompObj.Size = new System.Drawing.Size(203, 39);
            this.btnCompObj.TabIndex = 7;
            this.btnCompObj.Text = "Complete selected";
            this.btnCompObj.UseVisualStyleBackColor = true;
            this.btnCompObj.Click += new System.EventHandler(this.btnCompObj_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.btnAch);
            this.groupBox8.Controls.Add(this.btnVaultDoorMax);
            this.groupBox8.Controls.Add(this.btnVaultDoorDown);
            this.groupBox8.Controls.Add(this.btnRemLocks);
            this.groupBox8.Controls.Add(this.btnUnlockAllRooms);
            this.groupBox8.Location = new System.Drawing.Point(265, 309);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(231, 302);
            this.groupBox8.TabIndex = 6;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Misc";
            // 
            // btnAch
            // 
            this.btnAch.Location = new System.Drawing.Point(16, 248);
            this.btnAch.Name = "btnAch";
            this.btnAch.Size = new System.Drawing.Size(203, 39);
            this.btnAch.TabIndex = 9;
            this.btnAch.Text = "Complete all achievements";
            this.btnAch.UseVisualStyleBackColor = true;
            this.btnAch.Click += new System.EventHandler(this.btnAch_Click);
            // 
            // btnVaultDoorMax
            // 
            this.btnVaultDoorMax.Location = new System.Drawing.Point(16, 173);
            this.btnVaultDoorMax.Name = "btnVaultDoorMax";
            this.btnVaultDoorMax.Size = new System.Drawing.Size(203, 39);
            this.btnVaultDoorMax.TabIndex = 8;
            this.btnVaultDoorMax.Text = "Vault door max level";
            this.btnVaultDoorMax.UseVisualStyleBackColor = true;
            this.btnVaultDoorMax.Click += new System.EventHandler(this.btnVaultDoorMax_Click);
            // 
            // btnVaultDoorDown
            // 
            this.btnVaultDoorDown.Location = new System.Drawing.Point(16, 128);
            this.btnVaultDoorDown.Name = "btnVaultDoorDown";
            this.btnVaultDoorDown.Size = new System.Drawing.Size(203, 39);
            this.btnVaultDoorDown.TabIndex = 7;
            this.btnVaultDoorDown.Text = "Downgrade vault door";
            this.btnVaultDoorDown.UseVisualStyleBackColor = true;
            this.btnVaultDoorDown.Click += new System.EventHandler(this.btnVaultDoorDown_Click);
            // 
            // btnRemLocks
            // 
            this.btnRemLocks.Location = new System.Drawing.Point(16, 83);
            this.btnRemLocks.Name = "btnRemLocks";
            this.btnRemLocks.Size = new System.Drawing.Size(203, 39);
            this.btnRemLocks.TabIndex = 6;
            this.btnRemLocks.Text = "Remove all rocks";
            this.btnRemLocks.UseVisualStyleBackColor = true;
            this.btnRemLocks.Click += new System.EventHandler(this.btnRemLocks_Click);
            // 
            // btnUnlockAllRooms
            // 
            this.btnUnlockAllRooms.Location = new System.Drawing.Point(16, 37);
            this.btnUnlockAllRooms.Name = "btnUnlockAllRooms";
            this.btnUnlockAllRooms.Size = new System.Drawing.Size(203, 39);
            this.btnUnlockAllRooms.TabIndex = 5;
            this.btnUnlockAllRooms.Text = "Unlock all rooms";
            this.btnUnlockAllRooms.UseVisualStyleBackColor = true;
            this.btnUnlockAllRooms.Click += new System.EventHandler(this.btnUnlockAllRooms_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.btnReturnExpToVault);
            this.groupBox7.Controls.Add(this.btnQuestTeamRemoveExceptRecipes);
            this.groupBox7.Controls.Add(this.btnQuestTeamRemovePickedDwellers);
            this.groupBox7.Controls.Add(this.button5);
            this.groupBox7.Controls.Add(this.button6);
            this.groupBox7.Location = new System.Drawing.Point(265, 18);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(231, 285);
            this.groupBox7.TabIndex = 5;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Dwellers - Explorers";
            // 
            // btnReturnExpToVault
            // 
            this.btnReturnExpToVault.Location = new System.Drawing.Point(16, 233);
            this.btnReturnExpToVault.Name = "btnReturnExpToVault";
            this.btnReturnExpToVault.Size = new System.Drawing.Size(203, 39);
            this.btnReturnExpToVault.TabIndex = 10;
            this.btnReturnExpToVault.Text = "Return all to Vault";
            this.btnReturnExpToVault.UseVisualStyleBackColor = true;
            this.btnReturnExpToVault.Click += new System.EventHandler(this.btnReturnExpToVault_Click);
            // 
            // btnQuestTeamRemoveExceptRecipes
            // 
            this.btnQuestTeamRemoveExceptRecipes.Location = new System.Drawing.Point(16, 188);
            this.btnQuestTeamRemoveExceptRecipes.Name = "btnQuestTeamRemoveExceptRecipes";
            this.btnQuestTeamRemoveExceptRecipes.Size = new System.Drawing.Size(203, 39);
            this.btnQuestTeamRemoveExceptRecipes.TabIndex = 9;
            this.btnQuestTeamRemoveExceptRecipes.Text = "Remove loot except recipes";
            this.btnQuestTeamRemoveExceptRecipes.UseVisualStyleBackColor = true;
            this.btnQuestTeamRemoveExceptRecipes.Click += new System.EventHandler(this.btnQuestTeamRemoveExceptRecipes_Click);
            // 
            // btnQuestTeamRemovePickedDwellers
            // 
            this.btnQuestTeamRemovePickedDwellers.Location = new System.Drawing.Point(16, 143);
            this.btnQuestTeamRemovePickedDwellers.Name = "btnQuestTeamRemovePickedDwellers";
            this.btnQuestTeamRemovePickedDwellers.Size = new System.Drawing.Size(203, 39);
            this.btnQuestTeamRemovePickedDwellers.TabIndex = 8;
            this.btnQuestTeamRemovePickedDwellers.Text = "Remove picked up dwellers";
            this.btnQuestTeamRemovePickedDwellers.UseVisualStyleBackColor = true;
            this.btnQuestTeamRemovePickedDwellers.Click += new System.EventHandler(this.btnQuestTeamRemovePickedDwellers_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(16, 88);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(203, 49);
            this.button5.TabIndex = 3;
            this.button5.Text = "Remove crap items (without junk)";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(16, 33);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(203, 49);
            this.button6.TabIndex = 2;
            this.button6.Text = "Remove crap items (with junk)";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.btnDwLvl50);
            this.groupBox6.Controls.Add(this.btnDwMaxHappy);
            this.groupBox6.Controls.Add(this.btnDwMaxSPEC);
            this.groupBox6.Controls.Add(this.button3);
            this.groupBox6.Controls.Add(this.button2);
            this.groupBox6.Controls.Add(this.button1);
            this.groupBox6.Location = new System.Drawing.Point(18, 206);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(241, 313);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Dwellers";
            // 
            // btnDwLvl50
            // 
            this.btnDwLvl50.Location = new System.Drawing.Point(16, 213);
            this.btnDwLvl50.Name = "btnDwLvl50";
            this.btnDwLvl50.Size = new System.Drawing.Size(203, 39);
            this.btnDwLvl50.TabIndex = 7;
            this.btnDwLvl50.Text = "Level 50 all";
            this.btnDwLvl50.UseVisualStyleBackColor = true;
            this.btnDwLvl50.Click += new System.EventHandler(this.btnDwLvl50_Click);
            // 
            // btnDwMaxHappy
            // 
            this.btnDwMaxHappy.Location = new System.Drawing.Point(16, 168);
            this.btnDwMaxHappy.Name = "btnDwMaxHappy";
            this.btnDwMaxHappy.Size = new System.Drawing.Size(203, 39);
            this.btnDwMaxHappy.TabIndex = 6;
            this.btnDwMaxHappy.Text = "100% happy all";
            this.btnDwMaxHappy.UseVisualStyleBackColor = true;
            this.btnDwMaxHappy.Click += new System.EventHandler(this.btnDwMaxHappy_Click);
            // 
            // btnDwMaxSPEC
            // 
            this.btnDwMaxSPEC.Location = new System.Drawing.Point(16, 123);
            this.btnDwMaxSPEC.Name = "btnDwMaxSPEC";
            this.btnDwMaxSPEC.Size = new System.Drawing.Size(203, 39);
            this.btnDwMaxSPEC.TabIndex = 5;
            this.btnDwMaxSPEC.Text = "Max SPECIAL all";
            this.btnDwMaxSPEC.UseVisualStyleBackColor = true;
            this.btnDwMaxSPEC.Click += new System.EventHandler(this.btnDwMaxSPEC_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(16, 258);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(203, 39);
            this.button3.TabIndex = 4;
            this.button3.Text = "SUPER all";
            this.toolTip.SetToolTip(this.button3, "Cure, heal, max SPECIAL, level 50 and 100% happy.");
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(16, 78);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(203, 39);
            this.button2.TabIndex = 3;
            this.button2.Text = "Cure all";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(16, 33);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(203, 39);
            this.button1.TabIndex = 2;
            this.button1.Text = "Heal all";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnFixHappiness);
            this.groupBox5.Controls.Add(this.btnFixDwIDs);
            this.groupBox5.Controls.Add(this.btnFixTimeglitch);
            this.groupBox5.Location = new System.Drawing.Point(18, 18);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(241, 182);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Fix";
            // 
            // btnFixHappiness
            // 
            this.btnFixHappiness.Location = new System.Drawing.Point(16, 130);
            this.btnFixHappiness.Name = "btnFixHappiness";
            this.btnFixHappiness.Size = new System.Drawing.Size(203, 39);
            this.btnFixHappiness.TabIndex = 2;
            this.btnFixHappiness.Text = "Fix happiness";
            this.toolTip.SetToolTip(this.btnFixHappiness, "Fix happiness issues releated to non existing dead dwellers.");
            this.btnFixHappiness.UseVisualStyleBackColor = true;
            this.btnFixHappiness.Click += new System.EventHandler(this.btnFixHappiness_Click);
            // 
            // btnFixDwIDs
            // 
            this.btnFixDwIDs.Location = new System.Drawing.Point(16, 85);
            this.btnFixDwIDs.Name = "btnFixDwIDs";
            this.btnFixDwIDs.Size = new System.Drawing.Size(203, 39);
            this.btnFixDwIDs.TabIndex = 1;
            this.btnFixDwIDs.Text = "Fix dweller IDs";
            this.toolTip.SetToolTip(this.btnFixDwIDs, "Fix dweller ID relations in the vault.");
            this.btnFixDwIDs.UseVisualStyleBackColor = true;
            this.btnFixDwIDs.Click += new System.EventHandler(this.btnFixDwIDs_Click);
            // 
            // btnFixTimeglitch
            // 
            this.btnFixTimeglitch.Location = new System.Drawing.Point(16, 40);
            this.btnFixTimeglitch.Name = "btnFixTimeglitch";
            this.btnFixTimeglitch.Size = new System.Drawing.Size(203, 39);
            this.btnFixTimeglitch.TabIndex = 0;
            this.btnFixTimeglitch.Text = "Fix time glitch";
            this.toolTip.SetToolTip(this.btnFixTimeglitch, "Resync game times to fix time glitched vaults.");
            this.btnFixTimeglitch.UseVisualStyleBackColor = true;
            this.btnFixTimeglitch.Click += new System.EventHandler(this.btnFixTimeglitch_Click);
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.cbMaxHpSetHealth);
            this.groupBox17.Controls.Add(this.btnRecalculateMaxHP);
            this.groupBox17.Controls.Add(this.label27);
            this.groupBox17.Controls.Add(this.numMaxHpBonus);
            this.groupBox17.Controls.Add(this.numMaxHpFixed);
            this.groupBox17.Controls.Add(this.rbMaxHpFixed);
            this.groupBox17.Controls.Add(this.label26);
            this.groupBox17.Controls.Add(this.rbMaxHpDweller);
            this.groupBox17.Location = new System.Drawing.Point(1011, 18);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(333, 198);
            this.groupBox17.TabIndex = 11;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Max health recalculation";
            // 
            // rbMaxHpDweller
            // 
            this.rbMaxHpDweller.AutoSize = true;
            this.rbMaxHpDweller.Checked = true;
            this.rbMaxHpDweller.Location = new System.Drawing.Point(26, 52);
            this.rbMaxHpDweller.Name = "rbMaxHpDweller";
            this.rbMaxHpDweller.Size = new System.Drawing.Size(161, 22);
            this.rbMaxHpDweller.TabIndex = 0;
            this.rbMaxHpDweller.TabStop = true;
            this.rbMaxHpDweller.Text = "Dweller endurance +";
            this.rbMaxHpDweller.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(10, 30);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(83, 18);
            this.label26.TabIndex = 1;
            this.label26.Text = "Endurance:";
            // 
            // rbMaxHpFixed
            // 
            this.rbMaxHpFixed.AutoSize = true;
            this.rbMaxHpFixed.Location = new System.Drawing.Point(26, 80);
            this.rbMaxHpFixed.Name = "rbMaxHpFixed";
            this.rbMaxHpFixed.Size = new System.Drawing.Size(65, 22);
            this.rbMaxHpFixed.TabIndex = 2;
            this.rbMaxHpFixed.Text = "Fixed:";
            this.rbMaxHpFixed.UseVisualStyleBackColor = true;
            // 
            // numMaxHpFixed
            // 
            this.numMaxHpFixed.Location = new System.Drawing.Point(90, 80);
            this.numMaxHpFixed.Maximum = new decimal(new int[] {
            17,
            0,
            0,
            0});
            this.numMaxHpFixed.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numMaxHpFixed.Name = "numMaxHpFixed";
            this.numMaxHpFixed.Size = new System.Drawing.Size(67, 24);
            this.numMaxHpFixed.TabIndex = 3;
            this.numMaxHpFixed.Value = new decimal(new int[] {
            17,
            0,
            0,
            0});
            // 
            // numMaxHpBonus
            // 
            this.numMaxHpBonus.Location = new System.Drawing.Point(183, 52);
            this.numMaxHpBonus.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.numMaxHpBonus.Name = "numMaxHpBonus";
            this.numMaxHpBonus.Size = new System.Drawing.Size(66, 24);
            this.numMaxHpBonus.TabIndex = 4;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(255, 54);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(49, 18);
            this.label27.TabIndex = 5;
            this.label27.Text = "bonus";
            // 
            // btnRecalculateMaxHP
            // 
            this.btnRecalculateMaxHP.Location = new System.Drawing.Point(74, 146);
            this.btnRecalculateMaxHP.Name = "btnRecalculateMaxHP";
            this.btnRecalculateMaxHP.Size = new System.Drawing.Size(203, 39);
            this.btnRecalculateMaxHP.TabIndex = 3;
            this.btnRecalculateMaxHP.Text = "Recalculate max HPs";
            this.toolTip.SetToolTip(this.btnRecalculateMaxHP, "Recalculates the max HP for each dweller based on the rules above.");
            this.btnRecalculateMaxHP.UseVisualStyleBackColor = true;
            this.btnRecalculateMaxHP.Click += new System.EventHandler(this.btnRecalculateMaxHP_Click);
            // 
            // layoutEditorControl
            // 
            this.layoutEditorControl.BackColor = System.Drawing.Color.Silver;
            this.layoutEditorControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutEditorControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutEditorControl.Location = new System.Drawing.Point(0, 0);
            this.layoutEditorControl.Margin = new System.Windows.Forms.Padding(4);
            this.layoutEditorControl.Name = "layoutEditorControl";
            this.layoutEditorControl.Settings = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("layoutEditorControl.Settings")));
            this.layoutEditorControl.Size = new System.Drawing.Size(1362, 634);
            this.layoutEditorControl.TabIndex = 0;
            // 
            // questPickerStandalone
            // 
            this.questPickerStandalone.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.questPickerStandalone.Location = new System.Drawing.Point(576, 44);
            this.questPickerStandalone.Name = "questPickerStandalone";
            this.questPickerStandalone.QuestID = null;
            this.questPickerStandalone.Size = new System.Drawing.Size(371, 41);
            this.questPickerStandalone.TabIndex = 7;
            this.questPickerStandalone.Visible = false;
            this.questPickerStandalone.QuestChanged += new FSSEWinSimple.Controls.QuestPickerControl.OnQuestChanged(this.questPickerStandalone_QuestChanged);
            // 
            // cbMaxHpSetHealth
            // 
            this.cbMaxHpSetHealth.AutoSize = true;
            this.cbMaxHpSetHealth.Checked = true;
            this.cbMaxHpSetHealth.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbMaxHpSetHealth.Location = new System.Drawing.Point(13, 115);
            this.cbMaxHpSetHealth.Name = "cbMaxHpSetHealth";
            this.cbMaxHpSetHealth.Size = new System.Drawing.Size(197, 22);
            this.cbMaxHpSetHealth.TabIndex = 6;
            this.cbMaxHpSetHealth.Text = "Set health to new max HP";
            this.cbMaxHpSetHealth.UseVisualStyleBackColor = true;
            // 
            // EditScreen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1370, 684);
            this.Controls.Add(this.tabs);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "EditScreen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FSSE v1.2";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditScreen_FormClosing);
            this.Load += new System.EventHandler(this.EditScreen_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EditScreen_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EditScreen_KeyUp);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabs.ResumeLayout(false);
            this.tabsVault.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLStarter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLPet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLHandy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLSimple)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numQuantum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRadaways)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStimpacks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWater)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEnergy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFood)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCaps)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numVault)).EndInit();
            this.tabsDwellers.ResumeLayout(false);
            this.dwellerMenu.ResumeLayout(false);
            this.tabsStorage.ResumeLayout(false);
            this.groupVaultStorageNum.ResumeLayout(false);
            this.groupVaultStorageNum.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStorageItem)).EndInit();
            this.tabQuests.ResumeLayout(false);
            this.tabQuests.PerformLayout();
            this.tabLayout.ResumeLayout(false);
            this.tabRecipes.ResumeLayout(false);
            this.tabRecipes.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tabHandy.ResumeLayout(false);
            this.tabTools.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numWastelandTeamRads)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWastelandTeamStims)).EndInit();
            this.groupBox12.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxHpFixed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxHpBonus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem openVaultToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vault1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vault2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vault3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem steam1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem steam2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem steam3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem win10Vault1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem win10Vault2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem win10Vault3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem discoverWin10VaultsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem openFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeVaultToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem backupRestoreToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem savesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bethNETInstallationToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem checkForUpdatesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem androidRemoteEditdeprecatedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modConfigToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem itemDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem customItemsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem layoutPlannerToolStripMenuItem;
        private System.Windows.Forms.TabControl tabs;
        private System.Windows.Forms.TabPage tabsVault;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.NumericUpDown numLStarter;
        private System.Windows.Forms.NumericUpDown numLPet;
        private System.Windows.Forms.NumericUpDown numLHandy;
        private System.Windows.Forms.NumericUpDown numLSimple;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.NumericUpDown numQuantum;
        private System.Windows.Forms.NumericUpDown numRadaways;
        private System.Windows.Forms.NumericUpDown numStimpacks;
        private System.Windows.Forms.NumericUpDown numWater;
        private System.Windows.Forms.NumericUpDown numEnergy;
        private System.Windows.Forms.NumericUpDown numFood;
        private System.Windows.Forms.NumericUpDown numCaps;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DateTimePicker dtGameBegin;
        private System.Windows.Forms.Label lblSaveDate;
        private System.Windows.Forms.Label lblGameTime;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblSaveGameVer;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbVaultTheme;
        private System.Windows.Forms.NumericUpDown numVault;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox cbVaultSurvival;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage tabsDwellers;
        private System.Windows.Forms.Button btnRandomDweller;
        private System.Windows.Forms.Button btnDwCoffeeBreak;
        private System.Windows.Forms.Button btnDwellerRename;
        private System.Windows.Forms.Button btnFamilyTree;
        private System.Windows.Forms.Button btnNewNamedDweller;
        private System.Windows.Forms.Button btnDwellerRem;
        private System.Windows.Forms.Button btnNewDweller;
        private System.Windows.Forms.ListView listDwellers;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader27;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader28;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ColumnHeader columnHeader24;
        private System.Windows.Forms.ContextMenuStrip dwellerMenu;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendToCoffeeBreakToolStripMenuItem;
        private System.Windows.Forms.TabPage tabsStorage;
        private System.Windows.Forms.Button btnImportStorage;
        private System.Windows.Forms.Button btnStorageEditPet;
        private System.Windows.Forms.Button btnStorageRemove;
        private System.Windows.Forms.GroupBox groupVaultStorageNum;
        private System.Windows.Forms.NumericUpDown numStorageItem;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button btnAddStorage;
        private System.Windows.Forms.ListView listVaultStorage;
        private System.Windows.Forms.ColumnHeader columnHeader17;
        private System.Windows.Forms.ColumnHeader columnHeader18;
        private System.Windows.Forms.ColumnHeader columnHeader21;
        private System.Windows.Forms.ColumnHeader columnHeader19;
        private System.Windows.Forms.ColumnHeader columnHeader20;
        private System.Windows.Forms.TabPage tabQuests;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button btnAddQuest;
        private System.Windows.Forms.Button btnCquestRemove;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ListBox listCompletedQuests;
        private System.Windows.Forms.TabPage tabLayout;
        private System.Windows.Forms.TabPage tabRecipes;
        private System.Windows.Forms.CheckBox cbRecOutfits;
        private System.Windows.Forms.CheckBox cbRecWeapons;
        private System.Windows.Forms.Button btnRecipeLockAll;
        private System.Windows.Forms.TextBox tbRecipeFilter;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckedListBox cbListRecipes;
        private System.Windows.Forms.Button btnRecAll;
        private System.Windows.Forms.TabPage tabHandy;
        private System.Windows.Forms.Button btnHealAllHandy;
        private System.Windows.Forms.Button btnRemoveDeadHandy;
        private System.Windows.Forms.Button btnRemoveSelectedHandy;
        private System.Windows.Forms.ListView listHandy;
        private System.Windows.Forms.ColumnHeader columnHeader22;
        private System.Windows.Forms.ColumnHeader columnHeader26;
        private System.Windows.Forms.ColumnHeader columnHeader25;
        private System.Windows.Forms.ColumnHeader columnHeader23;
        private System.Windows.Forms.TabPage tabTools;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.Button btnAbortAllChildren;
        private System.Windows.Forms.Button btnGrowAllChildren;
        private System.Windows.Forms.Button btnHaveBabies;
        private System.Windows.Forms.Button btnBreed;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.Button btnVDSGUnlockAll;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.Button btnSetWastelandTeamRes;
        private System.Windows.Forms.NumericUpDown numWastelandTeamRads;
        private System.Windows.Forms.NumericUpDown numWastelandTeamStims;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Button btnIncidentsStop;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Button btnCsvVaultStats;
        private System.Windows.Forms.Button btnCsvStorage;
        private System.Windows.Forms.Button btnCsvDwellers;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Button btnResHandy;
        private System.Windows.Forms.Button btnResDw;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.ComboBox combObjs;
        private System.Windows.Forms.Button btnCompObjAll;
        private System.Windows.Forms.Button btnCompObj;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button btnAch;
        private System.Windows.Forms.Button btnVaultDoorMax;
        private System.Windows.Forms.Button btnVaultDoorDown;
        private System.Windows.Forms.Button btnRemLocks;
        private System.Windows.Forms.Button btnUnlockAllRooms;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button btnReturnExpToVault;
        private System.Windows.Forms.Button btnQuestTeamRemoveExceptRecipes;
        private System.Windows.Forms.Button btnQuestTeamRemovePickedDwellers;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button btnDwLvl50;
        private System.Windows.Forms.Button btnDwMaxHappy;
        private System.Windows.Forms.Button btnDwMaxSPEC;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button btnFixHappiness;
        private System.Windows.Forms.Button btnFixDwIDs;
        private System.Windows.Forms.Button btnFixTimeglitch;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.RadioButton rbMaxHpDweller;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.RadioButton rbMaxHpFixed;
        private System.Windows.Forms.NumericUpDown numMaxHpFixed;
        private System.Windows.Forms.NumericUpDown numMaxHpBonus;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button btnRecalculateMaxHP;
        private FSSE.LayoutEditor.LayoutEditorControl layoutEditorControl;
        private FSSEWinSimple.Controls.QuestPickerControl questPickerStandalone;
        private System.Windows.Forms.CheckBox cbMaxHpSetHealth;
    }
}
