namespace FSSEWinSimple.Controls
{
    partial class ItemDataEditor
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.cbType = new System.Windows.Forms.ComboBox();
            this.cbRarity = new System.Windows.Forms.ComboBox();
            this.tbItemID = new System.Windows.Forms.TextBox();
            this.tbDisplayName = new System.Windows.Forms.TextBox();
            this.panelOutfit = new System.Windows.Forms.Panel();
            this.numL = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.numA = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.numI = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.numC = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.numE = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.numP = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.numS = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.panelWeapon = new System.Windows.Forms.Panel();
            this.numWeaponTier = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.numDmgMax = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.numDmgMin = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.panelPet = new System.Windows.Forms.Panel();
            this.numPetBuffMax = new System.Windows.Forms.NumericUpDown();
            this.numPetBuffMin = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.cbPetBuff = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cbPetType = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cbPetBreed = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.panelOutfit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numS)).BeginInit();
            this.panelWeapon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numWeaponTier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDmgMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDmgMin)).BeginInit();
            this.panelPet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPetBuffMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPetBuffMin)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(69, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Type:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(63, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 18);
            this.label2.TabIndex = 1;
            this.label2.Text = "Rarity:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(87, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 18);
            this.label3.TabIndex = 2;
            this.label3.Text = "ID:";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(12, 107);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(101, 18);
            this.label69.TabIndex = 3;
            this.label69.Text = "Display name:";
            // 
            // cbType
            // 
            this.cbType.FormattingEnabled = true;
            this.cbType.Location = new System.Drawing.Point(116, 11);
            this.cbType.Name = "cbType";
            this.cbType.Size = new System.Drawing.Size(169, 26);
            this.cbType.TabIndex = 4;
            this.cbType.SelectedIndexChanged += new System.EventHandler(this.cbType_SelectedIndexChanged);
            // 
            // cbRarity
            // 
            this.cbRarity.FormattingEnabled = true;
            this.cbRarity.Location = new System.Drawing.Point(116, 73);
            this.cbRarity.Name = "cbRarity";
            this.cbRarity.Size = new System.Drawing.Size(169, 26);
            this.cbRarity.TabIndex = 5;
            this.cbRarity.SelectedIndexChanged += new System.EventHandler(this.cbRarity_SelectedIndexChanged);
            // 
            // tbItemID
            // 
            this.tbItemID.Location = new System.Drawing.Point(116, 42);
            this.tbItemID.Name = "tbItemID";
            this.tbItemID.Size = new System.Drawing.Size(169, 24);
            this.tbItemID.TabIndex = 6;
            this.tbItemID.TextChanged += new System.EventHandler(this.tbItemID_TextChanged);
            // 
            // tbDisplayName
            // 
            this.tbDisplayName.Location = new System.Drawing.Point(116, 106);
            this.tbDisplayName.Name = "tbDisplayName";
            this.tbDisplayName.Size = new System.Drawing.Size(169, 24);
            this.tbDisplayName.TabIndex = 7;
            this.tbDisplayName.TextChanged += new System.EventHandler(this.tbDisplayName_TextChanged);
            // 
            // panelOutfit
            // 
            this.panelOutfit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelOutfit.Controls.Add(this.numL);
            this.panelOutfit.Controls.Add(this.label10);
            this.panelOutfit.Controls.Add(this.numA);
            this.panelOutfit.Controls.Add(this.label9);
            this.panelOutfit.Controls.Add(this.numI);
            this.panelOutfit.Controls.Add(this.label8);
            this.panelOutfit.Controls.Add(this.numC);
            this.panelOutfit.Controls.Add(this.label7);
            this.panelOutfit.Controls.Add(this.numE);
            this.panelOutfit.Controls.Add(this.label6);
            this.panelOutfit.Controls.Add(this.numP);
            this.panelOutfit.Controls.Add(this.label5);
            this.panelOutfit.Controls.Add(this.numS);
            this.panelOutfit.Controls.Add(this.label4);
            this.panelOutfit.Location = new System.Drawing.Point(291, 3);
            this.panelOutfit.Name = "panelOutfit";
            this.panelOutfit.Size = new System.Drawing.Size(514, 141);
            this.panelOutfit.TabIndex = 8;
            // 
            // numL
            // 
            this.numL.Location = new System.Drawing.Point(313, 69);
            this.numL.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numL.Name = "numL";
            this.numL.Size = new System.Drawing.Size(77, 24);
            this.numL.TabIndex = 13;
            this.numL.Tag = "7";
            this.numL.ValueChanged += new System.EventHandler(this.numPetBuffMin_ValueChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(291, 72);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(20, 18);
            this.label10.TabIndex = 12;
            this.label10.Text = "L:";
            // 
            // numA
            // 
            this.numA.Location = new System.Drawing.Point(201, 68);
            this.numA.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numA.Name = "numA";
            this.numA.Size = new System.Drawing.Size(77, 24);
            this.numA.TabIndex = 11;
            this.numA.Tag = "6";
            this.numA.ValueChanged += new System.EventHandler(this.numPetBuffMin_ValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(179, 71);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(21, 18);
            this.label9.TabIndex = 10;
            this.label9.Text = "A:";
            // 
            // numI
            // 
            this.numI.Location = new System.Drawing.Point(87, 68);
            this.numI.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numI.Name = "numI";
            this.numI.Size = new System.Drawing.Size(77, 24);
            this.numI.TabIndex = 9;
            this.numI.Tag = "5";
            this.numI.ValueChanged += new System.EventHandler(this.numPetBuffMin_ValueChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(70, 71);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(15, 18);
            this.label8.TabIndex = 8;
            this.label8.Text = "I:";
            // 
            // numC
            // 
            this.numC.Location = new System.Drawing.Point(353, 33);
            this.numC.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numC.Name = "numC";
            this.numC.Size = new System.Drawing.Size(77, 24);
            this.numC.TabIndex = 7;
            this.numC.Tag = "4";
            this.numC.ValueChanged += new System.EventHandler(this.numPetBuffMin_ValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(330, 36);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(23, 18);
            this.label7.TabIndex = 6;
            this.label7.Text = "C:";
            // 
            // numE
            // 
            this.numE.Location = new System.Drawing.Point(246, 33);
            this.numE.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numE.Name = "numE";
            this.numE.Size = new System.Drawing.Size(77, 24);
            this.numE.TabIndex = 5;
            this.numE.Tag = "3";
            this.numE.ValueChanged += new System.EventHandler(this.numPetBuffMin_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(223, 36);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(22, 18);
            this.label6.TabIndex = 4;
            this.label6.Text = "E:";
            // 
            // numP
            // 
            this.numP.Location = new System.Drawing.Point(139, 33);
            this.numP.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numP.Name = "numP";
            this.numP.Size = new System.Drawing.Size(77, 24);
            this.numP.TabIndex = 3;
            this.numP.Tag = "2";
            this.numP.ValueChanged += new System.EventHandler(this.numPetBuffMin_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(118, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(22, 18);
            this.label5.TabIndex = 2;
            this.label5.Text = "P:";
            // 
            // numS
            // 
            this.numS.Location = new System.Drawing.Point(31, 33);
            this.numS.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numS.Name = "numS";
            this.numS.Size = new System.Drawing.Size(77, 24);
            this.numS.TabIndex = 1;
            this.numS.Tag = "1";
            this.numS.ValueChanged += new System.EventHandler(this.numPetBuffMin_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(22, 18);
            this.label4.TabIndex = 0;
            this.label4.Text = "S:";
            // 
            // panelWeapon
            // 
            this.panelWeapon.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelWeapon.Controls.Add(this.numWeaponTier);
            this.panelWeapon.Controls.Add(this.label13);
            this.panelWeapon.Controls.Add(this.numDmgMax);
            this.panelWeapon.Controls.Add(this.label12);
            this.panelWeapon.Controls.Add(this.numDmgMin);
            this.panelWeapon.Controls.Add(this.label11);
            this.panelWeapon.Location = new System.Drawing.Point(291, 3);
            this.panelWeapon.Name = "panelWeapon";
            this.panelWeapon.Size = new System.Drawing.Size(514, 141);
            this.panelWeapon.TabIndex = 9;
            // 
            // numWeaponTier
            // 
            this.numWeaponTier.Location = new System.Drawing.Point(77, 38);
            this.numWeaponTier.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numWeaponTier.Name = "numWeaponTier";
            this.numWeaponTier.Size = new System.Drawing.Size(100, 24);
            this.numWeaponTier.TabIndex = 15;
            this.numWeaponTier.ValueChanged += new System.EventHandler(this.numPetBuffMin_ValueChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 41);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(37, 18);
            this.label13.TabIndex = 14;
            this.label13.Text = "Tier:";
            // 
            // numDmgMax
            // 
            this.numDmgMax.Location = new System.Drawing.Point(198, 8);
            this.numDmgMax.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numDmgMax.Name = "numDmgMax";
            this.numDmgMax.Size = new System.Drawing.Size(100, 24);
            this.numDmgMax.TabIndex = 13;
            this.numDmgMax.ValueChanged += new System.EventHandler(this.numPetBuffMin_ValueChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(179, 11);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(13, 18);
            this.label12.TabIndex = 12;
            this.label12.Text = "-";
            // 
            // numDmgMin
            // 
            this.numDmgMin.Location = new System.Drawing.Point(77, 8);
            this.numDmgMin.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numDmgMin.Name = "numDmgMin";
            this.numDmgMin.Size = new System.Drawing.Size(100, 24);
            this.numDmgMin.TabIndex = 11;
            this.numDmgMin.ValueChanged += new System.EventHandler(this.numPetBuffMin_ValueChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 11);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(68, 18);
            this.label11.TabIndex = 10;
            this.label11.Text = "Damage:";
            // 
            // panelPet
            // 
            this.panelPet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelPet.Controls.Add(this.numPetBuffMax);
            this.panelPet.Controls.Add(this.numPetBuffMin);
            this.panelPet.Controls.Add(this.label19);
            this.panelPet.Controls.Add(this.label18);
            this.panelPet.Controls.Add(this.cbPetBuff);
            this.panelPet.Controls.Add(this.label17);
            this.panelPet.Controls.Add(this.cbPetType);
            this.panelPet.Controls.Add(this.label15);
            this.panelPet.Controls.Add(this.cbPetBreed);
            this.panelPet.Controls.Add(this.label14);
            this.panelPet.Location = new System.Drawing.Point(292, 3);
            this.panelPet.Name = "panelPet";
            this.panelPet.Size = new System.Drawing.Size(511, 141);
            this.panelPet.TabIndex = 10;
            // 
            // numPetBuffMax
            // 
            this.numPetBuffMax.DecimalPlaces = 2;
            this.numPetBuffMax.Location = new System.Drawing.Point(329, 71);
            this.numPetBuffMax.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numPetBuffMax.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.numPetBuffMax.Name = "numPetBuffMax";
            this.numPetBuffMax.Size = new System.Drawing.Size(169, 24);
            this.numPetBuffMax.TabIndex = 19;
            this.numPetBuffMax.ValueChanged += new System.EventHandler(this.numPetBuffMin_ValueChanged);
            // 
            // numPetBuffMin
            // 
            this.numPetBuffMin.DecimalPlaces = 2;
            this.numPetBuffMin.Location = new System.Drawing.Point(329, 40);
            this.numPetBuffMin.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numPetBuffMin.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.numPetBuffMin.Name = "numPetBuffMin";
            this.numPetBuffMin.Size = new System.Drawing.Size(169, 24);
            this.numPetBuffMin.TabIndex = 18;
            this.numPetBuffMin.ValueChanged += new System.EventHandler(this.numPetBuffMin_ValueChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(255, 73);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(70, 18);
            this.label19.TabIndex = 17;
            this.label19.Text = "Buff max:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(259, 41);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(66, 18);
            this.label18.TabIndex = 16;
            this.label18.Text = "Buff min:";
            // 
            // cbPetBuff
            // 
            this.cbPetBuff.FormattingEnabled = true;
            this.cbPetBuff.Location = new System.Drawing.Point(329, 8);
            this.cbPetBuff.Name = "cbPetBuff";
            this.cbPetBuff.Size = new System.Drawing.Size(169, 26);
            this.cbPetBuff.TabIndex = 15;
            this.cbPetBuff.SelectedIndexChanged += new System.EventHandler(this.cbPetBreed_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(287, 12);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(38, 18);
            this.label17.TabIndex = 14;
            this.label17.Text = "Buff:";
            // 
            // cbPetType
            // 
            this.cbPetType.FormattingEnabled = true;
            this.cbPetType.Location = new System.Drawing.Point(76, 38);
            this.cbPetType.Name = "cbPetType";
            this.cbPetType.Size = new System.Drawing.Size(169, 26);
            this.cbPetType.TabIndex = 13;
            this.cbPetType.SelectedIndexChanged += new System.EventHandler(this.cbPetBreed_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 42);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 18);
            this.label15.TabIndex = 12;
            this.label15.Text = "Pet type:";
            // 
            // cbPetBreed
            // 
            this.cbPetBreed.FormattingEnabled = true;
            this.cbPetBreed.Location = new System.Drawing.Point(76, 7);
            this.cbPetBreed.Name = "cbPetBreed";
            this.cbPetBreed.Size = new System.Drawing.Size(169, 26);
            this.cbPetBreed.TabIndex = 11;
            this.cbPetBreed.SelectedIndexChanged += new System.EventHandler(this.cbPetBreed_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(26, 11);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(51, 18);
            this.label14.TabIndex = 10;
            this.label14.Text = "Breed:";
            // 
            // ItemDataEditor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tbDisplayName);
            this.Controls.Add(this.tbItemID);
            this.Controls.Add(this.cbRarity);
            this.Controls.Add(this.cbType);
            this.Controls.Add(this.label69);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panelPet);
            this.Controls.Add(this.panelWeapon);
            this.Controls.Add(this.panelOutfit);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Name = "ItemDataEditor";
            this.Size = new System.Drawing.Size(808, 147);
            this.Load += new System.EventHandler(this.ItemDataEditor_Load);
            this.panelOutfit.ResumeLayout(false);
            this.panelOutfit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numS)).EndInit();
            this.panelWeapon.ResumeLayout(false);
            this.panelWeapon.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numWeaponTier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDmgMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDmgMin)).EndInit();
            this.panelPet.ResumeLayout(false);
            this.panelPet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPetBuffMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPetBuffMin)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.ComboBox cbType;
        private System.Windows.Forms.ComboBox cbRarity;
        private System.Windows.Forms.TextBox tbItemID;
        private System.Windows.Forms.TextBox tbDisplayName;
        private System.Windows.Forms.Panel panelOutfit;
        private System.Windows.Forms.NumericUpDown numL;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown numA;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numI;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown numC;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numE;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numP;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numS;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panelWeapon;
        private System.Windows.Forms.NumericUpDown numWeaponTier;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown numDmgMax;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown numDmgMin;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panelPet;
        private System.Windows.Forms.ComboBox cbPetBreed;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cbPetType;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown numPetBuffMax;
        private System.Windows.Forms.NumericUpDown numPetBuffMin;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cbPetBuff;
        private System.Windows.Forms.Label label17;
    }
}
