/*
 * Lets the user build or edit one item. A kind combo picks outfit, weapon, junk or pet, shows the
 * matching panel and creates a fresh item object. After that, every control edit runs
 * UpdateItemInfo, which copies all control values into that object and raises ItemEdited.
 * SetItemToEdit instead loads an existing item into the controls and locks the kind combo. The
 * _uiLoad flag is shared by all handlers: while it is set, change events fired by filling controls
 * from code return without writing to the item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace FSSEWinSimple.Controls
{
    public partial class ItemDataEditor : UserControl
    {
        /// <summary>
        /// The values are listed in the kind combo in this order, so index 0 (Outfit) is the kind
        /// Load selects by default.
        /// </summary>
        private enum ItemType
        {
            Outfit = 0,
            Weapon = 1,
            Junk = 2,
            Pet = 3
        }

        /// <summary>
        /// possible is true when the ID box is non-empty.
        /// </summary>
        public delegate void OnItemChange(bool possible);

        public event OnItemChange ItemChanged;
        public event EventHandler ItemEdited;

        /// <summary>
        /// The item being built. It is replaced by a new object whenever the kind changes and is
        /// mutated in place by UpdateItemInfo, so NewItem returns that live instance.
        /// </summary>
        private ItemBase _newItem;
        public ItemBase NewItem =>_newItem;
        private NumericUpDown[] _specialNums;
        private bool _uiLoad;

        public ItemDataEditor()
        {
            InitializeComponent();
            // The Tag on each box ("1" to "7", numS through numL) picks the SPECIAL value it
            // edits; the array only fixes the loop order.
            _specialNums = new[] {numS, numP, numE, numC, numI, numA, numL};
        }

        private void ItemDataEditor_Load(object sender, EventArgs e)
        {
            // Set while the lists are filled, so setting SelectedIndex on the rarity and pet
            // combos does not reach UpdateItemInfo while _newItem is still null.
            _uiLoad = true;
            foreach (ItemDataEditor.ItemType item in Enum.GetValues(typeof(ItemDataEditor.ItemType)))
                cbType.Items.Add(item);

            foreach (ItemRarity rar in Enum.GetValues(typeof(ItemRarity)))
                cbRarity.Items.Add(rar);
            cbRarity.SelectedIndex = 0;

            foreach (PetBreed breed in Enum.GetValues(typeof(PetBreed)))
                cbPetBreed.Items.Add(breed);
            cbPetBreed.SelectedIndex = 0;

            foreach (PetType type in Enum.GetValues(typeof(PetType)))
                cbPetType.Items.Add(type);
            cbPetType.SelectedIndex = 0;

            foreach (PetBuffEffect buff in Enum.GetValues(typeof(PetBuffEffect)))
                cbPetBuff.Items.Add(buff);
            cbPetBuff.SelectedIndex = 0;
            _uiLoad = false;

            // _uiLoad is cleared first so this selection runs cbType_SelectedIndexChanged, which
            // creates an ItemOutfit and fills it from the controls. The following call repeats
            // that copy and raises ItemEdited again.
            cbType.SelectedIndex = 0;
            UpdateItemInfo();
        }

        public void SetItemToEdit(ItemBase item)
        {
            // Stops the handlers triggered below from running UpdateItemInfo. In particular, the
            // cbType change would otherwise replace the given item with a blank one.
            _uiLoad = true;
            _newItem = item;
            ItemDataEditor.ItemType type = ItemDataEditor.ItemType.Junk;
            if (item is ItemOutfit)
                type = ItemDataEditor.ItemType.Outfit;
            else if (item is ItemWeapon)
                type = ItemDataEditor.ItemType.Weapon;
            else if (item is ItemJunk)
                type = ItemDataEditor.ItemType.Junk;
            else if (item is ItemPet)
                type = ItemDataEditor.ItemType.Pet;
            else
            {
                // An item of any other subclass disables the whole control and leaves the fields
                // as they were.
                Enabled = false;
                return;
            }

            // Load the item
            cbType.Enabled = false;
            // IndexOf compares the boxed enum values by value, so this finds the entry Load added.
            cbType.SelectedIndex = cbType.Items.IndexOf(type);
            // tbItemID_TextChanged still raises ItemChanged here, because that event is not gated
            // by _uiLoad.
            tbItemID.Text = item.ID;
            cbRarity.SelectedIndex = cbRarity.Items.IndexOf(item.Rarity);
            tbDisplayName.Text = item.DisplayName;
            panelOutfit.Visible = panelPet.Visible = panelWeapon.Visible = false;

            switch (type)
            {
                case ItemDataEditor.ItemType.Outfit:
                    {
                        panelOutfit.Visible = true;
                        var o = (ItemOutfit) item;
                        // FIRST, COLLECT ALL THE SPECIAL VALUES OF THE ITEM
                        var kvp = new Dictionary<SPECIAL, int>();
                        foreach (var v in o.Stats)
                        {
                            // Add throws if Stats holds two entries of the same SPECIAL type.
                            kvp.Add(v.Type, v.Value);
                        }

                        foreach (var control in _specialNums)
                        {
                            var key = (SPECIAL)Convert.ToInt32(control.Tag);
                            // A stat missing from the item shows as 0. For example, Stats of
                            // {(SPECIAL)1, 5} sets numS to 5 and the other six boxes to 0. A value
                            // above the box Maximum of 10 throws.
                            control.Value = kvp.ContainsKey(key) ? kvp[key] : 0;
                        }
                        break;
                    }
                case ItemDataEditor.ItemType.Weapon:
                    {
                        panelWeapon.Visible = true;
                        var w = (ItemWeapon) _newItem;
                        // These boxes accept 0 to 100000; NumericUpDown throws for a value outside
                        // that range.
                        numDmgMin.Value = w.MinDamage;
                        numDmgMax.Value = w.MaxDamage;
                        numWeaponTier.Value = w.Tier;
                        break;
                    }
                case ItemDataEditor.ItemType.Pet:
                    {
                        panelPet.Visible = true;
                        var p = (ItemPet)_newItem;
                        cbPetBreed.SelectedIndex = cbPetBreed.Items.IndexOf(p.Breed);
                        cbPetType.SelectedIndex = cbPetType.Items.IndexOf(p.PetType);
                        // Only the first buff is shown, so the pet must hold at least one.
                        cbPetBuff.SelectedIndex = cbPetBuff.Items.IndexOf(p.Buffs[0].Effect);
                        // Both buff boxes range from -100000 to 100000 with two decimal places.
                        numPetBuffMin.Value = (decimal) p.Buffs[0].Min;
                        numPetBuffMax.Value = (decimal) p.Buffs[0].Max;
                        break;
                    }
            }

            _uiLoad = false;
        }

        private ItemDataEditor.ItemType GetCurrentItemType()
        {
            // Unboxes the selected entry; this needs a selection, since index -1 throws.
            return (ItemDataEditor.ItemType) cbType.Items[cbType.SelectedIndex];
        }

        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_uiLoad)
                return;

            // Junk has no panel, so for that kind all three panels stay hidden.
            panelOutfit.Visible = panelPet.Visible = panelWeapon.Visible = false;
            switch (GetCurrentItemType())
            {
                case ItemDataEditor.ItemType.Outfit:
                    {
                        panelOutfit.Visible = true;
                        _newItem = new ItemOutfit();
                        break;
                    }
                case ItemDataEditor.ItemType.Weapon:
                    {
                        panelWeapon.Visible = true;
                        _newItem = new ItemWeapon();
                        break;
                    }
                case ItemDataEditor.ItemType.Pet:
                    {
                        panelPet.Visible = true;
                        _newItem = new ItemPet();
                        break;
                    }
                case ItemDataEditor.ItemType.Junk:
                    _newItem = new ItemJunk();
                    break;
            }

            // The new object starts blank and is filled from the controls here. ID, rarity, name
            // and the panel values therefore carry over from the previous kind.
            UpdateItemInfo();
        }

        private void UpdateItemInfo()
        {
            if(_uiLoad) return;
            _newItem.ID = tbItemID.Text;
            _newItem.Rarity = (ItemRarity) cbRarity.SelectedItem;
            _newItem.DisplayName = tbDisplayName.Text;

            ItemDataEditor.ItemType type = GetCurrentItemType();

            switch (type)
            {
                case ItemDataEditor.ItemType.Outfit:
                    {
                        var stats = new List<SPECIALStat>();
                        foreach (var control in _specialNums)
                        {
                            var key = (SPECIAL) Convert.ToInt32(control.Tag);
                            // Only positive values are stored. With S at 5 and the rest at 0, the
                            // array holds just {(SPECIAL)1, 5}, and SetItemToEdit maps the absent
                            // stats back to 0.
                            if (control.Value > 0)
                                stats.Add(new SPECIALStat()
                                {
                                    Type = key, 
                                    Value = (int) control.Value
                                });
                        }
                        ((ItemOutfit) _newItem).Stats = stats.ToArray();
                        break;
                    }
                case ItemDataEditor.ItemType.Weapon:
                    {
                        var w = (ItemWeapon) _newItem;
                        w.MinDamage = (int) numDmgMin.Value;
                        w.MaxDamage = (int) numDmgMax.Value;
                        w.Tier = (int) numWeaponTier.Value;
                        break;
                    }
                case ItemDataEditor.ItemType.Pet:
                    {
                        var p = (ItemPet) _newItem;
                        // The pet ID and base name mirror the ID and display name boxes.
                        p.PetID = _newItem.ID;
                        p.Breed = (PetBreed) cbPetBreed.SelectedItem;
                        p.PetType = (PetType) cbPetType.SelectedItem;
                        p.BaseName = tbDisplayName.Text;
                        // The buff array is replaced by a single entry on every update, so buffs
                        // after the first in a loaded pet are dropped at the first edit.
                        p.Buffs = new[]{new PetBuff
                        {
                            Effect = (PetBuffEffect) cbPetBuff.SelectedItem,
                            Min = (float) numPetBuffMin.Value,
                            Max = (float) numPetBuffMax.Value
                        }};
                        break;
                    }
            }

            // Raised with null event args after each copy.
            if (ItemEdited != null)
                ItemEdited(this, null);
        }

        private void tbItemID_TextChanged(object sender, EventArgs e)
        {
            // Raised before the item is updated, with true only when the ID box is non-empty.
            if (ItemChanged != null)
                ItemChanged(!string.IsNullOrEmpty(tbItemID.Text));

            UpdateItemInfo();
        }

        private void tbDisplayName_TextChanged(object sender, EventArgs e)
        {
            UpdateItemInfo();
        }

        private void cbPetBreed_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The designer also wires this handler to the pet type and buff combos.
            UpdateItemInfo();
        }

        private void numPetBuffMin_ValueChanged(object sender, EventArgs e)
        {
            // Wired to every numeric box: the seven SPECIAL boxes, the three weapon boxes and both
            // buff bounds.
            UpdateItemInfo();
        }

        private void cbRarity_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateItemInfo();
        }
    }
}
