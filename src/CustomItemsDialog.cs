using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FSSEWinSimple.Controls;
using Newtonsoft.Json.Linq;

namespace FSSEWinSimple
{
    /// <summary>
    /// Tools > Custom items. Works on copies of ItemDB.CustomItemList; Save writes them to
    /// customitems.db and reloads the catalogue, which makes a new ItemDB.ItemDialog.
    /// </summary>
    public partial class CustomItemsDialog : Form
    {
        /// <summary>
        /// The listed item the editor changes in place, or null while it makes a new one.
        /// </summary>
        private ItemBase _editing;

        public CustomItemsDialog()
        {
            InitializeComponent();
            foreach (ItemBase item in ItemDB.CustomItemList)
            {
                listItems.Items.Add(Copy(item));
            }
        }

        /// <summary>
        /// Copies an item through its own Save and Load, as customitems.db would.
        /// </summary>
        private static ItemBase Copy(ItemBase item)
        {
            var copy = (ItemBase)Activator.CreateInstance(item.GetType());
            using (var stream = new MemoryStream())
            {
                item.Save(new BinaryWriter(stream));
                stream.Position = 0;
                copy.Load(new BinaryReader(stream));
            }
            copy.BuildDescriptionText();
            return copy;
        }

        /// <summary>
        /// The editor keeps changing the item it was given and cannot change an item's kind once
        /// given one, so every new or other item gets a new editor.
        /// </summary>
        private void NewEditor(ItemBase item)
        {
            var old = itemEditor;
            itemEditor = new ItemDataEditor { Location = old.Location, Size = old.Size, TabIndex = old.TabIndex };
            itemEditor.ItemChanged += itemEditor_ItemChanged;
            itemEditor.ItemEdited += itemEditor_ItemEdited;
            Controls.Remove(old);
            old.Dispose();
            Controls.Add(itemEditor);
            _editing = item;
            btnAdd.Enabled = false;
            if (item != null)
            {
                itemEditor.SetItemToEdit(item);
            }
        }

        /// <summary>
        /// True when the catalogue or another listed custom item of the same kind holds the ID.
        /// </summary>
        private bool IsTaken(ItemBase item)
        {
            // The lookups also hold the custom items that the last Load merged in.
            var known = ItemDB.GetItem(new JObject { { "id", item.ID }, { "type", item.ItemTypeID } });
            if (!(known is ItemUnknown) && !ItemDB.CustomItemList.Contains(known))
            {
                return true;
            }
            return listItems.Items.Cast<ItemBase>().Any(other => other != item && other.GetType() == item.GetType() && other.ID == item.ID);
        }

        private void RefuseTaken(ItemBase item)
        {
            MessageBox.Show(this, "A " + item.ItemTypeID.ToLower() + " with the ID \"" + item.ID + "\" already exists.", "Custom items", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void itemEditor_ItemChanged(bool possible)
        {
            btnAdd.Enabled = possible && _editing == null;
        }

        private void itemEditor_ItemEdited(object sender, EventArgs e)
        {
            // Shows the new ID and name of a listed item.
            if (_editing != null)
            {
                listItems.Items[listItems.Items.IndexOf(_editing)] = _editing;
            }
        }

        private void listItems_Format(object sender, ListControlConvertEventArgs e)
        {
            var item = (ItemBase)e.ListItem;
            e.Value = item.ItemTypeID + ": " + item.ID + " - " + item.DisplayName;
        }

        private void listItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnRemove.Enabled = listItems.SelectedIndex >= 0;
            var item = listItems.SelectedItem as ItemBase;
            if (item != null && item != _editing)
            {
                NewEditor(item);
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            NewEditor(null);
            listItems.ClearSelected();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            var item = itemEditor.NewItem;
            if (IsTaken(item))
            {
                RefuseTaken(item);
                return;
            }
            listItems.Items.Add(item);
            NewEditor(null);
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            var item = listItems.SelectedItem;
            if (item == _editing)
            {
                NewEditor(null);
            }
            listItems.Items.Remove(item);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            var items = listItems.Items.Cast<ItemBase>().ToList();
            // Load would throw on an ID taken by an item edited in place.
            var taken = items.FirstOrDefault(IsTaken);
            if (taken != null)
            {
                RefuseTaken(taken);
                return;
            }
            ItemDB.CustomItemList.Clear();
            ItemDB.CustomItemList.AddRange(items);
            ItemDB.SaveCustomitemList();
            var oldBrowser = ItemDB.ItemDialog;
            ItemDB.Load();
            oldBrowser.Dispose();
            DialogResult = DialogResult.OK;
        }
    }
}
