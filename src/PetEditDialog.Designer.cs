namespace FSSEWinSimple
{
    partial class PetEditDialog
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
            this.label1 = new System.Windows.Forms.Label();
            this.lblPet = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbBonus = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.numBonus = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numBonus)).BeginInit();
            this.SuspendLayout();
            // 
            // label1, lblPet
            // 
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Size = new System.Drawing.Size(90, 20);
            this.label1.Text = "Pet:";
            this.lblPet.AutoEllipsis = true;
            this.lblPet.Location = new System.Drawing.Point(108, 12);
            this.lblPet.Name = "lblPet";
            this.lblPet.Size = new System.Drawing.Size(200, 20);
            // 
            // label2, tbName
            // 
            this.label2.Location = new System.Drawing.Point(12, 40);
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.Text = "Name:";
            this.tbName.Location = new System.Drawing.Point(108, 37);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(200, 20);
            // 
            // label3, cbBonus
            // 
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Size = new System.Drawing.Size(90, 20);
            this.label3.Text = "Bonus:";
            this.cbBonus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBonus.Location = new System.Drawing.Point(108, 64);
            this.cbBonus.Name = "cbBonus";
            this.cbBonus.Size = new System.Drawing.Size(200, 21);
            this.cbBonus.SelectedIndexChanged += new System.EventHandler(this.cbBonus_SelectedIndexChanged);
            // 
            // label4, numBonus
            // 
            this.label4.Location = new System.Drawing.Point(12, 95);
            this.label4.Size = new System.Drawing.Size(90, 20);
            this.label4.Text = "Bonus value:";
            this.numBonus.DecimalPlaces = 2;
            this.numBonus.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numBonus.Location = new System.Drawing.Point(108, 92);
            this.numBonus.Name = "numBonus";
            this.numBonus.Size = new System.Drawing.Size(80, 20);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(152, 126);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(233, 126);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            // 
            // PetEditDialog
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(320, 161);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblPet);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbBonus);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.numBonus);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PetEditDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit pet";
            ((System.ComponentModel.ISupportInitialize)(this.numBonus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblPet;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbBonus;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numBonus;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
