using System;
using System.Linq;
using System.Windows.Forms;

namespace FSSEWinSimple.Controls
{
    /// <summary>
    /// Picks one quest of ItemDB.QuestNameLookup.
    /// </summary>
    public partial class QuestPickerControl : UserControl
    {
        public delegate void OnQuestChanged(string newID);

        /// <summary>
        /// Raised when the user picks a quest; setting QuestID does not raise it.
        /// </summary>
        public event OnQuestChanged QuestChanged;

        private bool _setting;

        public QuestPickerControl()
        {
            InitializeComponent();
            // The catalogue is loaded before any window is made, though not in the designer.
            if (ItemDB.QuestNameLookup != null)
            {
                foreach (var quest in ItemDB.QuestNameLookup)
                {
                    cbQuest.Items.Add(new QuestListItemEntry { ID = quest.Key, Name = quest.Value });
                }
            }
        }

        /// <summary>
        /// Null while nothing is picked. An ID the catalogue does not name is added to the list,
        /// so that the save's value still shows.
        /// </summary>
        public string QuestID
        {
            get
            {
                var entry = cbQuest.SelectedItem as QuestListItemEntry;
                return entry == null ? null : entry.ID;
            }
            set
            {
                _setting = true;
                var entry = cbQuest.Items.Cast<QuestListItemEntry>().FirstOrDefault(q => q.ID == value);
                if (entry == null && value != null)
                {
                    entry = new QuestListItemEntry { ID = value };
                    cbQuest.Items.Add(entry);
                }
                cbQuest.SelectedIndex = entry == null ? -1 : cbQuest.Items.IndexOf(entry);
                _setting = false;
            }
        }

        private void cbQuest_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_setting && QuestChanged != null)
            {
                QuestChanged(QuestID);
            }
        }
    }
}
