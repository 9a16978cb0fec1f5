using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace FSSEWinSimple
{
    /// <summary>
    /// Edits one dweller. The token passed in is changed only on OK, and a pet change reaches the
    /// vault's follower actors only then too, so Cancel leaves both as they were.
    /// </summary>
    public partial class DwellerEditDialog : Form
    {
        private static Random _rnd = new Random();

        private JToken _vault;
        private NumericUpDown[] _special;
        private Dictionary<string, ulong> _colors = new Dictionary<string, ulong>();
        private string _hair;
        private string _faceMask;
        private JToken _weapon;
        private JToken _outfit;
        private JToken _pet;
        private bool _petChanged;

        public JToken Dweller { get; private set; }

        public DwellerEditDialog(JToken vault, JToken dweller)
        {
            InitializeComponent();
            _vault = vault;
            Dweller = dweller;
            _special = new NumericUpDown[] { numS, numP, numE, numC, numI, numA, numL };

            tbName.Text = (string)dweller["name"];
            tbLastName.Text = (string)dweller["lastName"];
            // The first entry of the gender box stands for gender 1 and the second for every other
            // value. The Gender property maps the index back the same way.
            cbGender.SelectedIndex = (int)dweller["gender"] == 1 ? 0 : 1;
            SetValue(numLevel, (double)dweller["experience"]["currentLevel"]);
            SetValue(numHealth, (double)dweller["health"]["healthValue"]);
            SetValue(numMaxHealth, (double)dweller["health"]["maxHealth"]);
            SetValue(numRadiation, (double)dweller["health"]["radiationValue"]);
            SetValue(numHappiness, (double)dweller["happiness"]["happinessValue"]);
            for (int i = 0; i < _special.Length; i++)
            {
                // Slot 0 of the stats array is skipped. S, P, E, C, I, A, L sit at slots 1 to 7,
                // the same order as _special.
                SetValue(_special[i], (double)dweller["stats"]["stats"][i + 1]["value"]);
            }

            _hair = (string)dweller["hair"];
            _faceMask = (string)dweller["faceMask"];
            foreach (string key in new[] { "skinColor", "hairColor", "outfitColor" })
            {
                _colors[key] = (ulong)dweller[key];
            }
            // The items are deep copies, so picking a new weapon, outfit or pet changes only these
            // copies until OK writes them back.
            _weapon = dweller["equipedWeapon"]?.DeepClone();
            _outfit = dweller["equipedOutfit"]?.DeepClone();
            _pet = dweller["equippedPet"]?.DeepClone();
            ShowLook();
            ShowItems();
        }

        private int Gender
        {
            get { return cbGender.SelectedIndex == 0 ? 1 : 2; }
        }

        private static void SetValue(NumericUpDown num, double value)
        {
            // NumericUpDown.Value throws outside Minimum..Maximum, so a save value outside the
            // control's range is clamped to the nearest bound.
            num.Value = Math.Max(num.Minimum, Math.Min(num.Maximum, (decimal)value));
        }

        private void ShowLook()
        {
            Color hairColor = ItemDB.GetColor((long)_colors["hairColor"]);
            Color skinColor = ItemDB.GetColor((long)_colors["skinColor"]);

            picHair.Image = ItemDB.GetHair(_hair, Gender);
            picFaceMask.Image = _faceMask == null ? null : ItemDB.GetFacemask(_faceMask, Gender);
            picHair.BackColor = picFaceMask.BackColor = panSkinColor.BackColor = skinColor;
            picHair.MulColor = picFaceMask.MulColor = panHairColor.BackColor = hairColor;
            panOutfitColor.BackColor = ItemDB.GetColor((long)_colors["outfitColor"]);
        }

        private void ShowItems()
        {
            lblWeapon.Text = ItemName(_weapon);
            lblOutfit.Text = ItemName(_outfit);
            lblPet.Text = ItemName(_pet);
            if (_pet != null && _pet["extraData"] != null)
            {
                lblPet.Text = (string)_pet["extraData"]["uniqueName"] + " (" + lblPet.Text + ", " + (string)_pet["extraData"]["bonus"] + " " + (string)_pet["extraData"]["bonusValue"] + ")";
            }
        }

        private static string ItemName(JToken item)
        {
            return item == null ? "None" : ItemDB.GetItem(item).DisplayName;
        }

        private void cbGender_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting SelectedIndex in the constructor raises this event before _colors is filled.
            // ShowLook would then fail on the missing colour keys.
            if (_colors.Count > 0)
            {
                ShowLook();
            }
        }

        private void btnHair_Click(object sender, EventArgs e)
        {
            // Hair cannot be set to None, only face masks can.
            PictureSelection selection = PickLook("Hair", ItemDB.GetLookData(Gender).Hairs, _hair, false);
            if (selection.HasSelection)
            {
                _hair = selection.Tag;
                ShowLook();
            }
        }

        private void btnFaceMask_Click(object sender, EventArgs e)
        {
            PictureSelection selection = PickLook("Face mask", ItemDB.GetLookData(Gender).Facemasks, _faceMask, true);
            if (selection.HasSelection)
            {
                _faceMask = selection.Tag;
                ShowLook();
            }
        }

        /// <summary>
        /// Shows the pictures to choose from. A chosen "None" entry gives a selection with a null
        /// Tag; closing the window gives no selection.
        /// </summary>
        private PictureSelection PickLook(string title, Dictionary<string, Image> pictures, string current, bool canBeNone)
        {
            PictureSelection selection = new PictureSelection();
            ImageList images = new ImageList { ImageSize = new Size(64, 64), ColorDepth = ColorDepth.Depth32Bit };
            using (Form form = new Form())
            {
                ListView list = new ListView { Dock = DockStyle.Fill, LargeImageList = images, MultiSelect = false, HideSelection = false };
                Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                if (canBeNone)
                {
                    // The None entry has no Tag, so choosing it yields a null Tag.
                    list.Items.Add(new ListViewItem("None") { Selected = current == null });
                }
                foreach (var pair in pictures.OrderBy(p => p.Key))
                {
                    // Each picture is stored under its key, and the item uses that key as both
                    // text and image key.
                    images.Images.Add(pair.Key, pair.Value);
                    list.Items.Add(new ListViewItem(pair.Key, pair.Key) { Tag = pair.Key, Selected = pair.Key == current });
                }
                // A double click closes the picker as if OK were pressed.
                list.DoubleClick += (s, e) => form.DialogResult = DialogResult.OK;
                form.Text = title;
                form.ClientSize = new Size(420, 320);
                form.StartPosition = FormStartPosition.CenterParent;
                form.MinimizeBox = form.MaximizeBox = form.ShowInTaskbar = false;
                form.AcceptButton = ok;
                form.Controls.Add(list);
                form.Controls.Add(ok);
                // Pressing OK with nothing selected gives no selection, so the current look stays.
                if (form.ShowDialog(this) == DialogResult.OK && list.SelectedItems.Count == 1)
                {
                    selection.HasSelection = true;
                    selection.Tag = (string)list.SelectedItems[0].Tag;
                }
            }
            return selection;
        }

        /// <summary>
        /// The button's Tag names the JSON key, which is also the colour preset's name.
        /// </summary>
        private void btnColor_Click(object sender, EventArgs e)
        {
            string key = (string)((Control)sender).Tag;
            using (ColorDialog cd = new ColorDialog())
            {
                // Colours are kept as ulong but read through a long.
                cd.Color = ItemDB.GetColor((long)_colors[key]);
                Settings.FillColorDialog(cd, key);
                if (cd.ShowDialog(this) == DialogResult.OK)
                {
                    _colors[key] = ItemDB.MakeColor(cd.Color);
                    ShowLook();
                }
            }
        }

        /// <summary>
        /// The button's Tag is the event tag, so the answer comes back to the matching slot.
        /// </summary>
        private void btnItem_Click(object sender, EventArgs e)
        {
            string tag = (string)((Control)sender).Tag;
            // Any tag other than weapon or outfit opens the pet filter.
            ItemDB.ItemDialog.SetFilter(tag == "dwellerWeapon" ? ItemFilter.Weapons : tag == "dwellerOutfit" ? ItemFilter.Outfits : ItemFilter.Pets);
            // ShowItemSelector shows the None button again, so it is hidden afterwards.
            ItemDB.ShowItemSelector(this, tag, false);
            // Only the pet slot offers None. A weapon or outfit can be swapped but not removed
            // here.
            ItemDB.ItemDialog.SetNoneEnable(tag == "dwellerPet");
            // Mono disables every window already made when this modal dialog opens, the hidden
            // browser too, below its Enabled, and keeps it behind: enabled anew and raised.
            ItemDB.ItemDialog.Enabled = false;
            ItemDB.ItemDialog.Enabled = true;
            ItemDB.ItemDialog.BringToFront();
        }

        private void ItemDialog_ItemSelected(ItemBase item, int count, object tag)
        {
            // Selections with a tag this dialog doesn't know change no slot, though the labels are
            // still redrawn.
            switch (tag as string)
            {
                case "dwellerWeapon":
                    _weapon = Equip(_weapon, item);
                    break;

                case "dwellerOutfit":
                    _outfit = Equip(_outfit, item);
                    break;

                case "dwellerPet":
                    // Picking any pet, even the same one, counts as a change. It gets a new random
                    // name and bonus and its follower is rebuilt on OK.
                    _pet = item == null ? null : NewPet(item);
                    _petChanged = true;
                    break;
            }
            ShowItems();
        }

        private static JToken Equip(JToken slot, ItemBase item)
        {
            if (item == null)
            {
                // A null item leaves the slot as it was, so a weapon or outfit is never cleared.
                return slot;
            }
            // An empty slot is created with both assignment flags false before the id and type are
            // set.
            slot = slot ?? JObject.Parse("{\"hasBeenAssigned\":false,\"hasRandonWeaponBeenAssigned\":false}");
            slot["id"] = item.ID;
            slot["type"] = item.ItemTypeID;
            return slot;
        }

        /// <summary>
        /// A catalogue pet gets a random name from its type's pool and its first buff with a
        /// random value in the buff's range. An id typed in by hand gets no extraData.
        /// </summary>
        private static JToken NewPet(ItemBase item)
        {
            JObject pet = new JObject { ["id"] = item.ID, ["type"] = item.ItemTypeID };
            ItemPet catalogued = item as ItemPet;
            if (catalogued != null)
            {
                // Only the first buff is used.
                PetBuff buff = catalogued.Buffs[0];
                pet["extraData"] = new JObject
                {
                    ["uniqueName"] = ItemDB.GetRandomPetName(catalogued.PetType),
                    ["bonus"] = buff.Effect.ToString(),
                    ["bonusValue"] = Math.Round(buff.Min + _rnd.NextDouble() * (buff.Max - buff.Min), 2),
                };
            }
            return pet;
        }

        private static void Put(JToken obj, string key, JToken value)
        {
            // A null value removes the key rather than writing a JSON null, which requires obj to
            // be a JObject.
            if (value == null)
            {
                ((JObject)obj).Remove(key);
            }
            else
            {
                obj[key] = value;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the first name is required and a name of spaces is refused, but the text is
            // stored untrimmed.
            if (tbName.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, "The first name can't be empty.", "Edit dweller", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            JToken d = Dweller;
            d["name"] = tbName.Text;
            d["lastName"] = tbLastName.Text;
            d["gender"] = Gender;

            // The experience is set to the level's threshold only when the level changes, so an
            // unchanged level keeps the progress made towards the next one.
            int level = (int)numLevel.Value;
            if (level != (int)d["experience"]["currentLevel"])
            {
                d["experience"]["currentLevel"] = level;
                // XPValues is indexed from level 1, so level 1 reads entry 0.
                d["experience"]["experienceValue"] = ItemDB.XPValues[level - 1];
                d["health"]["lastLevelUpdated"] = level;
            }
            d["health"]["healthValue"] = (double)numHealth.Value;
            d["health"]["maxHealth"] = (double)numMaxHealth.Value;
            d["health"]["radiationValue"] = (double)numRadiation.Value;
            d["happiness"]["happinessValue"] = (double)numHappiness.Value;
            for (int i = 0; i < _special.Length; i++)
            {
                JToken stat = d["stats"]["stats"][i + 1];
                int value = (int)_special[i].Value;
                // As with the level, the stat's exp is reset only when its value changes, so the
                // progress on an unchanged stat is kept.
                if (value != (int)stat["value"])
                {
                    stat["value"] = value;
                    // SPECIALXP is indexed from value 1, so a value of 1 reads entry 0.
                    stat["exp"] = ItemDB.SPECIALXP[value - 1];
                }
            }

            d["hair"] = _hair;
            Put(d, "faceMask", _faceMask);
            // Every colour is written back, changed or not.
            foreach (var pair in _colors)
            {
                d[pair.Key] = pair.Value;
            }
            Put(d, "equipedWeapon", _weapon);
            Put(d, "equipedOutfit", _outfit);

            if (_petChanged)
            {
                // The dweller's old follower is removed first, so that after the change there is
                // at most one for this serializeId. This also happens when the pet is set to None.
                int id = (int)d["serializeId"];
                Utils.RemoveFollower(_vault, id);
                Put(d, "equippedPet", _pet);
                if (_pet != null)
                {
                    // The follower actor is named after the pet and takes the pet's item id as its
                    // actor data id.
                    Utils.CreateFollower(_vault, (string)_pet["extraData"]?["uniqueName"] ?? string.Empty, (string)_pet["id"], id);
                }
            }

            // Setting DialogResult closes the modal dialog with OK. Cancel never reaches the
            // writes above.
            DialogResult = DialogResult.OK;
        }

        private void DwellerEditDialog_Load(object sender, EventArgs e)
        {
            // ItemDialog is shared. The handler is added on load and removed on close so that only
            // the open dialog receives selections.
            ItemDB.ItemDialog.ItemSelected += ItemDialog_ItemSelected;
        }

        private void DwellerEditDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            ItemDB.ItemDialog.ItemSelected -= ItemDialog_ItemSelected;
        }
    }
}
