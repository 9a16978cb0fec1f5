using System;

namespace FSSEWinSimple
{
    partial class BackupRestoreDialog_OLD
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.win10Backup3 = new System.Windows.Forms.Button();
            this.win10Backup2 = new System.Windows.Forms.Button();
            this.win10Backup1 = new System.Windows.Forms.Button();
            this.bkpV3 = new System.Windows.Forms.Button();
            this.bkpV2 = new System.Windows.Forms.Button();
            this.bkpV1 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnRestore = new System.Windows.Forms.Button();
            this.cbRestores = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.listBackups = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnResV3 = new System.Windows.Forms.Button();
            this.btnResV1 = new System.Windows.Forms.Button();
            this.btnResV2 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.cbSrcVault = new System.Windows.Forms.ComboBox();
            this.cbTrgVault = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnTransfer = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.win10Backup3);
            this.groupBox1.Controls.Add(this.win10Backup2);
            this.groupBox1.Controls.Add(this.win10Backup1);
            this.groupBox1.Controls.Add(this.bkpV3);
            this.groupBox1.Controls.Add(this.bkpV2);
            this.groupBox1.Controls.Add(this.bkpV1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(548, 108);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Backup vaults";
            // 
            // win10Backup3
            // 
            this.win10Backup3.Enabled = false;
            this.win10Backup3.Location = new System.Drawing.Point(354, 59);
            this.win10Backup3.Name = "win10Backup3";
            this.win10Backup3.Size = new System.Drawing.Size(161, 30);
            this.win10Backup3.TabIndex = 5;
            this.win10Backup3.Tag = "3";
            this.win10Backup3.Text = "Win10 Vault #3";
            this.win10Backup3.UseVisualStyleBackColor = true;
            this.win10Backup3.Click += new System.EventHandler(this.win10Backup1_Click_1);
            // 
            // win10Backup2
            // 
            this.win10Backup2.Enabled = false;
            this.win10Backup2.Location = new System.Drawing.Point(187, 59);
            this.win10Backup2.Name = "win10Backup2";
            this.win10Backup2.Size = new System.Drawing.Size(161, 30);
            this.win10Backup2.TabIndex = 4;
            this.win10Backup2.Tag = "2";
            this.win10Backup2.Text = "Win10 Vault #2";
            this.win10Backup2.UseVisualStyleBackColor = true;
            this.win10Backup2.Click += new System.EventHandler(this.win10Backup1_Click_1);
            // 
            // win10Backup1
            // 
            this.win10Backup1.Enabled = false;
            this.win10Backup1.Location = new System.Drawing.Point(20, 59);
            this.win10Backup1.Name = "win10Backup1";
            this.win10Backup1.Size = new System.Drawing.Size(161, 30);
            this.win10Backup1.TabIndex = 3;
            this.win10Backup1.Tag = "1";
            this.win10Backup1.Text = "Win10 Vault #1";
            this.win10Backup1.UseVisualStyleBackColor = true;
            this.win10Backup1.Click += new System.EventHandler(this.win10Backup1_Click_1);
            // 
            // bkpV3
            // 
            this.bkpV3.Location = new System.Drawing.Point(354, 23);
            this.bkpV3.Name = "bkpV3";
            this.bkpV3.Size = new System.Drawing.Size(161, 30);
            this.bkpV3.TabIndex = 2;
            this.bkpV3.Tag = "3";
            this.bkpV3.Text = "Vault #3";
            this.bkpV3.UseVisualStyleBackColor = true;
            this.bkpV3.Click += new System.EventHandler(this.bkpV1_Click);
            // 
            // bkpV2
            // 
            this.bkpV2.Location = new System.Drawing.Point(187, 23);
            this.bkpV2.Name = "bkpV2";
            this.bkpV2.Size = new System.Drawing.Size(161, 30);
            this.bkpV2.TabIndex = 1;
            this.bkpV2.Tag = "2";
            this.bkpV2.Text = "Vault #2";
            this.bkpV2.UseVisualStyleBackColor = true;
            this.bkpV2.Click += new System.EventHandler(this.bkpV1_Click);
            // 
            // bkpV1
            // 
            this.bkpV1.Location = new System.Drawing.Point(20, 23);
            this.bkpV1.Name = "bkpV1";
            this.bkpV1.Size = new System.Drawing.Size(161, 30);
            this.bkpV1.TabIndex = 0;
            this.bkpV1.Tag = "1";
            this.bkpV1.Text = "Vault #1";
            this.bkpV1.UseVisualStyleBackColor = true;
            this.bkpV1.Click += new System.EventHandler(this.bkpV1_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnRestore);
            this.groupBox2.Controls.Add(this.cbRestores);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.listBackups);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(12, 126);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(548, 430);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Backups and restore";
            // 
            // btnRestore
            // 
            this.btnRestore.Enabled = false;
            this.btnRestore.Location = new System.Drawing.Point(338, 367);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(116, 46);
            this.btnRestore.TabIndex = 3;
            this.btnRestore.Tag = "1";
            this.btnRestore.Text = "Restore";
            this.btnRestore.UseVisualStyleBackColor = true;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // cbRestores
            // 
            this.cbRestores.FormattingEnabled = true;
            this.cbRestores.Items.AddRange(new object[] {
            "Vault #1",
            "Vault #2",
            "Vault #3"});
            this.cbRestores.Location = new System.Drawing.Point(211, 378);
            this.cbRestores.Name = "cbRestores";
            this.cbRestores.Size = new System.Drawing.Size(121, 26);
            this.cbRestores.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(64, 382);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(141, 18);
            this.label2.TabIndex = 2;
            this.label2.Text = "Restore selected to:";
            // 
            // listBackups
            // 
            this.listBackups.FormattingEnabled = true;
            this.listBackups.ItemHeight = 18;
            this.listBackups.Location = new System.Drawing.Point(20, 51);
            this.listBackups.Name = "listBackups";
            this.listBackups.Size = new System.Drawing.Size(509, 310);
            this.listBackups.TabIndex = 1;
            this.listBackups.SelectedIndexChanged += new System.EventHandler(this.listBackups_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Backups:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnResV3);
            this.groupBox3.Controls.Add(this.btnResV1);
            this.groupBox3.Controls.Add(this.btnResV2);
            this.groupBox3.Location = new System.Drawing.Point(12, 562);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(548, 75);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Restore game backup (.bkp)";
            // 
            // btnResV3
            // 
            this.btnResV3.Location = new System.Drawing.Point(351, 36);
            this.btnResV3.Name = "btnResV3";
            this.btnResV3.Size = new System.Drawing.Size(143, 30);
            this.btnResV3.TabIndex = 5;
            this.btnResV3.Tag = "3";
            this.btnResV3.Text = "Restore vault #3";
            this.btnResV3.UseVisualStyleBackColor = true;
            this.btnResV3.Click += new System.EventHandler(this.btnResV1_Click);
            // 
            // btnResV1
            // 
            this.btnResV1.Location = new System.Drawing.Point(53, 36);
            this.btnResV1.Name = "btnResV1";
            this.btnResV1.Size = new System.Drawing.Size(143, 30);
            this.btnResV1.TabIndex = 3;
            this.btnResV1.Tag = "1";
            this.btnResV1.Text = "Restore vault #1";
            this.btnResV1.UseVisualStyleBackColor = true;
            this.btnResV1.Click += new System.EventHandler(this.btnResV1_Click);
            // 
            // btnResV2
            // 
            this.btnResV2.Location = new System.Drawing.Point(202, 36);
            this.btnResV2.Name = "btnResV2";
            this.btnResV2.Size = new System.Drawing.Size(143, 30);
            this.btnResV2.TabIndex = 4;
            this.btnResV2.Tag = "2";
            this.btnResV2.Text = "Restore vault #2";
            this.btnResV2.UseVisualStyleBackColor = true;
            this.btnResV2.Click += new System.EventHandler(this.btnResV1_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(676, 174);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 18);
            this.label3.TabIndex = 3;
            this.label3.Text = "Source vault:";
            // 
            // cbSrcVault
            // 
            this.cbSrcVault.FormattingEnabled = true;
            this.cbSrcVault.Items.AddRange(new object[] {
            "Beth.NET - Vault #1",
            "Beth.NET - Vault #2",
            "Beth.NET - Vault #3",
            "Steam - Vault #1",
            "Steam - Vault #2",
            "Steam - Vault #3",
            "Win10 - Vault #1",
            "Win10 - Vault #2",
            "Win10 - Vault #3"});
            this.cbSrcVault.Location = new System.Drawing.Point(679, 195);
            this.cbSrcVault.Name = "cbSrcVault";
            this.cbSrcVault.Size = new System.Drawing.Size(176, 26);
            this.cbSrcVault.TabIndex = 4;
            // 
            // cbTrgVault
            // 
            this.cbTrgVault.FormattingEnabled = true;
            this.cbTrgVault.Items.AddRange(new object[] {
            "Beth.NET - Vault #1",
            "Beth.NET - Vault #2",
            "Beth.NET - Vault #3",
            "Steam - Vault #1",
            "Steam - Vault #2",
            "Steam - Vault #3",
            "Win10 - Vault #1",
            "Win10 - Vault #2",
            "Win10 - Vault #3"});
            this.cbTrgVault.Location = new System.Drawing.Point(925, 195);
            this.cbTrgVault.Name = "cbTrgVault";
            this.cbTrgVault.Size = new System.Drawing.Size(176, 26);
            this.cbTrgVault.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(922, 174);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 18);
            this.label4.TabIndex = 5;
            this.label4.Text = "Target vault:";
            // 
            // btnTransfer
            // 
            this.btnTransfer.Location = new System.Drawing.Point(1125, 193);
            this.btnTransfer.Name = "btnTransfer";
            this.btnTransfer.Size = new System.Drawing.Size(116, 30);
            this.btnTransfer.TabIndex = 7;
            this.btnTransfer.Text = "Transfer";
            this.btnTransfer.UseVisualStyleBackColor = true;
            this.btnTransfer.Click += new System.EventHandler(this.btnTransfer_Click);
            // 
            // BackupRestoreDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1407, 649);
            this.Controls.Add(this.btnTransfer);
            this.Controls.Add(this.cbTrgVault);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbSrcVault);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "BackupRestoreDialog_OLD";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Backup / restore";
            this.Load += new System.EventHandler(this.BackupRestoreDialog_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button bkpV3;
        private System.Windows.Forms.Button bkpV2;
        private System.Windows.Forms.Button bkpV1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnRestore;
        private System.Windows.Forms.ComboBox cbRestores;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListBox listBackups;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnResV3;
        private System.Windows.Forms.Button btnResV1;
        private System.Windows.Forms.Button btnResV2;
        private System.Windows.Forms.Button win10Backup3;
        private System.Windows.Forms.Button win10Backup2;
        private System.Windows.Forms.Button win10Backup1;

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbSrcVault;
        private System.Windows.Forms.ComboBox cbTrgVault;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnTransfer;
    }
}
