namespace FSSEWinSimple
{
    partial class DwellerEditDialog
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupDweller = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbLastName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbGender = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.numLevel = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.numHealth = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.numMaxHealth = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.numRadiation = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.numHappiness = new System.Windows.Forms.NumericUpDown();
            this.groupSpecial = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.numS = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.numP = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.numE = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.numC = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.numI = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.numA = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.numL = new System.Windows.Forms.NumericUpDown();
            this.groupLook = new System.Windows.Forms.GroupBox();
            this.picHair = new FSSEWinSimple.MulColorPictureBox();
            this.btnHair = new System.Windows.Forms.Button();
            this.picFaceMask = new FSSEWinSimple.MulColorPictureBox();
            this.btnFaceMask = new System.Windows.Forms.Button();
            this.panSkinColor = new System.Windows.Forms.Panel();
            this.btnSkinColor = new System.Windows.Forms.Button();
            this.panHairColor = new System.Windows.Forms.Panel();
            this.btnHairColor = new System.Windows.Forms.Button();
            this.panOutfitColor = new System.Windows.Forms.Panel();
            this.btnOutfitColor = new System.Windows.Forms.Button();
            this.groupEquipment = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.lblWeapon = new System.Windows.Forms.Label();
            this.btnWeapon = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.lblOutfit = new System.Windows.Forms.Label();
            this.btnOutfit = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.lblPet = new System.Windows.Forms.Label();
            this.btnPet = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupDweller.SuspendLayout();
            this.groupSpecial.SuspendLayout();
            this.groupLook.SuspendLayout();
            this.groupEquipment.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupDweller
            // 
            this.groupDweller.Controls.Add(this.label1);
            this.groupDweller.Controls.Add(this.tbName);
            this.groupDweller.Controls.Add(this.label2);
            this.groupDweller.Controls.Add(this.tbLastName);
            this.groupDweller.Controls.Add(this.label3);
            this.groupDweller.Controls.Add(this.cbGender);
            this.groupDweller.Controls.Add(this.label4);
            this.groupDweller.Controls.Add(this.numLevel);
            this.groupDweller.Controls.Add(this.label5);
            this.groupDweller.Controls.Add(this.numHealth);
            this.groupDweller.Controls.Add(this.label6);
            this.groupDweller.Controls.Add(this.numMaxHealth);
            this.groupDweller.Controls.Add(this.label7);
            this.groupDweller.Controls.Add(this.numRadiation);
            this.groupDweller.Controls.Add(this.label8);
            this.groupDweller.Controls.Add(this.numHappiness);
            this.groupDweller.Location = new System.Drawing.Point(12, 12);
            this.groupDweller.Name = "groupDweller";
            this.groupDweller.Size = new System.Drawing.Size(280, 240);
            this.groupDweller.Text = "Dweller";
            // 
            // label1 .. label8, and the fields beside them
            // 
            this.label1.Location = new System.Drawing.Point(10, 25);
            this.label1.Size = new System.Drawing.Size(85, 20);
            this.label1.Text = "First name:";
            this.tbName.Location = new System.Drawing.Point(100, 22);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(165, 20);
            this.label2.Location = new System.Drawing.Point(10, 51);
            this.label2.Size = new System.Drawing.Size(85, 20);
            this.label2.Text = "Last name:";
            this.tbLastName.Location = new System.Drawing.Point(100, 48);
            this.tbLastName.Name = "tbLastName";
            this.tbLastName.Size = new System.Drawing.Size(165, 20);
            this.label3.Location = new System.Drawing.Point(10, 77);
            this.label3.Size = new System.Drawing.Size(85, 20);
            this.label3.Text = "Gender:";
            this.cbGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGender.Items.AddRange(new object[] { "Female", "Male" });
            this.cbGender.Location = new System.Drawing.Point(100, 74);
            this.cbGender.Name = "cbGender";
            this.cbGender.Size = new System.Drawing.Size(165, 21);
            this.cbGender.SelectedIndexChanged += new System.EventHandler(this.cbGender_SelectedIndexChanged);
            this.label4.Location = new System.Drawing.Point(10, 103);
            this.label4.Size = new System.Drawing.Size(85, 20);
            this.label4.Text = "Level:";
            this.numLevel.Location = new System.Drawing.Point(100, 100);
            this.numLevel.Minimum = new decimal(1);
            this.numLevel.Maximum = new decimal(50);
            this.numLevel.Name = "numLevel";
            this.numLevel.Size = new System.Drawing.Size(80, 20);
            this.label5.Location = new System.Drawing.Point(10, 129);
            this.label5.Size = new System.Drawing.Size(85, 20);
            this.label5.Text = "Health:";
            this.numHealth.DecimalPlaces = 2;
            this.numHealth.Location = new System.Drawing.Point(100, 126);
            this.numHealth.Maximum = new decimal(644);
            this.numHealth.Name = "numHealth";
            this.numHealth.Size = new System.Drawing.Size(80, 20);
            this.label6.Location = new System.Drawing.Point(10, 155);
            this.label6.Size = new System.Drawing.Size(85, 20);
            this.label6.Text = "Max health:";
            this.numMaxHealth.DecimalPlaces = 2;
            this.numMaxHealth.Location = new System.Drawing.Point(100, 152);
            this.numMaxHealth.Maximum = new decimal(644);
            this.numMaxHealth.Name = "numMaxHealth";
            this.numMaxHealth.Size = new System.Drawing.Size(80, 20);
            this.label7.Location = new System.Drawing.Point(10, 181);
            this.label7.Size = new System.Drawing.Size(85, 20);
            this.label7.Text = "Radiation:";
            this.numRadiation.DecimalPlaces = 2;
            this.numRadiation.Location = new System.Drawing.Point(100, 178);
            this.numRadiation.Maximum = new decimal(644);
            this.numRadiation.Name = "numRadiation";
            this.numRadiation.Size = new System.Drawing.Size(80, 20);
            this.label8.Location = new System.Drawing.Point(10, 207);
            this.label8.Size = new System.Drawing.Size(85, 20);
            this.label8.Text = "Happiness:";
            this.numHappiness.DecimalPlaces = 2;
            this.numHappiness.Location = new System.Drawing.Point(100, 204);
            this.numHappiness.Name = "numHappiness";
            this.numHappiness.Size = new System.Drawing.Size(80, 20);
            // 
            // groupSpecial
            // 
            this.groupSpecial.Controls.Add(this.label9);
            this.groupSpecial.Controls.Add(this.numS);
            this.groupSpecial.Controls.Add(this.label10);
            this.groupSpecial.Controls.Add(this.numP);
            this.groupSpecial.Controls.Add(this.label11);
            this.groupSpecial.Controls.Add(this.numE);
            this.groupSpecial.Controls.Add(this.label12);
            this.groupSpecial.Controls.Add(this.numC);
            this.groupSpecial.Controls.Add(this.label13);
            this.groupSpecial.Controls.Add(this.numI);
            this.groupSpecial.Controls.Add(this.label14);
            this.groupSpecial.Controls.Add(this.numA);
            this.groupSpecial.Controls.Add(this.label15);
            this.groupSpecial.Controls.Add(this.numL);
            this.groupSpecial.Location = new System.Drawing.Point(300, 12);
            this.groupSpecial.Name = "groupSpecial";
            this.groupSpecial.Size = new System.Drawing.Size(140, 240);
            this.groupSpecial.Text = "SPECIAL";
            // 
            // label9 .. label15, numS .. numL (1 to 10)
            // 
            this.label9.Location = new System.Drawing.Point(10, 25);
            this.label9.Size = new System.Drawing.Size(70, 20);
            this.label9.Text = "Strength:";
            this.numS.Location = new System.Drawing.Point(82, 22);
            this.numS.Minimum = new decimal(1);
            this.numS.Maximum = new decimal(10);
            this.numS.Name = "numS";
            this.numS.Size = new System.Drawing.Size(45, 20);
            this.label10.Location = new System.Drawing.Point(10, 55);
            this.label10.Size = new System.Drawing.Size(70, 20);
            this.label10.Text = "Perception:";
            this.numP.Location = new System.Drawing.Point(82, 52);
            this.numP.Minimum = new decimal(1);
            this.numP.Maximum = new decimal(10);
            this.numP.Name = "numP";
            this.numP.Size = new System.Drawing.Size(45, 20);
            this.label11.Location = new System.Drawing.Point(10, 85);
            this.label11.Size = new System.Drawing.Size(70, 20);
            this.label11.Text = "Endurance:";
            this.numE.Location = new System.Drawing.Point(82, 82);
            this.numE.Minimum = new decimal(1);
            this.numE.Maximum = new decimal(10);
            this.numE.Name = "numE";
            this.numE.Size = new System.Drawing.Size(45, 20);
            this.label12.Location = new System.Drawing.Point(10, 115);
            this.label12.Size = new System.Drawing.Size(70, 20);
            this.label12.Text = "Charisma:";
            this.numC.Location = new System.Drawing.Point(82, 112);
            this.numC.Minimum = new decimal(1);
            this.numC.Maximum = new decimal(10);
            this.numC.Name = "numC";
            this.numC.Size = new System.Drawing.Size(45, 20);
            this.label13.Location = new System.Drawing.Point(10, 145);
            this.label13.Size = new System.Drawing.Size(70, 20);
            this.label13.Text = "Intelligence:";
            this.numI.Location = new System.Drawing.Point(82, 142);
            this.numI.Minimum = new decimal(1);
            this.numI.Maximum = new decimal(10);
            this.numI.Name = "numI";
            this.numI.Size = new System.Drawing.Size(45, 20);
            this.label14.Location = new System.Drawing.Point(10, 175);
            this.label14.Size = new System.Drawing.Size(70, 20);
            this.label14.Text = "Agility:";
            this.numA.Location = new System.Drawing.Point(82, 172);
            this.numA.Minimum = new decimal(1);
            this.numA.Maximum = new decimal(10);
            this.numA.Name = "numA";
            this.numA.Size = new System.Drawing.Size(45, 20);
            this.label15.Location = new System.Drawing.Point(10, 205);
            this.label15.Size = new System.Drawing.Size(70, 20);
            this.label15.Text = "Luck:";
            this.numL.Location = new System.Drawing.Point(82, 202);
            this.numL.Minimum = new decimal(1);
            this.numL.Maximum = new decimal(10);
            this.numL.Name = "numL";
            this.numL.Size = new System.Drawing.Size(45, 20);
            // 
            // groupLook
            // 
            this.groupLook.Controls.Add(this.picHair);
            this.groupLook.Controls.Add(this.btnHair);
            this.groupLook.Controls.Add(this.picFaceMask);
            this.groupLook.Controls.Add(this.btnFaceMask);
            this.groupLook.Controls.Add(this.panSkinColor);
            this.groupLook.Controls.Add(this.btnSkinColor);
            this.groupLook.Controls.Add(this.panHairColor);
            this.groupLook.Controls.Add(this.btnHairColor);
            this.groupLook.Controls.Add(this.panOutfitColor);
            this.groupLook.Controls.Add(this.btnOutfitColor);
            this.groupLook.Location = new System.Drawing.Point(448, 12);
            this.groupLook.Name = "groupLook";
            this.groupLook.Size = new System.Drawing.Size(170, 240);
            this.groupLook.Text = "Look";
            // 
            // picHair, btnHair, picFaceMask, btnFaceMask
            // 
            this.picHair.Location = new System.Drawing.Point(10, 20);
            this.picHair.Name = "picHair";
            this.picHair.Size = new System.Drawing.Size(56, 56);
            this.btnHair.Location = new System.Drawing.Point(72, 36);
            this.btnHair.Name = "btnHair";
            this.btnHair.Size = new System.Drawing.Size(88, 23);
            this.btnHair.Text = "Hair...";
            this.btnHair.Click += new System.EventHandler(this.btnHair_Click);
            this.picFaceMask.Location = new System.Drawing.Point(10, 82);
            this.picFaceMask.Name = "picFaceMask";
            this.picFaceMask.Size = new System.Drawing.Size(56, 56);
            this.btnFaceMask.Location = new System.Drawing.Point(72, 98);
            this.btnFaceMask.Name = "btnFaceMask";
            this.btnFaceMask.Size = new System.Drawing.Size(88, 23);
            this.btnFaceMask.Text = "Face mask...";
            this.btnFaceMask.Click += new System.EventHandler(this.btnFaceMask_Click);
            // 
            // panSkinColor, btnSkinColor, panHairColor, btnHairColor, panOutfitColor, btnOutfitColor
            // 
            this.panSkinColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panSkinColor.Location = new System.Drawing.Point(10, 150);
            this.panSkinColor.Name = "panSkinColor";
            this.panSkinColor.Size = new System.Drawing.Size(20, 20);
            this.btnSkinColor.Location = new System.Drawing.Point(36, 148);
            this.btnSkinColor.Name = "btnSkinColor";
            this.btnSkinColor.Size = new System.Drawing.Size(124, 23);
            this.btnSkinColor.Tag = "skinColor";
            this.btnSkinColor.Text = "Skin colour...";
            this.btnSkinColor.Click += new System.EventHandler(this.btnColor_Click);
            this.panHairColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panHairColor.Location = new System.Drawing.Point(10, 180);
            this.panHairColor.Name = "panHairColor";
            this.panHairColor.Size = new System.Drawing.Size(20, 20);
            this.btnHairColor.Location = new System.Drawing.Point(36, 178);
            this.btnHairColor.Name = "btnHairColor";
            this.btnHairColor.Size = new System.Drawing.Size(124, 23);
            this.btnHairColor.Tag = "hairColor";
            this.btnHairColor.Text = "Hair colour...";
            this.btnHairColor.Click += new System.EventHandler(this.btnColor_Click);
            this.panOutfitColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panOutfitColor.Location = new System.Drawing.Point(10, 210);
            this.panOutfitColor.Name = "panOutfitColor";
            this.panOutfitColor.Size = new System.Drawing.Size(20, 20);
            this.btnOutfitColor.Location = new System.Drawing.Point(36, 208);
            this.btnOutfitColor.Name = "btnOutfitColor";
            this.btnOutfitColor.Size = new System.Drawing.Size(124, 23);
            this.btnOutfitColor.Tag = "outfitColor";
            this.btnOutfitColor.Text = "Outfit colour...";
            this.btnOutfitColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // groupEquipment
            // 
            this.groupEquipment.Controls.Add(this.label16);
            this.groupEquipment.Controls.Add(this.lblWeapon);
            this.groupEquipment.Controls.Add(this.btnWeapon);
            this.groupEquipment.Controls.Add(this.label17);
            this.groupEquipment.Controls.Add(this.lblOutfit);
            this.groupEquipment.Controls.Add(this.btnOutfit);
            this.groupEquipment.Controls.Add(this.label18);
            this.groupEquipment.Controls.Add(this.lblPet);
            this.groupEquipment.Controls.Add(this.btnPet);
            this.groupEquipment.Location = new System.Drawing.Point(12, 258);
            this.groupEquipment.Name = "groupEquipment";
            this.groupEquipment.Size = new System.Drawing.Size(606, 110);
            this.groupEquipment.Text = "Equipment";
            // 
            // label16 .. label18, lblWeapon, lblOutfit, lblPet and their buttons
            // 
            this.label16.Location = new System.Drawing.Point(10, 25);
            this.label16.Size = new System.Drawing.Size(60, 20);
            this.label16.Text = "Weapon:";
            this.lblWeapon.AutoEllipsis = true;
            this.lblWeapon.Location = new System.Drawing.Point(75, 25);
            this.lblWeapon.Name = "lblWeapon";
            this.lblWeapon.Size = new System.Drawing.Size(420, 20);
            this.btnWeapon.Location = new System.Drawing.Point(510, 20);
            this.btnWeapon.Name = "btnWeapon";
            this.btnWeapon.Size = new System.Drawing.Size(85, 23);
            this.btnWeapon.Tag = "dwellerWeapon";
            this.btnWeapon.Text = "Change...";
            this.btnWeapon.Click += new System.EventHandler(this.btnItem_Click);
            this.label17.Location = new System.Drawing.Point(10, 54);
            this.label17.Size = new System.Drawing.Size(60, 20);
            this.label17.Text = "Outfit:";
            this.lblOutfit.AutoEllipsis = true;
            this.lblOutfit.Location = new System.Drawing.Point(75, 54);
            this.lblOutfit.Name = "lblOutfit";
            this.lblOutfit.Size = new System.Drawing.Size(420, 20);
            this.btnOutfit.Location = new System.Drawing.Point(510, 49);
            this.btnOutfit.Name = "btnOutfit";
            this.btnOutfit.Size = new System.Drawing.Size(85, 23);
            this.btnOutfit.Tag = "dwellerOutfit";
            this.btnOutfit.Text = "Change...";
            this.btnOutfit.Click += new System.EventHandler(this.btnItem_Click);
            this.label18.Location = new System.Drawing.Point(10, 83);
            this.label18.Size = new System.Drawing.Size(60, 20);
            this.label18.Text = "Pet:";
            this.lblPet.AutoEllipsis = true;
            this.lblPet.Location = new System.Drawing.Point(75, 83);
            this.lblPet.Name = "lblPet";
            this.lblPet.Size = new System.Drawing.Size(420, 20);
            this.btnPet.Location = new System.Drawing.Point(510, 78);
            this.btnPet.Name = "btnPet";
            this.btnPet.Size = new System.Drawing.Size(85, 23);
            this.btnPet.Tag = "dwellerPet";
            this.btnPet.Text = "Change...";
            this.btnPet.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(462, 378);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(543, 378);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            // 
            // DwellerEditDialog
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(630, 413);
            this.Controls.Add(this.groupDweller);
            this.Controls.Add(this.groupSpecial);
            this.Controls.Add(this.groupLook);
            this.Controls.Add(this.groupEquipment);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DwellerEditDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit dweller";
            this.Load += new System.EventHandler(this.DwellerEditDialog_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DwellerEditDialog_FormClosed);
            this.groupDweller.ResumeLayout(false);
            this.groupDweller.PerformLayout();
            this.groupSpecial.ResumeLayout(false);
            this.groupLook.ResumeLayout(false);
            this.groupEquipment.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupDweller;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbLastName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbGender;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numLevel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numHealth;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numMaxHealth;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numRadiation;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown numHappiness;
        private System.Windows.Forms.GroupBox groupSpecial;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numS;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown numP;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown numE;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown numC;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown numI;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown numA;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown numL;
        private System.Windows.Forms.GroupBox groupLook;
        private FSSEWinSimple.MulColorPictureBox picHair;
        private System.Windows.Forms.Button btnHair;
        private FSSEWinSimple.MulColorPictureBox picFaceMask;
        private System.Windows.Forms.Button btnFaceMask;
        private System.Windows.Forms.Panel panSkinColor;
        private System.Windows.Forms.Button btnSkinColor;
        private System.Windows.Forms.Panel panHairColor;
        private System.Windows.Forms.Button btnHairColor;
        private System.Windows.Forms.Panel panOutfitColor;
        private System.Windows.Forms.Button btnOutfitColor;
        private System.Windows.Forms.GroupBox groupEquipment;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblWeapon;
        private System.Windows.Forms.Button btnWeapon;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lblOutfit;
        private System.Windows.Forms.Button btnOutfit;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblPet;
        private System.Windows.Forms.Button btnPet;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
