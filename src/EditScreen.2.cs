using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
#if !MAC
using FSSEWinSimple.Forms;
#endif

namespace FSSEWinSimple
{
    public partial class EditScreen : Form, FSSE.LayoutEditor.OnModificationListener
    {

        #region Vault tab

        private void InitVaultTab()
        {
            try
            {
                var vault = _vault["vault"];
                var res = vault["storage"]["resources"];
                foreach (var num in _resourceBoxes)
                {
                    num.Value = res[(string)num.Tag] != null ? (decimal)(double)res[(string)num.Tag] : 0;
                }

                var boxes = vault["LunchBoxesByType"] != null ? vault["LunchBoxesByType"].Select(t => (int)t).ToList() : new List<int>();
                foreach (var num in _lunchboxBoxes)
                {
                    num.Value = boxes.Count(b => b == Convert.ToInt32(num.Tag));
                }

                int number;
                numVault.Value = int.TryParse((string)vault["VaultName"], out number) ? number : 0;
                cbVaultSurvival.Checked = (string)vault["VaultMode"] == "Survival";
                cbVaultTheme.SelectedIndex = vault["VaultTheme"] != null ? (int)vault["VaultTheme"] : 0;

                var time = _vault["timeMgr"];
                lblGameTime.Text = TimeSpan.FromSeconds((double)time["time"]).ToString(@"d\.hh\:mm\:ss");
                if (time["timeGameBegin"] != null)
                {
                    dtGameBegin.Value = MillisecondsToDate((long)time["timeGameBegin"]);
                }
                lblSaveDate.Text = time["timeSaveDate"] != null ? MillisecondsToDate((long)time["timeSaveDate"]).ToString("yyyy-MM-dd HH:mm:ss") : "-";
                lblSaveGameVer.Text = _vault["appVersion"] != null ? "v" + (string)_vault["appVersion"] : "v???";
            }
            catch (Exception e)
            {
                MessageBox.Show(this, "Failed to load \"Vault tab\", error: " + e.Message, "Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private static DateTime MillisecondsToDate(long milliseconds)
        {
            return new DateTime(milliseconds * TICKS_PER_MILLISECOND + TICKS_AT_EPOCH, DateTimeKind.Utc).ToLocalTime();
        }

        /// <summary>
        /// A box's typed text, clamped to its range; the box only takes it into Value when it
        /// loses focus.
        /// </summary>
        private static decimal TypedValue(NumericUpDown num)
        {
            decimal value;
            if (!decimal.TryParse(num.Text, out value))
            {
                return num.Value;
            }
            return Math.Max(num.Minimum, Math.Min(num.Maximum, Math.Floor(value)));
        }

        /// <summary>
        /// Writes a value into the save unless it is already there, and marks the vault modified.
        /// </summary>
        private void WriteValue(JToken owner, string key, JToken value)
        {
            if (_onLoading || JToken.DeepEquals(owner[key], value))
            {
                return;
            }
            owner[key] = value;
            OnModified = true;
        }

        private void numQuantum_ValueChanged(object sender, EventArgs e)
        {
            var num = (NumericUpDown)sender;
            WriteValue(_vault["vault"]["storage"]["resources"], (string)num.Tag, (double)num.Value);
        }

        private void numCaps_KeyUp(object sender, KeyEventArgs e)
        {
            var num = (NumericUpDown)sender;
            WriteValue(_vault["vault"]["storage"]["resources"], (string)num.Tag, (double)TypedValue(num));
        }

        private void numLQuantum_ValueChanged(object sender, EventArgs e)
        {
            SetLunchboxes((NumericUpDown)sender, ((NumericUpDown)sender).Value);
        }

        private void numLSimple_KeyUp(object sender, KeyEventArgs e)
        {
            SetLunchboxes((NumericUpDown)sender, TypedValue((NumericUpDown)sender));
        }

        /// <summary>
        /// The vault keeps one entry per lunchbox, its kind's code (the box's Tag) in
        /// LunchBoxesByType. The storage counts follow: Lunchbox for simple and starter boxes,
        /// MrHandy and PetCarrier for the others.
        /// </summary>
        private void SetLunchboxes(NumericUpDown changed, decimal count)
        {
            if (_onLoading)
            {
                return;
            }

            var boxes = new JArray();
            var counts = new int[4];
            foreach (var num in _lunchboxBoxes)
            {
                int kind = Convert.ToInt32(num.Tag);
                counts[kind] = (int)(num == changed ? count : num.Value);
                for (int i = 0; i < counts[kind]; i++)
                {
                    boxes.Add(kind);
                }
            }

            var vault = _vault["vault"];
            var res = vault["storage"]["resources"];
            WriteValue(vault, "LunchBoxesByType", boxes);
            WriteValue(vault, "LunchBoxesCount", boxes.Count);
            WriteValue(res, "Lunchbox", (double)(counts[0] + counts[3]));
            WriteValue(res, "MrHandy", (double)counts[1]);
            WriteValue(res, "PetCarrier", (double)counts[2]);
        }

        private void numVault_ValueChanged(object sender, EventArgs e)
        {
            WriteValue(_vault["vault"], "VaultName", ((int)numVault.Value).ToString("000"));
        }

        private void numVault_KeyUp(object sender, KeyEventArgs e)
        {
            WriteValue(_vault["vault"], "VaultName", ((int)TypedValue(numVault)).ToString("000"));
        }

        private void cbVaultSurvival_CheckedChanged(object sender, EventArgs e)
        {
            WriteValue(_vault["vault"], "VaultMode", cbVaultSurvival.Checked ? "Survival" : "Normal");
        }

        private void cbVaultTheme_SelectedIndexChanged(object sender, EventArgs e)
        {
            WriteValue(_vault["vault"], "VaultTheme", cbVaultTheme.SelectedIndex);
        }

        private void dtGameBegin_ValueChanged(object sender, EventArgs e)
        {
            WriteValue(_vault["timeMgr"], "timeGameBegin", (dtGameBegin.Value.ToUniversalTime().Ticks - TICKS_AT_EPOCH) / TICKS_PER_MILLISECOND);
        }

        #endregion

        #region Dwellers

        /// <summary>
        /// Fills the dweller list, one row per dweller with its JSON in Tag. With keepSelection the
        /// selected dwellers and the scroll position stay as they were.
        /// </summary>
        private void InitDwellersTab(bool keepSelection)
        {
            var selected = keepSelection ? SelectedDwellers().Select(d => (int)d["serializeId"]).ToList() : new List<int>();
            int top = keepSelection && listDwellers.TopItem != null ? listDwellers.TopItem.Index : 0;

            var status = new Dictionary<int, string>();
            foreach (var room in _vault["vault"]["rooms"])
            {
                foreach (var id in room["dwellers"])
                {
                    status[(int)id] = (string)room["type"];
                }
            }
            foreach (var team in _vault["vault"]["wasteland"]["teams"])
            {
                foreach (var id in team["dwellers"])
                {
                    status[(int)id] = "Exploring";
                }
            }
            foreach (var waiting in _vault["dwellerSpawner"]["dwellersWaiting"])
            {
                if (((string)waiting["charType"]).ToLower() == "dweller")
                {
                    status[(int)waiting["dwellerId"]] = "Waiting";
                }
            }

            listDwellers.BeginUpdate();
            listDwellers.Items.Clear();
            foreach (var dweller in _vault["dwellers"]["dwellers"])
            {
                int id = (int)dweller["serializeId"];
                var weapon = ItemDB.GetItem(dweller["equipedWeapon"]);
                var outfit = ItemDB.GetItem(dweller["equipedOutfit"]);
                var pet = dweller["equippedPet"];
                var health = dweller["health"];

                var item = new ListViewItem((string)dweller["name"] + " " + (string)dweller["lastName"]);
                item.Tag = dweller;
                item.SubItems.Add((string)dweller["rarity"]);
                item.SubItems.Add(((int)dweller["experience"]["currentLevel"]).ToString());
                item.SubItems.Add((int)(double)health["healthValue"] + "/" + (int)(double)health["maxHealth"]);
                item.SubItems.Add(((int)(double)dweller["happiness"]["happinessValue"]).ToString());
                item.SubItems.Add(((int)(double)health["radiationValue"]).ToString());
                item.SubItems.Add((int)dweller["gender"] == 1 ? "Female" : "Male");
                for (int i = 1; i <= 7; i++)
                {
                    item.SubItems.Add(((int)dweller["stats"]["stats"][i]["value"]).ToString());
                }
                item.SubItems.Add(weapon == null ? "" : weapon.DisplayName);
                item.SubItems.Add(weapon is ItemWeapon ? ((ItemWeapon)weapon).MinDamage + " - " + ((ItemWeapon)weapon).MaxDamage : "");
                item.SubItems.Add(outfit == null ? "" : outfit.DisplayName);
                item.SubItems.Add(pet == null ? "" : (pet["extraData"] != null ? (string)pet["extraData"]["uniqueName"] + ", " : "") + ItemDB.GetItem(pet).DisplayName);
                item.SubItems.Add(Utils.IsQuestingDweller(_vault, id) ? "Questing" : status.ContainsKey(id) ? status[id] : "");
                item.Selected = selected.Contains(id);
                listDwellers.Items.Add(item);
            }
            listDwellers.EndUpdate();

            if (top < listDwellers.Items.Count)
            {
                listDwellers.TopItem = listDwellers.Items[top];
            }
            listDwellers_SelectedIndexChanged(listDwellers, EventArgs.Empty);
        }

        private List<JToken> SelectedDwellers()
        {
            return listDwellers.SelectedItems.Cast<ListViewItem>().Select(i => (JToken)i.Tag).ToList();
        }

        private void listDwellers_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnDwellerRem.Enabled = btnDwCoffeeBreak.Enabled = listDwellers.SelectedItems.Count > 0;
        }

        private void listDwellers_DoubleClick(object sender, EventArgs e)
        {
            EditSelectedDweller();
        }

        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EditSelectedDweller();
        }

        /// <summary>
        /// The editor works on a copy, which replaces the dweller only when it is confirmed.
        /// </summary>
        private void EditSelectedDweller()
        {
            if (listDwellers.SelectedItems.Count != 1)
            {
                return;
            }

            using (var dialog = new DwellerEditDialog(_vault, SelectedDwellers()[0].DeepClone()))
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    Utils.UpdateDwellerInVault(_vault, dialog.Dweller);
                    InitDwellersTab(true);
                    OnModified = true;
                }
            }
        }

