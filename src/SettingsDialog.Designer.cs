namespace FSSEWinSimple
{
    partial class SettingsDialog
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

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tbGamePath = new System.Windows.Forms.TextBox();
            this.tbSteamPath = new System.Windows.Forms.TextBox();
            this.tbWin10Path = new System.Windows.Forms.TextBox();
            this.tbUpdateUrl = new System.Windows.Forms.TextBox();
            this.btnBrowseGame = new System.Windows.Forms.Button();
            this.btnBrowseSteam = new System.Windows.Forms.Button();
            this.btnBrowseWin10 = new System.Windows.Forms.Button();
            this.cpeSkin = new FSSEWinSimple.ColorPresetEditor();
            this.cpeHair = new FSSEWinSimple.ColorPresetEditor();
            this.cpeOutfit = new FSSEWinSimple.ColorPresetEditor();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Game folder:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 50);
            this.label2.Name = "label2";
            this.label2.Text = "Steam folder:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 85);
            this.label3.Name = "label3";
            this.label3.Text = "Win10 saves:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 120);
            this.label4.Name = "label4";
            this.label4.Text = "Update address:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 160);
            this.label5.Name = "label5";
            this.label5.Text = "Skin colours:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 228);
            this.label6.Name = "label6";
            this.label6.Text = "Hair colours:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 296);
            this.label7.Name = "label7";
            this.label7.Text = "Outfit colours:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 362);
            this.label8.Name = "label8";
            this.label8.Text = "Double-click a swatch to change its colour.";
            // 
            // tbGamePath
            // 
            this.tbGamePath.Location = new System.Drawing.Point(160, 12);
            this.tbGamePath.Name = "tbGamePath";
            this.tbGamePath.Size = new System.Drawing.Size(420, 24);
            this.tbGamePath.TabIndex = 0;
            // 
            // tbSteamPath
            // 
            this.tbSteamPath.Location = new System.Drawing.Point(160, 47);
            this.tbSteamPath.Name = "tbSteamPath";
            this.tbSteamPath.Size = new System.Drawing.Size(420, 24);
            this.tbSteamPath.TabIndex = 2;
            // 
            // tbWin10Path
            // 
            this.tbWin10Path.Location = new System.Drawing.Point(160, 82);
            this.tbWin10Path.Name = "tbWin10Path";
            this.tbWin10Path.Size = new System.Drawing.Size(420, 24);
            this.tbWin10Path.TabIndex = 4;
            // 
            // tbUpdateUrl
            // 
            this.tbUpdateUrl.Location = new System.Drawing.Point(160, 117);
            this.tbUpdateUrl.Name = "tbUpdateUrl";
            this.tbUpdateUrl.Size = new System.Drawing.Size(462, 24);
            this.tbUpdateUrl.TabIndex = 6;
            // 
            // btnBrowseGame
            // 
            this.btnBrowseGame.Location = new System.Drawing.Point(586, 10);
            this.btnBrowseGame.Name = "btnBrowseGame";
            this.btnBrowseGame.Size = new System.Drawing.Size(36, 28);
            this.btnBrowseGame.TabIndex = 1;
            this.btnBrowseGame.Text = "...";
            this.btnBrowseGame.UseVisualStyleBackColor = true;
            this.btnBrowseGame.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnBrowseSteam
            // 
            this.btnBrowseSteam.Location = new System.Drawing.Point(586, 45);
            this.btnBrowseSteam.Name = "btnBrowseSteam";
            this.btnBrowseSteam.Size = new System.Drawing.Size(36, 28);
            this.btnBrowseSteam.TabIndex = 3;
            this.btnBrowseSteam.Text = "...";
            this.btnBrowseSteam.UseVisualStyleBackColor = true;
            this.btnBrowseSteam.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnBrowseWin10
            // 
            this.btnBrowseWin10.Location = new System.Drawing.Point(586, 80);
            this.btnBrowseWin10.Name = "btnBrowseWin10";
            this.btnBrowseWin10.Size = new System.Drawing.Size(36, 28);
            this.btnBrowseWin10.TabIndex = 5;
            this.btnBrowseWin10.Text = "...";
            this.btnBrowseWin10.UseVisualStyleBackColor = true;
            this.btnBrowseWin10.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // cpeSkin
            // 
            this.cpeSkin.Location = new System.Drawing.Point(160, 155);
            this.cpeSkin.Name = "cpeSkin";
            this.cpeSkin.TabIndex = 7;
            // 
            // cpeHair
            // 
            this.cpeHair.Location = new System.Drawing.Point(160, 223);
            this.cpeHair.Name = "cpeHair";
            this.cpeHair.TabIndex = 8;
            // 
            // cpeOutfit
            // 
            this.cpeOutfit.Location = new System.Drawing.Point(160, 291);
            this.cpeOutfit.Name = "cpeOutfit";
            this.cpeOutfit.TabIndex = 9;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(376, 392);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(120, 34);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(502, 392);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 34);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // SettingsDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(634, 438);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbGamePath);
            this.Controls.Add(this.btnBrowseGame);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbSteamPath);
            this.Controls.Add(this.btnBrowseSteam);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbWin10Path);
            this.Controls.Add(this.btnBrowseWin10);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbUpdateUrl);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cpeSkin);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cpeHair);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cpeOutfit);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbGamePath;
        private System.Windows.Forms.TextBox tbSteamPath;
        private System.Windows.Forms.TextBox tbWin10Path;
        private System.Windows.Forms.TextBox tbUpdateUrl;
        private System.Windows.Forms.Button btnBrowseGame;
        private System.Windows.Forms.Button btnBrowseSteam;
        private System.Windows.Forms.Button btnBrowseWin10;
        private FSSEWinSimple.ColorPresetEditor cpeSkin;
        private FSSEWinSimple.ColorPresetEditor cpeHair;
        private FSSEWinSimple.ColorPresetEditor cpeOutfit;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
