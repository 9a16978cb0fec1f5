namespace FSSE.LayoutEditor
{
    partial class LayoutEditorControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.panelRooms = new DoubleBufferedPanel();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblBuildCost = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupTools = new System.Windows.Forms.GroupBox();
            this.btnMerge = new System.Windows.Forms.Button();
            this.btnSelectionDowngrade = new System.Windows.Forms.Button();
            this.btnRemoveRoom = new System.Windows.Forms.Button();
            this.btnSelectionUpgrade = new System.Windows.Forms.Button();
            this.numUpgradeLevel = new System.Windows.Forms.NumericUpDown();
            this.btnToolUpgrade = new System.Windows.Forms.Button();
            this.groupSelectionInfo = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblRoomMerge = new System.Windows.Forms.Label();
            this.lblRoomName = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblRoomLevel = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.newRoomTable = new System.Windows.Forms.TableLayoutPanel();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.lblFile = new System.Windows.Forms.Label();
            this.lblFileText = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnRenderImage = new System.Windows.Forms.Button();
            this.btnSaveAs = new System.Windows.Forms.Button();
            this.btnSavePlan = new System.Windows.Forms.Button();
            this.btnLoadPlan = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.cbAutoMerge = new System.Windows.Forms.CheckBox();
            this.cbElevatorPlacement = new System.Windows.Forms.CheckBox();
            this.roomMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.upgradeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downgradeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.upgradeToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.level1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.level2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.level3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mergeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.helpText = new System.Windows.Forms.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupTools.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpgradeLevel)).BeginInit();
            this.groupSelectionInfo.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.roomMenuStrip.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.panelRooms);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer.Panel2.Controls.Add(this.tabControl);
            this.splitContainer.Size = new System.Drawing.Size(896, 502);
            this.splitContainer.SplitterDistance = 647;
            this.splitContainer.TabIndex = 1;
            // 
            // panelRooms
            // 
            this.panelRooms.AllowDrop = true;
            this.panelRooms.AutoScroll = true;
            this.panelRooms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRooms.Location = new System.Drawing.Point(0, 0);
            this.panelRooms.Name = "panelRooms";
            this.panelRooms.Size = new System.Drawing.Size(645, 500);
            this.panelRooms.TabIndex = 0;
            this.panelRooms.DragDrop += new System.Windows.Forms.DragEventHandler(this.panelRooms_DragDrop);
            this.panelRooms.DragEnter += new System.Windows.Forms.DragEventHandler(this.panelRooms_DragEnter);
            this.panelRooms.DragOver += new System.Windows.Forms.DragEventHandler(this.panelRooms_DragOver);
            this.panelRooms.DragLeave += new System.EventHandler(this.panelRooms_DragLeave);
            this.panelRooms.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelRooms_MouseDown);
            this.panelRooms.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelRooms_MouseMove);
            this.panelRooms.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelRooms_MouseUp);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.Controls.Add(this.tabPage3);
            this.tabControl.Controls.Add(this.tabPage4);
            this.tabControl.Controls.Add(this.tabPage5);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(243, 500);
            this.tabControl.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.groupTools);
            this.tabPage1.Controls.Add(this.groupSelectionInfo);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(10);
            this.tabPage1.Size = new System.Drawing.Size(235, 471);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Selection";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lblBuildCost);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(3, 273);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(229, 100);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Plan info";
            // 
            // lblBuildCost
            // 
            this.lblBuildCost.AutoSize = true;
            this.lblBuildCost.Location = new System.Drawing.Point(115, 27);
            this.lblBuildCost.Name = "lblBuildCost";
            this.lblBuildCost.Size = new System.Drawing.Size(48, 16);
            this.lblBuildCost.TabIndex = 1;
            this.lblBuildCost.Text = "0 caps";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(102, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "Total build cost:";
            // 
            // groupTools
            // 
            this.groupTools.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupTools.Controls.Add(this.btnMerge);
            this.groupTools.Controls.Add(this.btnSelectionDowngrade);
            this.groupTools.Controls.Add(this.btnRemoveRoom);
            this.groupTools.Controls.Add(this.btnSelectionUpgrade);
            this.groupTools.Controls.Add(this.numUpgradeLevel);
            this.groupTools.Controls.Add(this.btnToolUpgrade);
            this.groupTools.Enabled = false;
            this.groupTools.Location = new System.Drawing.Point(2, 95);
            this.groupTools.Name = "groupTools";
            this.groupTools.Size = new System.Drawing.Size(230, 172);
            this.groupTools.TabIndex = 7;
            this.groupTools.TabStop = false;
            this.groupTools.Text = "Tools";
            // 
            // btnMerge
            // 
            this.btnMerge.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnMerge.Location = new System.Drawing.Point(12, 98);
            this.btnMerge.Name = "btnMerge";
            this.btnMerge.Size = new System.Drawing.Size(210, 28);
            this.btnMerge.TabIndex = 5;
            this.btnMerge.Text = "Merge";
            this.btnMerge.UseVisualStyleBackColor = true;
            this.btnMerge.Click += new System.EventHandler(this.btnMerge_Click);
            // 
            // btnSelectionDowngrade
            // 
            this.btnSelectionDowngrade.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSelectionDowngrade.Location = new System.Drawing.Point(119, 64);
            this.btnSelectionDowngrade.Name = "btnSelectionDowngrade";
            this.btnSelectionDowngrade.Size = new System.Drawing.Size(102, 28);
            this.btnSelectionDowngrade.TabIndex = 4;
            this.btnSelectionDowngrade.Text = "Downgrade";
            this.btnSelectionDowngrade.UseVisualStyleBackColor = true;
            this.btnSelectionDowngrade.Click += new System.EventHandler(this.btnSelectionDowngrade_Click);
            // 
            // btnRemoveRoom
            // 
            this.btnRemoveRoom.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnRemoveRoom.Location = new System.Drawing.Point(12, 132);
            this.btnRemoveRoom.Name = "btnRemoveRoom";
            this.btnRemoveRoom.Size = new System.Drawing.Size(210, 28);
            this.btnRemoveRoom.TabIndex = 2;
            this.btnRemoveRoom.Text = "Remove";
            this.btnRemoveRoom.UseVisualStyleBackColor = true;
            this.btnRemoveRoom.Click += new System.EventHandler(this.btnRemoveRoom_Click);
            // 
            // btnSelectionUpgrade
            // 
            this.btnSelectionUpgrade.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSelectionUpgrade.Location = new System.Drawing.Point(11, 64);
            this.btnSelectionUpgrade.Name = "btnSelectionUpgrade";
            this.btnSelectionUpgrade.Size = new System.Drawing.Size(102, 28);
            this.btnSelectionUpgrade.TabIndex = 3;
            this.btnSelectionUpgrade.Text = "Upgrade";
            this.btnSelectionUpgrade.UseVisualStyleBackColor = true;
            this.btnSelectionUpgrade.Click += new System.EventHandler(this.btnSelectionUpgrade_Click);
            // 
            // numUpgradeLevel
            // 
            this.numUpgradeLevel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.numUpgradeLevel.Location = new System.Drawing.Point(119, 33);
            this.numUpgradeLevel.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numUpgradeLevel.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpgradeLevel.Name = "numUpgradeLevel";
            this.numUpgradeLevel.Size = new System.Drawing.Size(101, 22);
            this.numUpgradeLevel.TabIndex = 1;
            this.numUpgradeLevel.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btnToolUpgrade
            // 
            this.btnToolUpgrade.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnToolUpgrade.Location = new System.Drawing.Point(11, 30);
            this.btnToolUpgrade.Name = "btnToolUpgrade";
            this.btnToolUpgrade.Size = new System.Drawing.Size(102, 28);
            this.btnToolUpgrade.TabIndex = 0;
            this.btnToolUpgrade.Text = "Upgrade to:";
            this.btnToolUpgrade.UseVisualStyleBackColor = true;
            this.btnToolUpgrade.Click += new System.EventHandler(this.btnToolUpgrade_Click);
            // 
            // groupSelectionInfo
            // 
            this.groupSelectionInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupSelectionInfo.Controls.Add(this.label1);
            this.groupSelectionInfo.Controls.Add(this.lblRoomMerge);
            this.groupSelectionInfo.Controls.Add(this.lblRoomName);
            this.groupSelectionInfo.Controls.Add(this.label5);
            this.groupSelectionInfo.Controls.Add(this.label3);
            this.groupSelectionInfo.Controls.Add(this.lblRoomLevel);
            this.groupSelectionInfo.Enabled = false;
            this.groupSelectionInfo.Location = new System.Drawing.Point(3, 3);
            this.groupSelectionInfo.Name = "groupSelectionInfo";
            this.groupSelectionInfo.Size = new System.Drawing.Size(229, 86);
            this.groupSelectionInfo.TabIndex = 6;
            this.groupSelectionInfo.TabStop = false;
            this.groupSelectionInfo.Text = "Selection info:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(57, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Room:";
            // 
            // lblRoomMerge
            // 
            this.lblRoomMerge.AutoSize = true;
            this.lblRoomMerge.Location = new System.Drawing.Point(109, 58);
            this.lblRoomMerge.Name = "lblRoomMerge";
            this.lblRoomMerge.Size = new System.Drawing.Size(12, 16);
            this.lblRoomMerge.TabIndex = 5;
            this.lblRoomMerge.Text = "-";
            // 
            // lblRoomName
            // 
            this.lblRoomName.AutoSize = true;
            this.lblRoomName.Location = new System.Drawing.Point(109, 18);
            this.lblRoomName.Name = "lblRoomName";
            this.lblRoomName.Size = new System.Drawing.Size(12, 16);
            this.lblRoomName.TabIndex = 1;
            this.lblRoomName.Text = "-";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(23, 58);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 16);
            this.label5.TabIndex = 4;
            this.label5.Text = "Merge level:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 16);
            this.label3.TabIndex = 2;
            this.label3.Text = "Upgrade level:";
            // 
            // lblRoomLevel
            // 
            this.lblRoomLevel.AutoSize = true;
            this.lblRoomLevel.Location = new System.Drawing.Point(109, 37);
            this.lblRoomLevel.Name = "lblRoomLevel";
            this.lblRoomLevel.Size = new System.Drawing.Size(12, 16);
            this.lblRoomLevel.TabIndex = 3;
            this.lblRoomLevel.Text = "-";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.newRoomTable);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(235, 471);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Rooms";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // newRoomTable
            // 
            this.newRoomTable.AutoScroll = true;
            this.newRoomTable.ColumnCount = 2;
            this.newRoomTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.newRoomTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.newRoomTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newRoomTable.Location = new System.Drawing.Point(3, 3);
            this.newRoomTable.Name = "newRoomTable";
            this.newRoomTable.RowCount = 1;
            this.newRoomTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.newRoomTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.newRoomTable.Size = new System.Drawing.Size(229, 465);
            this.newRoomTable.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.lblFile);
            this.tabPage3.Controls.Add(this.lblFileText);
            this.tabPage3.Controls.Add(this.panel1);
            this.tabPage3.Controls.Add(this.btnRenderImage);
            this.tabPage3.Controls.Add(this.btnSaveAs);
            this.tabPage3.Controls.Add(this.btnSavePlan);
            this.tabPage3.Controls.Add(this.btnLoadPlan);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(235, 471);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Layout";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // lblFile
            // 
            this.lblFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFile.Location = new System.Drawing.Point(12, 137);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(213, 41);
            this.lblFile.TabIndex = 12;
            this.lblFile.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblFileText
            // 
            this.lblFileText.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblFileText.Location = new System.Drawing.Point(12, 117);
            this.lblFileText.Name = "lblFileText";
            this.lblFileText.Size = new System.Drawing.Size(213, 20);
            this.lblFileText.TabIndex = 11;
            this.lblFileText.Text = "File:";
            this.lblFileText.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel1.BackColor = System.Drawing.Color.DarkGray;
            this.panel1.Location = new System.Drawing.Point(12, 181);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(213, 1);
            this.panel1.TabIndex = 10;
            // 
            // btnRenderImage
            // 
            this.btnRenderImage.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnRenderImage.Location = new System.Drawing.Point(13, 195);
            this.btnRenderImage.Name = "btnRenderImage";
            this.btnRenderImage.Size = new System.Drawing.Size(210, 28);
            this.btnRenderImage.TabIndex = 9;
            this.btnRenderImage.Text = "Render image";
            this.btnRenderImage.UseVisualStyleBackColor = true;
            this.btnRenderImage.Click += new System.EventHandler(this.btnRenderImage_Click);
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSaveAs.Location = new System.Drawing.Point(13, 47);
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Size = new System.Drawing.Size(210, 28);
            this.btnSaveAs.TabIndex = 8;
            this.btnSaveAs.Text = "Save plan as";
            this.btnSaveAs.UseVisualStyleBackColor = true;
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // btnSavePlan
            // 
            this.btnSavePlan.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSavePlan.Location = new System.Drawing.Point(13, 13);
            this.btnSavePlan.Name = "btnSavePlan";
            this.btnSavePlan.Size = new System.Drawing.Size(210, 28);
            this.btnSavePlan.TabIndex = 6;
            this.btnSavePlan.Text = "Save plan";
            this.btnSavePlan.UseVisualStyleBackColor = true;
            this.btnSavePlan.Click += new System.EventHandler(this.btnSavePlan_Click);
            // 
            // btnLoadPlan
            // 
            this.btnLoadPlan.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnLoadPlan.Location = new System.Drawing.Point(13, 81);
            this.btnLoadPlan.Name = "btnLoadPlan";
            this.btnLoadPlan.Size = new System.Drawing.Size(210, 28);
            this.btnLoadPlan.TabIndex = 7;
            this.btnLoadPlan.Text = "Load plan";
            this.btnLoadPlan.UseVisualStyleBackColor = true;
            this.btnLoadPlan.Click += new System.EventHandler(this.btnLoadPlan_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.cbAutoMerge);
            this.tabPage4.Controls.Add(this.cbElevatorPlacement);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(235, 471);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Settings";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // cbAutoMerge
            // 
            this.cbAutoMerge.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbAutoMerge.Location = new System.Drawing.Point(16, 62);
            this.cbAutoMerge.Name = "cbAutoMerge";
            this.cbAutoMerge.Size = new System.Drawing.Size(216, 37);
            this.cbAutoMerge.TabIndex = 1;
            this.cbAutoMerge.Tag = "planner_AutoMerge";
            this.cbAutoMerge.Text = "Automerge rooms on placement";
            this.cbAutoMerge.UseVisualStyleBackColor = true;
            this.cbAutoMerge.CheckedChanged += new System.EventHandler(this.cbSettingsCheckchange);
            // 
            // cbElevatorPlacement
            // 
            this.cbElevatorPlacement.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbElevatorPlacement.Location = new System.Drawing.Point(16, 17);
            this.cbElevatorPlacement.Name = "cbElevatorPlacement";
            this.cbElevatorPlacement.Size = new System.Drawing.Size(216, 36);
            this.cbElevatorPlacement.TabIndex = 0;
            this.cbElevatorPlacement.Tag = "planner_Elevator";
            this.cbElevatorPlacement.Text = "Handle elevator placement like the game does";
            this.cbElevatorPlacement.UseVisualStyleBackColor = true;
            this.cbElevatorPlacement.CheckedChanged += new System.EventHandler(this.cbSettingsCheckchange);
            // 
            // roomMenuStrip
            // 
            this.roomMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.upgradeToolStripMenuItem,
            this.downgradeToolStripMenuItem,
            this.toolStripSeparator1,
            this.upgradeToToolStripMenuItem,
            this.toolStripSeparator2,
            this.mergeToolStripMenuItem,
            this.toolStripSeparator3,
            this.removeToolStripMenuItem});
            this.roomMenuStrip.Name = "roomMenuStrip";
            this.roomMenuStrip.Size = new System.Drawing.Size(136, 132);
            this.roomMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.roomMenuStrip_Opening);
            // 
            // upgradeToolStripMenuItem
            // 
            this.upgradeToolStripMenuItem.Name = "upgradeToolStripMenuItem";
            this.upgradeToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.upgradeToolStripMenuItem.Text = "Upgrade";
            this.upgradeToolStripMenuItem.Click += new System.EventHandler(this.upgradeToolStripMenuItem_Click);
            // 
            // downgradeToolStripMenuItem
            // 
            this.downgradeToolStripMenuItem.Name = "downgradeToolStripMenuItem";
            this.downgradeToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.downgradeToolStripMenuItem.Text = "Downgrade";
            this.downgradeToolStripMenuItem.Click += new System.EventHandler(this.downgradeToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(132, 6);
            // 
            // upgradeToToolStripMenuItem
            // 
            this.upgradeToToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.level1ToolStripMenuItem,
            this.level2ToolStripMenuItem,
            this.level3ToolStripMenuItem});
            this.upgradeToToolStripMenuItem.Name = "upgradeToToolStripMenuItem";
            this.upgradeToToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.upgradeToToolStripMenuItem.Tag = "1";
            this.upgradeToToolStripMenuItem.Text = "Upgrade to";
            // 
            // level1ToolStripMenuItem
            // 
            this.level1ToolStripMenuItem.Name = "level1ToolStripMenuItem";
            this.level1ToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.level1ToolStripMenuItem.Tag = "1";
            this.level1ToolStripMenuItem.Text = "Level 1";
            this.level1ToolStripMenuItem.Click += new System.EventHandler(this.level1ToolStripMenuItem_Click);
            // 
            // level2ToolStripMenuItem
            // 
            this.level2ToolStripMenuItem.Name = "level2ToolStripMenuItem";
            this.level2ToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.level2ToolStripMenuItem.Tag = "2";
            this.level2ToolStripMenuItem.Text = "Level 2";
            this.level2ToolStripMenuItem.Click += new System.EventHandler(this.level1ToolStripMenuItem_Click);
            // 
            // level3ToolStripMenuItem
            // 
            this.level3ToolStripMenuItem.Name = "level3ToolStripMenuItem";
            this.level3ToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.level3ToolStripMenuItem.Tag = "3";
            this.level3ToolStripMenuItem.Text = "Level 3";
            this.level3ToolStripMenuItem.Click += new System.EventHandler(this.level1ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(132, 6);
            // 
            // mergeToolStripMenuItem
            // 
            this.mergeToolStripMenuItem.Name = "mergeToolStripMenuItem";
            this.mergeToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.mergeToolStripMenuItem.Text = "Merge";
            this.mergeToolStripMenuItem.Click += new System.EventHandler(this.mergeToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(132, 6);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.removeToolStripMenuItem.Text = "Remove";
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.helpText);
            this.tabPage5.Location = new System.Drawing.Point(4, 25);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(235, 471);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Help";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // helpText
            // 
            this.helpText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.helpText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpText.Location = new System.Drawing.Point(0, 0);
            this.helpText.Name = "helpText";
            this.helpText.Size = new System.Drawing.Size(235, 471);
            this.helpText.TabIndex = 0;
            this.helpText.Text = "";
            // 
            // LayoutEditorControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Silver;
            this.Controls.Add(this.splitContainer);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Name = "LayoutEditorControl";
            this.Size = new System.Drawing.Size(896, 502);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LayoutEditorControl_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.LayoutEditorControl_KeyUp);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupTools.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numUpgradeLevel)).EndInit();
            this.groupSelectionInfo.ResumeLayout(false);
            this.groupSelectionInfo.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.roomMenuStrip.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DoubleBufferedPanel panelRooms;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label lblRoomName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblRoomMerge;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblRoomLevel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupSelectionInfo;
        private System.Windows.Forms.GroupBox groupTools;
        private System.Windows.Forms.Button btnToolUpgrade;
        private System.Windows.Forms.NumericUpDown numUpgradeLevel;
        private System.Windows.Forms.Button btnRemoveRoom;
        private System.Windows.Forms.Button btnSelectionDowngrade;
        private System.Windows.Forms.Button btnSelectionUpgrade;
        private System.Windows.Forms.ContextMenuStrip roomMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem upgradeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downgradeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem upgradeToToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
        private System.Windows.Forms.TableLayoutPanel newRoomTable;
        private System.Windows.Forms.ToolStripMenuItem level1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem level2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem level3ToolStripMenuItem;
        private System.Windows.Forms.Button btnMerge;
        private System.Windows.Forms.ToolStripMenuItem mergeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button btnLoadPlan;
        private System.Windows.Forms.Button btnSavePlan;
        private System.Windows.Forms.Button btnSaveAs;
        private System.Windows.Forms.Label lblFileText;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnRenderImage;
        private System.Windows.Forms.Label lblFile;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblBuildCost;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.CheckBox cbAutoMerge;
        private System.Windows.Forms.CheckBox cbElevatorPlacement;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.RichTextBox helpText;
    }
}
