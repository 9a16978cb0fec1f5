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
