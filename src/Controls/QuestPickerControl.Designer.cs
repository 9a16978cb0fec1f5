namespace FSSEWinSimple.Controls
{
    partial class QuestPickerControl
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

        private void InitializeComponent()
        {
            this.cbQuest = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // cbQuest
            // 
            this.cbQuest.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbQuest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbQuest.Name = "cbQuest";
            this.cbQuest.TabIndex = 0;
            this.cbQuest.SelectedIndexChanged += new System.EventHandler(this.cbQuest_SelectedIndexChanged);
            // 
            // QuestPickerControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.cbQuest);
            this.Name = "QuestPickerControl";
            this.Size = new System.Drawing.Size(371, 41);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ComboBox cbQuest;
    }
}
