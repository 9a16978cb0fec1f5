/*
 * Lists rare dwellers, then legendary ones; each row holds its DwellerPrototype in Tag and shows
 * its rarity in a second column. The Add button is enabled only while exactly one row is selected.
 * Confirming adds that prototype to the vault's waiting line through Utils. If the line is full, a
 * warning appears and the dialog stays open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace FSSEWinSimple
{
    /// <summary>
    /// Lists the catalogue's rare and legendary dwellers; on OK the chosen one joins the vault's
    /// dwellers and its waiting line, if the line has room.
    /// </summary>
    public partial class NamedDwellerDialog : Form
    {
        private JToken _vault;

        public NamedDwellerDialog(JToken vault)
        {
            InitializeComponent();
            _vault = vault;
            foreach (DwellerPrototype proto in ItemDB.RareDwellers.Concat(ItemDB.LegendaryDwellers))
            {
                ListViewItem row = new ListViewItem(proto.ToString()) { Tag = proto };
                row.SubItems.Add(proto.Rarity);
                listDwellers.Items.Add(row);
            }
        }

        private void listDwellers_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnOK.Enabled = listDwellers.SelectedItems.Count == 1;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A double-click also lands here, even with no row selected, so the selection is
            // checked again.
            if (listDwellers.SelectedItems.Count != 1)
            {
                return;
            }
            // Space is checked before adding. Returning here leaves DialogResult unset, so the
            // dialog stays open.
            if (!Utils.HasWaitingSpace(_vault))
            {
                MessageBox.Show(this, "The waiting line is full.", "Add rare or legendary", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Utils.AddDwellerToWaitingLine(_vault, (DwellerPrototype)listDwellers.SelectedItems[0].Tag);
            DialogResult = DialogResult.OK;
        }
    }
}
