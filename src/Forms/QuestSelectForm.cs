using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace FSSEWinSimple.Forms
{
    /// <summary>
    /// Lists the quests of ItemDB.QuestNameLookup that are not completed yet; OK returns the
    /// picked ones in SelectedIDs.
    /// </summary>
    public partial class QuestSelectForm : Form
    {
        public List<string> SelectedIDs { get; private set; }

        public QuestSelectForm(List<string> alreadyCompleted)
        {
            InitializeComponent();
            SelectedIDs = new List<string>();
            foreach (var quest in ItemDB.QuestNameLookup)
            {
                if (!alreadyCompleted.Contains(quest.Key))
                {
                    listQuests.Items.Add(new QuestListItemEntry { ID = quest.Key, Name = quest.Value });
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            SelectedIDs = listQuests.SelectedItems.Cast<QuestListItemEntry>().Select(q => q.ID).ToList();
            DialogResult = DialogResult.OK;
        }
    }
}