        private void btnDwellerRem_Click(object sender, EventArgs e)
        {
            RemoveSelectedDwellers();
        }

        private void removeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RemoveSelectedDwellers();
        }

        private void RemoveSelectedDwellers()
        {
            var ids = SelectedDwellers().Select(d => (int)d["serializeId"]).ToList();
            if (ids.Count == 0 || MessageBox.Show(this, "Remove " + ids.Count + " dwellers?", "Remove", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            try
            {
                Utils.RemoveDwellersByID(_vault, ids);
                InitDwellersTab(false);
                OnModified = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Error: " + ex.Message, "Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Add new dweller: the blank dweller joins the waiting line.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            AddDweller(JToken.Parse(emptyDwellerJSON));
        }

        private void btnRandomDweller_Click(object sender, EventArgs e)
        {
            var rnd = new Random();
            var dweller = JToken.Parse(emptyDwellerJSON);
            int gender = rnd.Next(1, 3);
            var hairs = ItemDB.GetLookData(gender).Hairs.Keys.ToList();
            var skins = Settings.GetPresetColors("skinColor");
            var hairColors = Settings.GetPresetColors("hairColor");

            dweller["gender"] = gender;
            dweller["hair"] = hairs[rnd.Next(hairs.Count)];
            dweller["skinColor"] = ItemDB.MakeColor(skins[rnd.Next(skins.Length)]);
            dweller["hairColor"] = ItemDB.MakeColor(hairColors[rnd.Next(hairColors.Length)]);
            for (int i = 1; i <= 7; i++)
            {
                dweller["stats"]["stats"][i]["value"] = rnd.Next(1, 11);
            }
            AddDweller(dweller);
        }

        private void AddDweller(JToken dweller)
        {
            if (!Utils.HasWaitingSpace(_vault))
            {
                MessageBox.Show(this, "The waiting line is full!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            Utils.AddDwellerToWaitingLine(_vault, dweller);
            InitDwellersTab(true);
            OnModified = true;
        }

        private void btnNewNamedDweller_Click(object sender, EventArgs e)
        {
            using (var dialog = new NamedDwellerDialog(_vault))
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    InitDwellersTab(true);
                    OnModified = true;
                }
            }
        }

        /// <summary>
        /// Renames the selected dwellers, or all of them when none is selected.
        /// </summary>
        private void btnDwellerRename_Click(object sender, EventArgs e)
        {
            var dwellers = SelectedDwellers();
            if (dwellers.Count == 0)
            {
                dwellers = _vault["dwellers"]["dwellers"].ToList();
            }

            using (var dialog = new RenameDwellersDialog(dwellers))
            {
                if (dialog.ShowDialog(this) == DialogResult.OK && dialog.ChangedCount > 0)
                {
                    InitDwellersTab(true);
                    OnModified = true;
                }
            }
        }

        private void btnFamilyTree_Click(object sender, EventArgs e)
        {
            if (listDwellers.SelectedItems.Count != 1)
            {
                MessageBox.Show(this, "Select one dweller.", "Relations", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            using (var dialog = new DwellerRelationsDialog(_vault, SelectedDwellers()[0]))
            {
                dialog.ShowDialog(this);
            }
        }

        private void btnDwCoffeeBreak_Click(object sender, EventArgs e)
        {
            SendSelectedToCoffeeBreak();
        }

        private void sendToCoffeeBreakToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendSelectedToCoffeeBreak();
        }

        /// <summary>
        /// Takes the selected dwellers out of their rooms, room slots and partner pairs, unassigned.
        /// </summary>
        private void SendSelectedToCoffeeBreak()
        {
            try
            {
                var dwellers = SelectedDwellers();
                var ids = dwellers.Select(d => (int)d["serializeId"]).ToList();
                foreach (var room in _vault["vault"]["rooms"])
                {
                    room["dwellers"] = new JArray(room["dwellers"].Where(id => !ids.Contains((int)id)));
                    if (room["slots"] != null)
                    {
                        room["slots"] = new JArray(room["slots"].Where(slot => !(slot is JObject && slot["dwellerID"] != null && ids.Contains((int)slot["dwellerID"]))));
                    }
                    if (room["partners"] != null)
                    {
                        room["partners"] = new JArray(room["partners"].Where(pair => !ids.Contains((int)pair["m"]) && !ids.Contains((int)pair["f"])));
                    }
                }
                foreach (var dweller in dwellers)
                {
                    dweller["assigned"] = false;
                    dweller["savedRoom"] = -1;
                }

                InitDwellersTab(true);
                OnModified = true;
                MessageBox.Show(this, ids.Count + " dwellers sent to coffee break!", "Ok", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Error: " + ex.Message, "Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void listVaultStorage_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            ItemSelectorDialog.SortByColumn((ListView)sender, e.Column);
        }

        private void listVaultStorage_MouseHover(object sender, EventArgs e)
        {
            ((ListView)sender).Focus();
        }

        #endregion

        #region Storage

        /// <summary>
        /// One row per kind of item with its count, and one per pet; Tag holds the row's entries.
        /// </summary>
        private void InitStorageTab()
        {
            listVaultStorage.BeginUpdate();
            listVaultStorage.Items.Clear();
            var rows = new Dictionary<string, ListViewItem>();
            foreach (var entry in _vault["vault"]["inventory"]["items"])
            {
                string key = (string)entry["type"] + "/" + (string)entry["id"];
                bool isPet = ((string)entry["type"]).ToLower() == "pet";
                if (!isPet && rows.ContainsKey(key))
                {
                    var row = rows[key];
                    ((List<JToken>)row.Tag).Add(entry);
                    row.SubItems[3].Text = ((List<JToken>)row.Tag).Count.ToString();
                    continue;
                }

                var item = ItemDB.GetItem(entry);
                if (item.Description == null)
                {
                    item.BuildDescriptionText();
                }
                var extra = entry["extraData"];
                var newRow = new ListViewItem((string)entry["type"]);
                newRow.Tag = new List<JToken> { entry };
                newRow.SubItems.Add(isPet && extra != null ? (string)extra["uniqueName"] + " (" + item.DisplayName + ")" : item.DisplayName);
                newRow.SubItems.Add(item.Rarity.ToString());
                newRow.SubItems.Add("1");
                newRow.SubItems.Add(isPet && extra != null ? item.Description + ", " + (string)extra["bonus"] + " " + (string)extra["bonusValue"] : item.Description);
                listVaultStorage.Items.Add(newRow);
                if (!isPet)
                {
                    rows.Add(key, newRow);
                }
            }
            listVaultStorage.EndUpdate();
            listVaultStorage_SelectedIndexChanged(listVaultStorage, EventArgs.Empty);
        }

        private bool IsPetRow(ListViewItem row)
        {
            return ((string)((List<JToken>)row.Tag)[0]["type"]).ToLower() == "pet";
        }

        private void listVaultStorage_SelectedIndexChanged(object sender, EventArgs e)
        {
            var rows = listVaultStorage.SelectedItems;
            btnStorageRemove.Enabled = rows.Count > 0;
            btnStorageEditPet.Enabled = rows.Count == 1 && IsPetRow(rows[0]);
            groupVaultStorageNum.Enabled = rows.Count == 1 && !IsPetRow(rows[0]);
            if (groupVaultStorageNum.Enabled)
            {
                bool loading = _onLoading;
                _onLoading = true;
                numStorageItem.Value = ((List<JToken>)rows[0].Tag).Count;
                _onLoading = loading;
            }
        }

        private void numStorageItem_ValueChanged(object sender, EventArgs e)
        {
            SetStorageCount((int)numStorageItem.Value);
        }

        private void numStorageItem_Leave(object sender, EventArgs e)
        {
            SetStorageCount((int)TypedValue(numStorageItem));
        }

        /// <summary>
        /// Adds copies of the selected row's item, or removes entries, until the storage holds
        /// count of them.
        /// </summary>
        private void SetStorageCount(int count)
        {
            if (_onLoading || listVaultStorage.SelectedItems.Count != 1)
            {
                return;
            }

            var row = listVaultStorage.SelectedItems[0];
            var entries = (List<JToken>)row.Tag;
            var items = (JArray)_vault["vault"]["inventory"]["items"];
            if (count == entries.Count)
            {
                return;
            }
            while (entries.Count < count)
            {
                var copy = entries[0].DeepClone();
                items.Add(copy);
                entries.Add(copy);
            }
            while (entries.Count > count)
            {
                entries[entries.Count - 1].Remove();
                entries.RemoveAt(entries.Count - 1);
            }
            row.SubItems[3].Text = count.ToString();
            OnModified = true;
        }

        private void btnAddStorage_Click(object sender, EventArgs e)
        {
            ItemDB.ItemDialog.SetFilter(ItemFilter.Weapons | ItemFilter.Outfits | ItemFilter.Pets | ItemFilter.Junk);
            ItemDB.ItemDialog.SetNoneEnable(false);
            ItemDB.ShowItemSelector(this, "storage", true);
        }

        /// <summary>
        /// The item browser's answer to Add item: count entries of the item go into the storage; a
        /// pet gets a random name and its first buff at its lowest value.
        /// </summary>
        private void ItemDialog_ItemSelected(ItemBase item, int count, object tag)
        {
            if ((string)tag != "storage" || item == null || _vault == null)
            {
                return;
            }

            var items = (JArray)_vault["vault"]["inventory"]["items"];
            for (int i = 0; i < count; i++)
            {
                var entry = new JObject();
                entry["id"] = item.ID;
                entry["type"] = item.ItemTypeID;
                entry["hasBeenAssigned"] = false;
                entry["hasRandonWeaponBeenAssigned"] = false;
                var pet = item as ItemPet;
                if (pet != null)
                {
                    entry["extraData"] = new JObject
                    {
                        ["uniqueName"] = ItemDB.GetRandomPetName(pet.PetType),
                        ["bonus"] = pet.Buffs[0].Effect.ToString(),
                        ["bonusValue"] = pet.Buffs[0].Min
                    };
                }
                items.Add(entry);
            }
            InitStorageTab();
            OnModified = true;
        }

        private void btnStorageRemove_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem row in listVaultStorage.SelectedItems)
            {
                foreach (var entry in (List<JToken>)row.Tag)
                {
                    entry.Remove();
                }
            }
            InitStorageTab();
            OnModified = true;
        }

        private void btnStorageEditPet_Click(object sender, EventArgs e)
        {
            if (listVaultStorage.SelectedItems.Count != 1 || !IsPetRow(listVaultStorage.SelectedItems[0]))
            {
                return;
            }

            using (var dialog = new PetEditDialog(((List<JToken>)listVaultStorage.SelectedItems[0].Tag)[0]))
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    InitStorageTab();
                    OnModified = true;
                }
            }
        }

        private void listVaultStorage_DoubleClick(object sender, EventArgs e)
        {
            if (btnStorageEditPet.Enabled)
            {
                btnStorageEditPet_Click(sender, e);
            }
            else if (groupVaultStorageNum.Enabled)
            {
                numStorageItem.Focus();
            }
        }

        /// <summary>
        /// Reads a file written by Tools > Export storage (ItemID, Type, PetType, PetBonusType,
        /// PetBonusValue, PetName) and adds its items to the storage.
        /// </summary>
        private void btnImportStorage_Click(object sender, EventArgs e)
        {
            using (var fDlg = new OpenFileDialog())
            {
                fDlg.Filter = "CSV (*.csv)|*.csv|All files (*.*)|*.*";
                if (fDlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                try
                {
                    var added = new List<JToken>();
                    foreach (var line in System.IO.File.ReadAllLines(fDlg.FileName).Skip(1).Where(l => l.Length > 0))
                    {
                        var fields = CSV.SplitRow(line);
                        var entry = new JObject();
                        entry["id"] = fields[0];
                        entry["type"] = fields[1];
                        if (fields[1].ToLower().Contains("pet") && fields[5].Length > 0)
                        {
                            entry["extraData"] = new JObject
                            {
                                ["uniqueName"] = fields[5],
                                ["bonus"] = fields[3],
                                ["bonusValue"] = double.Parse(fields[4], System.Globalization.CultureInfo.InvariantCulture)
                            };
                        }
                        added.Add(entry);
                    }

                    var items = (JArray)_vault["vault"]["inventory"]["items"];
                    added.ForEach(items.Add);
                    InitStorageTab();
                    OnModified = true;
                    MessageBox.Show(this, added.Count + " items imported!", "Import", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, "Failed to import: " + ex.Message, "Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #endregion

        #region Abort children [VM]

        private void btnBreed_Click(object sender, EventArgs e)
        {
            try
            {
                #region Find those who need to breed

                JArray rooms = (JArray)_vault["vault"]["rooms"];

                List<int> relationsIds = new List<int>();

                for (int i = 0; i < rooms.Count; ++i)
                {
                    JToken room = rooms[i];
                    if (((string)room["type"]) != "LivingQuarters") continue;
                    if (room["currentState"] == null) continue;
                    JToken cState = room["currentState"];
                    if (cState["breedingTaskId"] == null) continue;

                    relationsIds.Add((int)cState["breedingTaskId"]);
                }

                #endregion

                #region Find tasks with, above, ids and fix those

                int changed = 0;

                JToken taskMgr = _vault["taskMgr"];
                double CurrentTime = (double)taskMgr["time"];
                JArray tasks = (JArray)taskMgr["tasks"];

                for(int i = 0; i < tasks.Count; ++i)
                {
                    JToken task = tasks[i];
                    int id = (int)task["id"];
                    if(relationsIds.Contains(id))
                    {
                        task["startTime"] = CurrentTime;
                        task["endTime"] = CurrentTime + 1;
                        ++changed;
                    }
                }

                #endregion

                OnModified = true;
                MessageBox.Show(this, "Done for " + changed + " relations.", "Done", MessageBoxButtons.OK, MessageBoxIcon.Information);
            } catch(Exception exc)
            {
                MessageBox.Show(this, "Error: " + exc.Message, "Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnHaveBabies_Click(object sender, EventArgs e)
        {
            try
            {
                #region Find those who need to breed

                JArray rooms = (JArray)_vault["vault"]["rooms"];

                List<int> relationsIds = new List<int>();

                for (int i = 0; i < rooms.Count; ++i)
                {
                    var room = rooms[i];
                    if (room["partners"] == null) continue;
                    var texm = (JArray)room["partners"];
                    for(int tx = 0; tx < texm.Count; ++tx)
                    {
                        var olapa = texm[tx];
                        if (olapa["t"] == null) continue;
                        int id = (int)olapa["t"];
                        relationsIds.Add(id);
                    }
                }

                #endregion

                #region Find tasks with, above, ids and fix those

                int changed = 0;

                JToken taskMgr = _vault["taskMgr"];
                double CurrentTime = (double)taskMgr["time"];
                JArray tasks = (JArray)taskMgr["tasks"];

                for (int i = 0; i < tasks.Count; ++i)
                {
                    JToken task = tasks[i];
                    int id = (int)task["id"];
                    if (relationsIds.Contains(id))
                    {
                        task["startTime"] = CurrentTime;
                        task["endTime"] = CurrentTime + 1;
                        ++changed;
                    }
                }

                #endregion

                OnModified = true;
                MessageBox.Show(this, "Done for " + changed + " dwellers.", "Done", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception exc)
            {
                MessageBox.Show(this, "Error: " + exc.Message, "Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGrowAllChildren_Click(object sender, EventArgs e)
        {
            try
            {
                #region Find those who need to breed

                JArray rooms = (JArray)_vault["vault"]["rooms"];

                List<int> taskIds = new List<int>();

                for (int i = 0; i < rooms.Count; ++i)
                {
                    JToken room = rooms[i];
                    if (room["children"] == null) continue;
                    JArray texm = (JArray)room["children"];
                    for (int tx = 0; tx < texm.Count; ++tx)
                    {
                        JToken olapa = texm[tx];
                        if (olapa["taskID"] == null) continue;
                        int id = (int)olapa["taskID"];
                        taskIds.Add(id);
                    }
                }

                #endregion

                #region Find tasks with, above, ids and fix those

                int changed = 0;

                JToken taskMgr = _vault["taskMgr"];
                double CurrentTime = (double)taskMgr["time"];
                JArray tasks = (JArray)taskMgr["tasks"];

                for (int i = 0; i < tasks.Count; ++i)
                {
                    JToken task = tasks[i];
                    int id = (int)task["id"];
                    if (taskIds.Contains(id))
                    {
                        task["startTime"] = CurrentTime;
                        task["endTime"] = CurrentTime + 1;
                        ++changed;
                    }
                }

                #endregion

                OnModified = true;
                MessageBox.Show(this, "Done for " + changed + " dwellers.", "Done", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception exc)
            {
                MessageBox.Show(this, "Error: " + exc.Message, "Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAbortAllChildren_Click(object sender, EventArgs e)
        {
            try
            {
                JArray dwellers = (JArray)_vault["dwellers"]["dwellers"];

                int amount = 0;

                for (int i = 0; i < dwellers.Count; ++i)
                {
                    JToken dweller = dwellers[i];
                    if(dweller["pregnant"] != null && (bool)dweller["pregnant"])
                    {
                        dweller["pregnant"] = false;
                        dweller["babyReady"] = false;
                        ++amount;
                    }
                }

                OnModified = true;
                MessageBox.Show(this, "Done for " + amount + " dwellers.", "Done", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception exc)
            {
                MessageBox.Show(this, "Error: " + exc.Message, "Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAch_Click(object sender, EventArgs e)
        {
            try
            {
                JArray objsInProgress = (JArray)_vault["vault"]["Achievements"]["objectivesInProgress"];

                for (int i = 0; i < objsInProgress.Count; ++i)
                {
                    objsInProgress[i]["completed"] = true;
                }

                OnModified = true;
                MessageBox.Show(this, "Achievements completed!", "Ok", MessageBoxButtons.OK, MessageBoxIcon.Information);
            } catch (Exception exc)
            {
                MessageBox.Show(this, "Error: " + exc.Message, "Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Fix happiness

        private void btnFixHappiness_Click(object sender, EventArgs e)
        {
            try
            {
                var hapny = _vault["happinessManager"];
                if (hapny["vault"] != null && hapny["vault"] is JArray)
                {
                    hapny["vault"] = FixHappinessArray((JArray)hapny["vault"]);
                }

                if (hapny["rooms"] != null && hapny["rooms"] is JArray)
                {
                    var rooms = (JArray)hapny["rooms"];
                    for (int i = 0; i < rooms.Count; ++i)
                    {
                        int vID = (int)rooms[i];
                        var vKey = "room" + vID;
                        if (hapny[vKey] != null && hapny[vKey] is JArray)
                        {
                            hapny[vKey] = FixHappinessArray((JArray)hapny[vKey]);
                        }
                    }
                }

                if (hapny["dwellers"] != null && hapny["dwellers"] is JArray)
                {
                    var dwars = (JArray)hapny["dwellers"];
                    for (int i = 0; i < dwars.Count; ++i)
                    {
                        int vID = (int)dwars[i];
                        var vKey = "dweller" + vID;
                        if (hapny[vKey] != null && hapny[vKey] is JArray)
                        {
                            hapny[vKey] = FixHappinessArray((JArray)hapny[vKey]);
                        }
                    }
                }

                OnModified = true;
                MessageBox.Show(this, "Happiness fixed!", "Done", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception exc)
            {
                MessageBox.Show(this, "Failed to fix happiness: " + exc.Message, "Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private JArray FixHappinessArray(JArray source)
        {
            JArray result = new JArray();
            for (int i = 0; i < source.Count; ++i)
            {
                var fMh = source[i];
                if ((int)fMh["type"] == -5) continue;
                result.Add(fMh);
            }

            return result;
        }

        #endregion

        #region Max HP

        private void btnRecalculateMaxHP_Click(object sender, EventArgs e)
        {
            try
            {
                var dwellers = (JArray)_vault["dwellers"]["dwellers"];

                var maxHpBonus = (int)numMaxHpBonus.Value;
                var maxHpFixed = (int)numMaxHpFixed.Value;
                var setHealth = cbMaxHpSetHealth.Checked;

                for (int i = 0; i < dwellers.Count; ++i)
                {
                    var dCurrent = dwellers[i];
                    var level = (int)dCurrent["experience"]["currentLevel"];
                    level -= 1;
                    float hp = 105;
                    if (level > 0)
                    {
                        int endurance = 0;

                        if (rbMaxHpDweller.Checked)
                        {
                            endurance = (int)dCurrent["stats"]["stats"][3]["value"];
                            endurance += maxHpBonus;
                        }
                        else if(rbMaxHpFixed.Checked)
                        {
                            endurance = maxHpFixed;
                        }

                        float hpRaisePerLevel = 2.5f + (endurance / 2f);
                        float thpNew = 105 + (hpRaisePerLevel * level);
                        if (thpNew > 644)
                        {
                            thpNew = 644;
                        }
                        hp = thpNew;
                    }


                    var health = dCurrent["health"];
                    health["maxHealth"] = hp;
                    if(setHealth)
                    {
                        health["healthValue"] = hp;
                    }
                    dCurrent["health"] = health;
                }
                InitDwellersTab(true);
                OnModified = true;
                MessageBox.Show(this, "Dweller max HPs updated!", "Done", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception exc)
            {
                MessageBox.Show(this, "Failed to update max HPs: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Completed quests

        private void InitQuestsTab()
        {
            try
            {
                var questHolder = _vault["completedQuestDataManager"];
                JArray quests = (JArray)questHolder["completedQuests"];

                listCompletedQuests.Items.Clear();
                for (int i = 0; i < quests.Count; ++i)
                {
                    var entry = new QuestListItemEntry();
                    entry.ID = (string)quests[i];

                    if (ItemDB.QuestNameLookup.ContainsKey(entry.ID))
                    {
                        entry.Name = ItemDB.QuestNameLookup[entry.ID];
                    }

                    listCompletedQuests.Items.Add(entry);
                }

                var spQuest = questHolder["standaloneQuestPicker"];
                if (spQuest != null && spQuest["currentStandalone"] != null)
                {
                    questPickerStandalone.QuestID = (string)spQuest["currentStandalone"];
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(this, "Failed to load \"Quests tab\", error: " + e.Message, "Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void questPickerStandalone_QuestChanged(string newID)
        {
            if (_vault["completedQuestDataManager"]["standaloneQuestPicker"] == null)
                _vault["completedQuestDataManager"]["standaloneQuestPicker"] = new JObject();
            _vault["completedQuestDataManager"]["standaloneQuestPicker"]["currentStandalone"] = newID;
            OnModified = true;
        }

        private void btnCquestRemove_Click(object sender, EventArgs e)
        {
            if(listCompletedQuests.SelectedIndex > -1)
            {
                var i = listCompletedQuests.SelectedIndex - 1;
                if (i < 0) i = 0;

                listCompletedQuests.Items.RemoveAt(listCompletedQuests.SelectedIndex);
                UpdateQuestsListInSave();

                if (listCompletedQuests.Items.Count > 0)
                    listCompletedQuests.SelectedIndex = i;
                else
                    listCompletedQuests.SelectedIndex = -1;
            }
        }

        private void UpdateQuestsListInSave()
        {
            JArray newList = new JArray();

            foreach (QuestListItemEntry i in listCompletedQuests.Items)
            {
                newList.Add(i.ID);
            }

            _vault["completedQuestDataManager"]["completedQuests"] = newList;
            OnModified = true;
        }

        private void btnAddQuest_Click(object sender, EventArgs e)
        {
            var l = new List<string>();
            foreach (QuestListItemEntry i in listCompletedQuests.Items)
            {
                l.Add(i.ID);
            }

            using (var questSelect = new QuestSelectForm(l))
            {
                if (questSelect.ShowDialog(this) == DialogResult.OK)
                {
                    foreach(string i in questSelect.SelectedIDs)
                    {
                        var entry = new QuestListItemEntry();
                        entry.ID = i;

                        if (ItemDB.QuestNameLookup.ContainsKey(entry.ID))
                        {
                            entry.Name = ItemDB.QuestNameLookup[entry.ID];
                        }

                        listCompletedQuests.Items.Add(entry);
                    }

                    UpdateQuestsListInSave();
                }
            }
        }

        private void listCompletedQuests_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnCquestRemove.Enabled = listCompletedQuests.SelectedIndex > -1;
        }

        #endregion

        #region Recipes

        private void InitRecipesTab()
        {
            _recipesList.Clear();

            List<string> l = new List<string>();
            try
            {
                JArray any = (JArray)_vault["survivalW"]["recipes"];
                for (int i = 0; i < any.Count; ++i) l.Add((string)any[i]);
            } catch (Exception)
            {
                MessageBox.Show(this, "Failed to load recipes!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            foreach (ItemBase i in ItemDB.Weapons)
            {
                if(i.CanBeRecipe)
                    _recipesList.Add(i, l.Contains(i.ID));
            }

            foreach (ItemBase i in ItemDB.Outfits)
            {
                if (i.CanBeRecipe)
                    _recipesList.Add(i, l.Contains(i.ID));
            }

            LoadRecipesList(string.Empty);
        }

        private void LoadRecipesList(string filter)
        {
            _suspendRecipeCommit = true;

            string selected = null;
            if (cbListRecipes.SelectedIndex != -1)
            {
                selected = ((ItemBase)cbListRecipes.Items[cbListRecipes.SelectedIndex]).ID;
            }

            cbListRecipes.Items.Clear();
            var list = _recipesList.ToList();
            list.Sort(delegate(KeyValuePair<ItemBase, bool> pair1,
                           KeyValuePair<ItemBase, bool> pair2) {
                return pair1.Key.DisplayName.CompareTo(pair2.Key.DisplayName);
            });
            foreach(var pair in list)
            {
                if(pair.Key.DisplayName.ToLower().Contains(filter.ToLower()))
                {
                    if(pair.Key is ItemWeapon && cbRecWeapons.Checked ||
                        pair.Key is ItemOutfit && cbRecOutfits.Checked)
                    {
                        cbListRecipes.Items.Add(pair.Key, pair.Value);

                        if (!String.IsNullOrEmpty(selected) && pair.Key.ID == selected)
                        {
                            cbListRecipes.SelectedIndex = cbListRecipes.Items.Count - 1;
                            selected = null;
                        }
                    }
                }
            }

            _suspendRecipeCommit = false;
        }

        private void cbListRecipes_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (_suspendRecipeCommit) return;

            CommitRecipeList(e.Index, e.NewValue == CheckState.Checked);
            OnModified = true;
        }

        private void CommitRecipeList(int? indexChange, bool newValue)
        {
            for(int i = 0; i < cbListRecipes.Items.Count; ++i)
            {
                ItemBase item = (ItemBase)cbListRecipes.Items[i];
                if(indexChange != null && indexChange == i)
                {
                    if (_recipesList.ContainsKey(item))
                        _recipesList[item] = newValue;
                    else
                        _recipesList.Add(item, newValue);
                    continue;
                }

                if (_recipesList.ContainsKey(item))
                    _recipesList[item] = cbListRecipes.GetItemChecked(i);
                else
                    _recipesList.Add(item, cbListRecipes.GetItemChecked(i));
            }

            JArray newRecipeList = new JArray();
            foreach(var entry in _recipesList)
            {
                if(entry.Value)
                {
                    newRecipeList.Add(entry.Key.ID);
                }
            }
            _vault["survivalW"]["recipes"] = newRecipeList;
        }

        private void btnRecAll_Click(object sender, EventArgs e)
        {
            OnModified = true;

            _suspendRecipeCommit = true;
            for (int i = 0; i < cbListRecipes.Items.Count; ++i)
            {
                cbListRecipes.SetItemChecked(i, true);
            }
            _suspendRecipeCommit = false;

            CommitRecipeList(null, false);
        }

        private void btnRecipeLockAll_Click(object sender, EventArgs e)
        {
            OnModified = true;

            _suspendRecipeCommit = true;
            for (int i = 0; i < cbListRecipes.Items.Count; ++i)
            {
                cbListRecipes.SetItemChecked(i, false);
            }
            _suspendRecipeCommit = false;

            CommitRecipeList(null, false);
        }

        private void tbRecipeFilter_KeyUp(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                LoadRecipesList(tbRecipeFilter.Text);
            }
        }

        private void tbRecipeFilter_Leave(object sender, EventArgs e)
        {
            LoadRecipesList(tbRecipeFilter.Text);
        }

        private void cbRecOutfits_CheckedChanged(object sender, EventArgs e)
        {
            LoadRecipesList(tbRecipeFilter.Text);
        }

        #endregion

        #region Mr Handies

        private void InitMrHandyTab()
        {
            try
            {
                listHandy.Items.Clear();

                #region Dictionary building

                Dictionary<int, JToken> rDict = new Dictionary<int, JToken>();
                {
                    JArray rooms = (JArray)_vault["vault"]["rooms"];

                    for (int i = 0; i < rooms.Count; ++i)
                    {
                        JToken creps = rooms[i];
                        JArray crArray = (JArray)creps["mrHandyList"];

                        for (int cri = 0; cri < crArray.Count; ++cri)
                        {
                            int sId = (int)crArray[cri];
                            rDict.Add(sId, creps);
                        }
                    }
                }

                #endregion

                if (_vault["dwellers"]["actors"] == null)
                    _vault["dwellers"]["actors"] = new JArray();

                JArray actors = (JArray)_vault["dwellers"]["actors"];

                Dictionary<int, List<ListViewItem>> wdd = new Dictionary<int, List<ListViewItem>>();

                int nu = 0;
                for (int i = 0; i < actors.Count; ++i)
                {
                    JToken ai = actors[i];
                    if (ai["characterType"] == null) continue;
                    if ((int)ai["characterType"] != 2) continue;

                    string loc = string.Empty;

                    int rownum = int.MaxValue;

                    int ser = (int)ai["serializeId"];
                    if (rDict.ContainsKey(ser))
                    {
                        JToken ai_room = rDict[ser];
                        rownum = (int)ai_room["row"];
                        string roomType = (string)ai_room["type"];
                        loc += rownum + 1 + ". row, \"" + roomType + "\"";
                    }
                    else loc += "Waiting outside";
                    if ((ai["death"] != null && (bool)ai["death"]) || ((int)ai["health"] <= 0)) loc += ", Dead";
                    var any = MakeHandyListViewItem(++nu, (string)ai["name"], loc, (int)ai["health"]);
                    any.Tag = ai;

                    List<ListViewItem> wr = null;
                    if (wdd.ContainsKey(rownum))
                    {
                        wr = wdd[rownum];
                    }
                    else
                    {
                        wr = new List<ListViewItem>();
                        wdd.Add(rownum, wr);
                    }

                    wr.Add(any);
                }

                int[] wm = wdd.Keys.ToArray();
                Array.Sort<int>(wm);
                for (int i = 0; i < wm.Length; ++i)
                {
                    foreach (ListViewItem k in wdd[wm[i]]) listHandy.Items.Add(k);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(this, "Failed to load MrHandies: \"" + e.Message + "\"", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private ListViewItem MakeHandyListViewItem(int num, string name, string location, int hp)
        {
            var newList = new ListViewItem(num.ToString())
            {
                SubItems =
                {
                    name,
                    location,
                    hp.ToString() + "/5000"
                }
            };

            return newList;
        }

        private void btnHealAllHandy_Click(object sender, EventArgs e)
        {
            int n = 0;
            foreach (ListViewItem item in listHandy.Items)
            {
                JToken hnd = (JToken)item.Tag;
                if ((int)hnd["health"] < 5000)
                {
                    ++n;
                    hnd["health"] = 5000;
                    item.SubItems[3].Text = ((int)hnd["health"]).ToString() + "/5000";
                }
            }
            if (n > 0) OnModified = true;
            MessageBox.Show(this, n.ToString() + " healed!", "Removed", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void listHandy_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnRemoveSelectedHandy.Enabled = listHandy.SelectedIndices.Count > 0;
        }

        private void btnRemoveSelectedHandy_Click(object sender, EventArgs e)
        {
            var handyIDS = new List<int>();
            foreach (ListViewItem item in listHandy.SelectedItems)
            {
                handyIDS.Add((int)((JToken)item.Tag)["serializeId"]);
                listHandy.Items.Remove(item);
            }
            if (handyIDS.Count > 0) OnModified = true;
            Utils.RemoveActorIDs(_vault, handyIDS);
        }

        private void btnRemoveDeadHandy_Click(object sender, EventArgs e)
        {
            var handyIDS = new List<int>();
            var handyRemv = new List<ListViewItem>();
            foreach (ListViewItem item in listHandy.Items)
            {
                JToken hnd = (JToken)item.Tag;
                if ((hnd["death"] != null && (bool)hnd["death"]) || ((int)hnd["health"] <= 0))
                {
                    handyIDS.Add((int)hnd["serializeId"]);
                    handyRemv.Add(item);
                }
            }
            foreach (ListViewItem item in handyRemv) listHandy.Items.Remove(item);
            if (handyIDS.Count > 0) OnModified = true;
            Utils.RemoveActorIDs(_vault, handyIDS);
            MessageBox.Show(this, handyIDS.Count.ToString() + " removed!", "Removed", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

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
    }
}
