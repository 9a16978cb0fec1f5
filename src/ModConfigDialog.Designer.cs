namespace FSSEWinSimple
{
    partial class ModConfigDialog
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
            this.tbModsFolder = new System.Windows.Forms.TextBox();
            this.tbModsConfig = new System.Windows.Forms.TextBox();
            this.tbModsData = new System.Windows.Forms.TextBox();
            this.lblValid = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Mods folder:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 50);
            this.label2.Name = "label2";
            this.label2.Text = "Config file:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 85);
            this.label3.Name = "label3";
            this.label3.Text = "Data folder:";
            // 
            // tbModsFolder
            // 
            this.tbModsFolder.Location = new System.Drawing.Point(140, 12);
            this.tbModsFolder.Name = "tbModsFolder";
            this.tbModsFolder.Size = new System.Drawing.Size(440, 24);
            this.tbModsFolder.TabIndex = 0;
            this.tbModsFolder.TextChanged += new System.EventHandler(this.UpdateGame);
            // 
            // tbModsConfig
            // 
            this.tbModsConfig.Location = new System.Drawing.Point(140, 47);
            this.tbModsConfig.Name = "tbModsConfig";
            this.tbModsConfig.Size = new System.Drawing.Size(440, 24);
            this.tbModsConfig.TabIndex = 1;
            this.tbModsConfig.TextChanged += new System.EventHandler(this.UpdateGame);
            // 
            // tbModsData
            // 
            this.tbModsData.Location = new System.Drawing.Point(140, 82);
            this.tbModsData.Name = "tbModsData";
            this.tbModsData.Size = new System.Drawing.Size(440, 24);
            this.tbModsData.TabIndex = 2;
            this.tbModsData.TextChanged += new System.EventHandler(this.UpdateGame);
            // 
            // lblValid
            // 
            this.lblValid.AutoSize = true;
            this.lblValid.Location = new System.Drawing.Point(12, 120);
            this.lblValid.Name = "lblValid";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(334, 152);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(120, 34);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(460, 152);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 34);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // ModConfigDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(592, 198);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbModsFolder);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbModsConfig);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbModsData);
            this.Controls.Add(this.lblValid);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ModConfigDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Mod config";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbModsFolder;
        private System.Windows.Forms.TextBox tbModsConfig;
        private System.Windows.Forms.TextBox tbModsData;
        private System.Windows.Forms.Label lblValid;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
