namespace FSSEWinSimple
{
    partial class DwellerRelationsDialog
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
            this.listParents = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.listPartner = new System.Windows.Forms.ListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.listChildren = new System.Windows.Forms.ListBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1, listParents
            // 
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Size = new System.Drawing.Size(200, 18);
            this.label1.Text = "Parents:";
            this.listParents.IntegralHeight = false;
            this.listParents.Location = new System.Drawing.Point(12, 28);
            this.listParents.Name = "listParents";
            this.listParents.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.listParents.Size = new System.Drawing.Size(300, 40);
            // 
            // label2, listPartner
            // 
            this.label2.Location = new System.Drawing.Point(12, 76);
            this.label2.Size = new System.Drawing.Size(200, 18);
            this.label2.Text = "Partner:";
            this.listPartner.IntegralHeight = false;
            this.listPartner.Location = new System.Drawing.Point(12, 95);
            this.listPartner.Name = "listPartner";
            this.listPartner.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.listPartner.Size = new System.Drawing.Size(300, 22);
            // 
            // label3, listChildren
            // 
            this.label3.Location = new System.Drawing.Point(12, 125);
            this.label3.Size = new System.Drawing.Size(200, 18);
            this.label3.Text = "Children:";
            this.listChildren.IntegralHeight = false;
            this.listChildren.Location = new System.Drawing.Point(12, 144);
            this.listChildren.Name = "listChildren";
            this.listChildren.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.listChildren.Size = new System.Drawing.Size(300, 120);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(237, 274);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Text = "Close";
            // 
            // DwellerRelationsDialog
            // 
            this.AcceptButton = this.btnClose;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(324, 309);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listParents);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.listPartner);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.listChildren);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DwellerRelationsDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Relations";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox listParents;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListBox listPartner;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListBox listChildren;
        private System.Windows.Forms.Button btnClose;
    }
}
