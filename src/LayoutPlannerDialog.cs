using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FSSEWinSimple
{
    /// <summary>
    /// The layout planner on its own: a new plan in its own layout editor, apart from the open
    /// vault.
    /// </summary>
    public partial class LayoutPlannerDialog : Form, FSSE.LayoutEditor.OnModificationListener
    {
        public LayoutPlannerDialog()
        {
            InitializeComponent();
            layoutEditorControl.RenderVersion = EditScreen.EditorVersion;
            layoutEditorControl.Settings = Settings.AdditionalSettings;
            layoutEditorControl.ModificationListener = this;
            layoutEditorControl.CreateNewVault();
        }

        /// <summary>
        /// A changed plan only marks this window's title; the plan is saved as a file.
        /// </summary>
        void FSSE.LayoutEditor.OnModificationListener.OnModified()
        {
            Text = Text.TrimEnd('*') + "*";
        }

        void FSSE.LayoutEditor.OnModificationListener.SaveSettings(Dictionary<string, string> settings)
        {
            Settings.Save();
        }

        private void LayoutPlannerDialog_KeyDown(object sender, KeyEventArgs e)
        {
            layoutEditorControl.FireKeyDown(e);
        }

        private void LayoutPlannerDialog_KeyUp(object sender, KeyEventArgs e)
        {
            layoutEditorControl.FireKeyUp(e);
        }
    }
}
