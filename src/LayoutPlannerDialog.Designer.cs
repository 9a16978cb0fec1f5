namespace FSSEWinSimple
{
    partial class LayoutPlannerDialog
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
            this.layoutEditorControl = new FSSE.LayoutEditor.LayoutEditorControl();
            this.SuspendLayout();
            // 
            // layoutEditorControl
            // 
            this.layoutEditorControl.BackColor = System.Drawing.Color.Silver;
            this.layoutEditorControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutEditorControl.Location = new System.Drawing.Point(0, 0);
            this.layoutEditorControl.Name = "layoutEditorControl";
            this.layoutEditorControl.Size = new System.Drawing.Size(1200, 660);
            this.layoutEditorControl.TabIndex = 0;
            // 
            // LayoutPlannerDialog
            // 
            this.ClientSize = new System.Drawing.Size(1200, 660);
            this.Controls.Add(this.layoutEditorControl);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.KeyPreview = true;
            this.Name = "LayoutPlannerDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Layout planner";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LayoutPlannerDialog_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.LayoutPlannerDialog_KeyUp);
            this.ResumeLayout(false);

        }

        #endregion

        private FSSE.LayoutEditor.LayoutEditorControl layoutEditorControl;
    }
}
