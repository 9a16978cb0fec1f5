using System;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace FSSEWinSimple
{
    /// <summary>
    /// Edits a pet item's extraData in place on OK: its name, and its bonus among the buffs of the
    /// pet's catalogue entry with a value within that buff's range. A pet missing from the
    /// catalogue has no known buffs, so only its name can change.
    /// </summary>
    public partial class PetEditDialog : Form
    {
        private JToken _pet;
        private PetBuff[] _buffs;

        public PetEditDialog(JToken petItem)
        {
            InitializeComponent();
            _pet = petItem;
            JToken extra = petItem["extraData"];
            ItemBase item = ItemDB.GetItem(petItem);
            _buffs = item is ItemPet ? ((ItemPet)item).Buffs : new PetBuff[0];

            lblPet.Text = item.DisplayName;
            tbName.Text = (string)extra["uniqueName"];
            cbBonus.Items.AddRange(_buffs.Select(b => (object)b.Effect.ToString()).ToArray());
            cbBonus.Enabled = numBonus.Enabled = _buffs.Length > 0;
            if (_buffs.Length > 0)
            {
                cbBonus.SelectedIndex = Math.Max(0, cbBonus.Items.IndexOf((string)extra["bonus"]));
                numBonus.Value = Math.Max(numBonus.Minimum, Math.Min(numBonus.Maximum, (decimal)(double)extra["bonusValue"]));
            }
            else
            {
                cbBonus.Items.Add((string)extra["bonus"] ?? string.Empty);
                cbBonus.SelectedIndex = 0;
            }
        }

        private void cbBonus_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbBonus.SelectedIndex < _buffs.Length)
            {
                // Setting the range also pulls the value into it.
                PetBuff buff = _buffs[cbBonus.SelectedIndex];
                numBonus.Maximum = Math.Max(numBonus.Maximum, (decimal)buff.Min);
                numBonus.Minimum = (decimal)buff.Min;
                numBonus.Maximum = (decimal)buff.Max;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            JToken extra = _pet["extraData"];
            extra["uniqueName"] = tbName.Text;
            if (_buffs.Length > 0)
            {
                extra["bonus"] = (string)cbBonus.SelectedItem;
                extra["bonusValue"] = (double)numBonus.Value;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
