/*
 * Adds the vault-wide actions of the edit form: CSV exports of dwellers, storage and vault
 * statistics, bulk edits of dwellers, wasteland teams, objectives, rooms and rocks, and JSON
 * export and import of the whole save. The handlers read and change the shared _vault JSON tree in
 * place, and the edits set OnModified once their changes are made. The three exports share one
 * pattern: a SaveFileDialog picks the file, a CSV gets a header row and then one row per record,
 * each ended by NextRow, and SaveToFile writes it. Each handler catches its own exceptions, such
 * as a missing key or a failed cast, and shows them in a message box. Changes made before the
 * failure stay in the tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using FSSE;
using FSSE.StringReplacer;

namespace FSSEWinSimple
{
    public partial class EditScreen : Form, FSSE.LayoutEditor.OnModificationListener
    {
        /// <summary>
        /// Writes one CSV row per dweller. Room, exploring and waiting-line facts live in other
        /// parts of the save, so three lookups keyed by dweller id are built first and read while
        /// the rows are written.
        /// </summary>
        void btnCsvDwellers_Click(object sender, EventArgs e)
        {
            // Any missing key, failed cast or duplicate id lands in the catch below, which resets
            // the cursor and shows the message. In that case no file is written.
            try
            {
                using (var fDlg = new SaveFileDialog())
                {
                    fDlg.Filter = "CSV (*.csv)|*.csv|All files (*.*)|*.*";
                    // The suggested name comes from the loaded vault file's name without its
                    // extension, so "Vault1.sav" becomes "Vault1_dwellers.csv".
                    fDlg.FileName = System.IO.Path.GetFileNameWithoutExtension(_vaultFile) + "_dwellers.csv";
                    var dlgResult = fDlg.ShowDialog(this);
                    if (dlgResult == DialogResult.OK)
                    {
                        // The wait cursor is reset both after a successful save and in the catch,
                        // so it does not stay on after an error.
                        this.Cursor = Cursors.WaitCursor;
                        //Process
                        var csv = new CSV();

                        // The header order below must match the order in which each dweller row
                        // adds its cells further down. Reordering one side without the other
                        // shifts every column.
                        csv.AddColumnData("ID");
                        csv.AddColumnData("Name");
                        csv.AddColumnData("LastName");
                        csv.AddColumnData("Happiness");
                        csv.AddColumnData("Health");
                        csv.AddColumnData("MaxHealth");
                        csv.AddColumnData("Rad");
                        csv.AddColumnData("Level");
                        csv.AddColumnData("XP");
                        csv.AddColumnData("Gender");
                        csv.AddColumnData("Rarity");
                        csv.AddColumnData("S");
                        csv.AddColumnData("P");
                        csv.AddColumnData("E");
                        csv.AddColumnData("C");
                        csv.AddColumnData("I");
                        csv.AddColumnData("A");
                        csv.AddColumnData("L");
                        csv.AddColumnData("WeaponID");
                        csv.AddColumnData("OutfitID");
                        csv.AddColumnData("PetID");
                        csv.AddColumnData("PetType");
                        csv.AddColumnData("PetName");
                        csv.AddColumnData("Pet_Bonus");
                        csv.AddColumnData("Pet_BonusValue");
                        csv.AddColumnData("Room");
                        csv.AddColumnData("Exploring");
                        csv.AddColumnData("InQueue");
                        csv.AddColumnData("ParentID1");
                        csv.AddColumnData("ParentID2");
                        csv.AddColumnData("RoomName");
                        csv.AddColumnData("RoomColumn");
                        csv.AddColumnData("RoomRow");
                        // NextRow ends the header row. Each dweller row ends the same way.
                        csv.NextRow();

                        //Get Dwellers Rooms
                        var dwellerByRoom = new Dictionary<int, string>();
                        // Keyed by dweller id, not by room. dwellerByRoom holds only the room
                        // type, while this map also keeps the room's column and row for the last
                        // three columns.
                        var mapByRoomName = new Dictionary<int, Tuple<string, int, int>>(); //[SerializeID] = (RoomName, Col, Row)
                        var jRooms = (JArray)_vault["vault"]["rooms"];
                        // Dictionary.Add throws on a key it already holds. A dweller id listed in
                        // two rooms, or twice in one room, therefore aborts the whole export
                        // through the catch.
                        for (int i = 0; i < jRooms.Count; i++)
                        {
                            JToken jR = jRooms[i];
                            var jDd = (JArray)jR["dwellers"];
                            for (int j = 0; j < jDd.Count; j++)
                            {
                                int id = (int)jDd[j];
                                dwellerByRoom.Add(id, (string)jR["type"]);
                                mapByRoomName.Add(id, new Tuple<string, int, int>((string)jR["type"], (int)jR["col"], (int)jR["row"]));
                            }
                        }

                        //Exploring
                        var dwellerOnWasteland = new List<int>();
                        // Dwellers on any wasteland team count as exploring. An empty team adds
                        // nothing, and an id found in several teams is stored once.
                        var jTeams = (JArray)_vault["vault"]["wasteland"]["teams"];
                        for (int i = 0; i < jTeams.Count; i++)
                        {
                            var dd = (JArray)jTeams[i]["dwellers"];
                            // The Count check only skips the inner loop for empty teams. The loop
                            // would do nothing for them anyway.
                            if (dd.Count > 0)
                            {
                                for (int j = 0; j < dd.Count; j++)
                                {
                                    var id = (int)dd[j];
                                    if (!dwellerOnWasteland.Contains(id))
                                        dwellerOnWasteland.Add(id);
                                }
                            }
                        }

                        //Waiting Line
                        var dwellerWaiting = new List<int>();
                        // Only waiting-line entries whose charType contains "dweller" in any case
                        // are taken. Other entries are skipped, so their lack of a dwellerId key
                        // is never read.
                        var jDw = (JArray)_vault["dwellerSpawner"]["dwellersWaiting"];
                        for (int i = 0; i < jDw.Count; i++)
                        {
                            var w = jDw[i];
                            if (((string)w["charType"]).ToLower().Contains("dweller"))
                            {
                                var id = (int)w["dwellerId"];
                                if (!dwellerWaiting.Contains(id))
                                    dwellerWaiting.Add(id);
                            }
                        }

                        //Dwellers
                        var jD = (JArray)_vault["dwellers"]["dwellers"];
                        // Rows follow the order of the save's dwellers array, not the order of
                        // ids.
                        for (int i = 0; i < jD.Count; i++)
                        {
                            var dwJson = jD[i];

                            //Add Data
                            csv.AddColumnData(((int)dwJson["serializeId"]).ToString());
                            csv.AddColumnData((string)dwJson["name"]);
                            csv.AddColumnData((string)dwJson["lastName"]);
                            // These values are written through JToken.ToString, so they appear as
                            // the save stores them. A fractional health such as 85.5 keeps its
                            // decimals.
                            csv.AddColumnData(dwJson["happiness"]["happinessValue"].ToString());
                            csv.AddColumnData(dwJson["health"]["healthValue"].ToString());
                            csv.AddColumnData(dwJson["health"]["maxHealth"].ToString());
                            csv.AddColumnData(dwJson["health"]["radiationValue"].ToString());
                            csv.AddColumnData(dwJson["experience"]["currentLevel"].ToString());
                            csv.AddColumnData(dwJson["experience"]["experienceValue"].ToString());
                            // A gender of 1 is written as Female. Any other number, including 0 or
                            // 2, is written as Male.
                            csv.AddColumnData((int)dwJson["gender"] == 1 ? "Female" : "Male");
                            csv.AddColumnData((string)dwJson["rarity"]);
                            // The stats array is read from index 1 to 7, one entry per S, P, E, C,
                            // I, A, L column. Index 0 is not exported.
                            csv.AddColumnData(((int)dwJson["stats"]["stats"][1]["value"]).ToString());
                            csv.AddColumnData(((int)dwJson["stats"]["stats"][2]["value"]).ToString());
                            csv.AddColumnData(((int)dwJson["stats"]["stats"][3]["value"]).ToString());
                            csv.AddColumnData(((int)dwJson["stats"]["stats"][4]["value"]).ToString());
                            csv.AddColumnData(((int)dwJson["stats"]["stats"][5]["value"]).ToString());
                            csv.AddColumnData(((int)dwJson["stats"]["stats"][6]["value"]).ToString());
                            csv.AddColumnData(((int)dwJson["stats"]["stats"][7]["value"]).ToString());
                            // A dweller without an equipedWeapon or equipedOutfit key gets an
                            // empty cell. A present key whose id is absent also casts to null.
                            csv.AddColumnData(dwJson["equipedWeapon"] == null ? "" : (string)dwJson["equipedWeapon"]["id"]);
                            csv.AddColumnData(dwJson["equipedOutfit"] == null ? "" : (string)dwJson["equipedOutfit"]["id"]);

                            // A missing equippedPet gives null here. The pet columns then receive
                            // empty cells, so the row keeps its column count.
                            var pet = dwJson["equippedPet"] != null ? dwJson["equippedPet"] : null;
                            var petExt = pet != null ? pet["extraData"] : null;

                            csv.AddColumnData(pet == null ? "" : (string)pet["id"]);
                            if (pet != null)
                            {
                                var petID = (string)pet["id"];
                                // The pet type comes from the item database by the pet's id. Ids
                                // the database does not know are written as "???" instead of
                                // failing.
                                if (ItemDB.PetByID.ContainsKey(petID))
                                    csv.AddColumnData(ItemDB.PetByID[petID].PetType.ToString());
                                else
                                    csv.AddColumnData("???");
                            }
                            else
                                csv.AddColumnData(String.Empty);

                            // The name, bonus and bonus value all need extraData. A pet without it
                            // leaves these three cells empty.
                            csv.AddColumnData(pet == null || petExt == null ? "" : (string)petExt["uniqueName"]);
                            csv.AddColumnData(pet == null || petExt == null ? "" : (string)petExt["bonus"]);
                            csv.AddColumnData(pet == null || petExt == null ? "" : (string)petExt["bonusValue"]);

                            // The id is read again here to key the three lookups built before the
                            // loop.
                            var id = (int)dwJson["serializeId"];
                            if (dwellerByRoom.ContainsKey(id))
                                csv.AddColumnData(dwellerByRoom[id]);
                            else
                                csv.AddColumnData("");

                            csv.AddColumnData(dwellerOnWasteland.Contains(id) ? "Yes" : "No");
                            csv.AddColumnData(dwellerWaiting.Contains(id) ? "Yes" : "No");

                            // The first two entries of relations.ascendants fill the parent
                            // columns. A save with fewer than two entries makes the indexer throw
                            // and the export fails.
                            var parents = (JArray)dwJson["relations"]["ascendants"];
                            csv.AddColumnData(((int)parents[0]).ToString());
                            csv.AddColumnData(((int)parents[1]).ToString());

                            // The room name, column and row come from the same room entry. A
                            // dweller in no room, for example one exploring or waiting, gets three
                            // empty cells.
                            Tuple<string, int, int> roomInfo = null;
                            if (mapByRoomName.ContainsKey(id))
                                roomInfo = mapByRoomName[id];

                            if (roomInfo == null)
                            {
                                csv.AddColumnData("");
                                csv.AddColumnData("");
                                csv.AddColumnData("");
                            }
                            else
                            {
                                csv.AddColumnData((roomInfo.Item1));
                                csv.AddColumnData(roomInfo.Item2.ToString());
                                csv.AddColumnData(roomInfo.Item3.ToString());
                            }

                            csv.NextRow();
                        }
                        // The file is written only after every row is built, so a failure partway
                        // through leaves no partial CSV.
                        csv.SaveToFile(fDlg.FileName, true);
                        this.Cursor = Cursors.Default;
                        MessageBox.Show(this, "CSV saved to: \"" + fDlg.FileName + "\"", "Fail", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(this, "Error: " + ex.Message, "Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Writes one CSV row per stored item in the vault inventory: its id and type, plus pet
        /// details when the item is a pet with extraData.
        /// </summary>
        void btnCsvStorage_Click(object sender, EventArgs e)
        {
            try
            {
                using (var fDlg = new SaveFileDialog())
                {
                    fDlg.Filter = "CSV (*.csv)|*.csv|All files (*.*)|*.*";
                    fDlg.FileName = System.IO.Path.GetFileNameWithoutExtension(_vaultFile) + "_storage.csv";
                    var dlgResult = fDlg.ShowDialog(this);
                    if (dlgResult == DialogResult.OK)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        //Process
                        var csv = new CSV();

                        csv.AddColumnData("ItemID");
                        csv.AddColumnData("Type");
                        csv.AddColumnData("PetType");
                        csv.AddColumnData("PetBonusType");
                        csv.AddColumnData("PetBonusValue");
                        csv.AddColumnData("PetName");
                        csv.NextRow();

                        // Only vault.inventory.items is read. Items carried by wasteland teams are
                        // not part of this export.
                        var jInv = (JArray)_vault["vault"]["inventory"]["items"];

                        for (int i = 0; i < jInv.Count; i++)
                        {
                            var it = jInv[i];

                            csv.AddColumnData((string)it["id"]);
                            csv.AddColumnData((string)it["type"]);

                            // The null check on it does not matter here, because the two lines
                            // above already read it["id"] and it["type"].
                            var petExt = it != null ? it["extraData"] : null;

                            // Pet columns are filled only when the item has extraData and its type
                            // contains "pet" in any case. Any other item gets four empty cells, so
                            // every row has six cells.
                            if (petExt != null && ((string)it["type"]).ToLower().Contains("pet"))
                            {
                                var id = (string)it["id"];
                                if (ItemDB.PetByID.ContainsKey(id))
                                    csv.AddColumnData(ItemDB.PetByID[id].PetType.ToString());
                                else
                                    csv.AddColumnData("???");

                                // Within this branch petExt is never null, so these cells always
                                // come from extraData. A key missing from it casts to null.
                                csv.AddColumnData(petExt == null ? "" : (string)petExt["bonus"]);
                                csv.AddColumnData(petExt == null ? "" : (string)petExt["bonusValue"]);
                                csv.AddColumnData(petExt == null ? "" : (string)petExt["uniqueName"]);
                            }
                            else
                            {
                                csv.AddColumnData(String.Empty);
                                csv.AddColumnData(String.Empty);
                                csv.AddColumnData(String.Empty);
                                csv.AddColumnData(String.Empty);
                            }

                            csv.NextRow();
                        }
                        csv.SaveToFile(fDlg.FileName, true);
                        this.Cursor = Cursors.Default;
                        MessageBox.Show(this, "CSV saved to: \"" + fDlg.FileName + "\"", "Fail", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(this, "Error: " + ex.Message, "Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Writes name/value rows for the scalar entries of StatsWindow.vaultData. Then the same is
        /// done one level down, for the scalar entries inside its collectedRes object.
        /// </summary>
        void btnCsvVaultStats_Click(object sender, EventArgs e)
        {
            try
            {
                using (var fDlg = new SaveFileDialog())
                {
                    fDlg.Filter = "CSV (*.csv)|*.csv|All files (*.*)|*.*";
                    fDlg.FileName = System.IO.Path.GetFileNameWithoutExtension(_vaultFile) + "_stats.csv";
                    var dlgResult = fDlg.ShowDialog(this);
                    if (dlgResult == DialogResult.OK)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        //Process
                        var csv = new CSV();

                        csv.AddColumnData("Name");
                        csv.AddColumnData("Value");
                        csv.NextRow();

                        var jSt = (_vault["StatsWindow"]["vaultData"]);
                        // If collectedRes is missing, jArr is null. The second loop then throws
                        // after the first rows are built, and nothing is saved.
                        var jArr = jSt["collectedRes"];
                        foreach (var j in jSt)
                        {
                            if (j is JProperty)
                            {
                                var jp = (JProperty)j;

                                // JObject and JArray do not implement IConvertible, so Convert
                                // reports TypeCode.Object for them. This skips nested objects and
                                // arrays, including collectedRes itself, and keeps plain values.
                                if (Convert.GetTypeCode(jp.Value) != TypeCode.Object)
                                {
                                    csv.AddColumnData(jp.Name);
                                    csv.AddColumnData(jp.Value.ToString());
                                    csv.NextRow();
                                }
                            }
                        }

                        // Names listed here are left out of the collectedRes rows even when their
                        // values are plain.
                        var ignores = new List<string>();
                        ignores.Add("previousVResources");
                        ignores.Add("collectedRes");
                        foreach (var j in jArr)
                        {
                            if (j is JProperty)
                            {
                                var jp = (JProperty)j;

                                if (!ignores.Contains(jp.Name) && Convert.GetTypeCode(jp.Value) != TypeCode.Object)
                                {
                                    csv.AddColumnData(jp.Name);
                                    csv.AddColumnData(jp.Value.ToString());
                                    csv.NextRow();
                                }
                            }
                        }


                        csv.SaveToFile(fDlg.FileName, true);
                        this.Cursor = Cursors.Default;
                        MessageBox.Show(this, "CSV saved to: \"" + fDlg.FileName + "\"", "Fail", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(this, "Error: " + ex.Message, "Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears the current incident. emergencyData is replaced by a fresh object holding only
        /// the old randomEventTaskId and active set to false, and every other field of the old
        /// object is dropped.
        /// </summary>
        void btnIncidentsStop_Click(object sender, EventArgs e)
        {
            try
            {
                var em = _vault["vault"]["emergencyData"];

                var emergency = new JObject();
                // The task id is copied across so the new object keeps the reference the old one
                // had.
                emergency["randomEventTaskId"] = em["randomEventTaskId"];
                emergency["active"] = false;

                _vault["vault"]["emergencyData"] = emergency;
                OnModified = true;

                MessageBox.Show(this, "Done!", "Ok", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch(Exception ex)
            {
                MessageBox.Show(this, "Error: " + ex.Message, "Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Gives every wasteland team the same StimPack and RadAway counts, taken from the two
        /// number boxes. The counts are set outright, not added to what a team already has.
        /// </summary>
        void btnSetWastelandTeamRes_Click(object sender, EventArgs e)
        {
            try
            {
                var teams = (JArray)_vault["vault"]["wasteland"]["teams"];
                // NumericUpDown.Value is a decimal, and the cast drops any fraction, so 4.7
                // becomes 4.
                var stims = (int)numWastelandTeamStims.Value;
                var rads = (int)numWastelandTeamRads.Value;
                for(var i = 0 ; i < teams.Count; i++)
                {
                    var res = teams[i]["teamEquipment"]["storage"]["resources"];
                    res["StimPack"] = stims;
                    res["RadAway"] = rads;
                }

                OnModified = true;
                MessageBox.Show(this, "Done!", "Ok", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Error: " + ex.Message, "Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills the survivalW lists of weapons, outfits, junk, pets, pet breeds and dwellers from
        /// the item database. Each list is replaced outright, so entries that only the save had are
        /// lost.
        /// </summary>
        void btnVDSGUnlockAll_Click(object sender, EventArgs e)
        {
            try {
                JToken vdsg =  _vault["survivalW"];
                var jWeaps = new JArray();
                foreach(var x in ItemDB.Weapons)
                {
                    // Each entry is the item's code name with "O" in front. For example, a code
                    // name of "Rifle" is stored as "ORifle".
                    jWeaps.Add("O" + x.CodeName);
                }
                vdsg["weapons"] = jWeaps;

                var jOuts = new JArray();
                foreach (var x in ItemDB.Outfits)
                {
                    jOuts.Add("O" + x.CodeName);
                }
                vdsg["outfits"] = jOuts;


                var jJuns = new JArray();
                foreach (var x in ItemDB.Junks)
                {
                    jJuns.Add("O" + x.CodeName);
                }
                vdsg["junk"] = jJuns;

                var jPets = new JArray();
                foreach (var x in ItemDB.Pets)
                {
                    jPets.Add("O" + x.PetCodeID);
                }
                vdsg["pets"] = jPets;

                var jBrds = new JArray();
                // Breeds are stored by their numeric enum value, again prefixed with "O". The None
                // and Count members are left out.
                foreach (var x in (PetBreed[])Enum.GetValues(typeof(PetBreed)))
                {
                    if (x != PetBreed.None && x != PetBreed.Count)
                        jBrds.Add("O"  + ((int)x).ToString());
                }
                vdsg["breeds"] = jBrds;

                var jDw = new JArray();
                // Legendary and rare dwellers share the one dwellers list, legendary ones first.
                foreach (var x in ItemDB.LegendaryDwellers)
                {
                    jDw.Add("O" + x.CodeName);
                }

                foreach (var x in ItemDB.RareDwellers)
                {
                    jDw.Add("O" + x.CodeName);
                }

                vdsg["dwellers"] = jDw;

                OnModified = true;
                MessageBox.Show(this, "All entries unlocked!", "Ok", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Error: " + ex.Message, "Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Empties the teamEquipment.dwellers array of every wasteland team. Each team's own
        /// dwellers array, the one that drives the exploring column and the explorer checks, is
        /// left as it is.
        /// </summary>
        void btnQuestTeamRemovePickedDwellers_Click(object sender, EventArgs e)
        {
            try
            {
                //Teams
                var teams = (JArray)_vault["vault"]["wasteland"]["teams"];

                for (var i = 0; i < teams.Count; i++)
                {
                    teams[i]["teamEquipment"]["dwellers"] = new JArray();
                }

                OnModified = true;
                MessageBox.Show(this, "Dwellers removed!", "Ok", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Error: " + ex.Message, "Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Keeps only recipe items in each team's inventory. noRecipe collects what stays: items
        /// whose extraData.isRecipe is present and true.
        /// </summary>
        void btnQuestTeamRemoveExceptRecipes_Click(object sender, EventArgs e)
        {
            try
            {
                //Teams
                var teams = (JArray)_vault["vault"]["wasteland"]["teams"];

                for (var i = 0; i < teams.Count; i++)
                {
                    var inv = teams[i]["teamEquipment"];
                    inv = inv["inventory"];
                    var noRecipe = new JArray();

                    var invItems = (JArray)inv["items"];
                    for (var j = 0; j < invItems.Count; j++)
                    {
                        var it = invItems[j];
                        // Items without extraData or without isRecipe fail the null checks before
                        // the bool cast, so they are dropped instead of throwing.
                        if(it["extraData"] != null && it["extraData"]["isRecipe"] != null
                            && (bool)it["extraData"]["isRecipe"])
                            noRecipe.Add(it);

                    }
                    // The filtered array replaces the old one as a whole, so teams with no recipes
                    // end up with an empty items array.
                    inv["items"] = noRecipe;
                }

                OnModified = true;
                MessageBox.Show(this, "Non recipes removed!", "Ok", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Error: " + ex.Message, "Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Moves unreturned wasteland teams into the waiting line, whole teams at a time, until the
        /// line's ten places run out. Each team is marked as returned at the current game time
        /// minus one.
        /// </summary>
        void btnReturnExpToVault_Click(object sender, EventArgs e)
        {
            try
            {
                var jWLine = (JArray)_vault["dwellerSpawner"]["dwellersWaiting"];
                // Ten is the waiting line's size in this code. A line already holding ten entries
                // stops the action before anything changes.
                if(jWLine.Count >= 10)
                {
                    MessageBox.Show(this, "The waiting line is full!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                int wLineAvailable = 10 - jWLine.Count;
                // One is subtracted from the game time, clamped so it never goes below zero. For
                // example, 0.4 becomes 0 and 500 becomes 499.
                double cTimeMgr = (double)_vault["timeMgr"]["time"];
                cTimeMgr -= 1;
                if (cTimeMgr < 0)
                    cTimeMgr = 0;

                int retuned = 0;
                bool notEnoughSpace = false;

                //Teams
                var jTms = (JArray)_vault["vault"]["wasteland"]["teams"];
                for (var i = 0; i < jTms.Count; i++)
                {
                    var tm = jTms[i];
                    // Teams already marked ReturnedToVault in any letter case are skipped, so a
                    // second run does not add them again.
                    if(((string)tm["status"]).ToLower() != "returnedtovault")
                    {
                        // A team counts all of its dweller and actor entries. For example, with 3
                        // entries already waiting there are 7 places, and a team of 2 dwellers and
                        // 1 actor takes 3, leaving 4.
                        var _tot = ((JArray)tm["dwellers"]).Count + ((JArray)tm["actors"]).Count;
                        // A team too big for the places left stops the loop instead of being
                        // split. Later teams are not tried, even if they are smaller.
                        if (wLineAvailable < _tot) //Full
                        {
                            notEnoughSpace = true;
                            break;
                        }

                        tm["status"] = "ReturnedToVault";
                        tm["returnTime"] = cTimeMgr;
                        tm["returnedTime"] = cTimeMgr;

                        var jDw = (JArray)tm["dwellers"];

                        if(jDw.Count > 0)
                        {
                            for (var j = 0; j < jDw.Count; j++)
                            {
                                // Each dweller becomes an entry with charType "Dweller" and its id
                                // under dwellerId. This is the form the CSV export and the id
                                // repair read back.
                                var dd = (int)jDw[j];
                                var wl = new JObject();
                                wl["newDweller"] = false;
                                wl["charType"] = "Dweller";
                                wl["dwellerId"] = dd;
                                jWLine.Add(wl);
                            }
                        }

                        var jAct = (JArray)tm["actors"];
                        if(jAct.Count > 0)
                        {
                            for (var j = 0; j < jAct.Count; j++)
                            {
                                var ac = (int)jAct[j];
                                // Only actor values above -1 get an entry. Such an entry is keyed
                                // by serializeId with charType "MrHandy", not by dwellerId.
                                if (ac > -1) //Is handy
                                {
                                    var wl = new JObject();
                                    wl["newDweller"] = false;
                                    wl["charType"] = "MrHandy";
                                    wl["serializeId"] = ac;
                                    jWLine.Add(wl);
                                }
                            }
                        }

                        // The count drops by the full team size, even when some actor entries of
                        // -1 added nothing. The loop stops as soon as no places are left.
                        wLineAvailable -= _tot;
                        retuned += _tot;
                        if (wLineAvailable <= 0)
                            break;
                    }
                }
                _vault["dwellerSpawner"]["dwellersWaiting"] = jWLine;

                OnModified = true;
                // The total counts every dweller and actor entry of the returned teams. The extra
                // note shows only when a team was stopped for lack of space.
                MessageBox.Show(this, "Returned " + retuned.ToString() + " explorers to vault!"
                    + (notEnoughSpace ? " Not enough space in the waiting line for the rest!" : ""), "Ok", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Error: " + ex.Message, "Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void btnVaultDoorDown_Click(object sender, EventArgs e)
        {
            SetVaultDoorLevel(1);
        }

        void btnVaultDoorMax_Click(object sender, EventArgs e)
        {
            SetVaultDoorLevel(3);
        }

        /// <summary>
        /// Sets the level of the first room whose type is "entrance" in any case, and stops there.
        /// Callers pass 1 or 3.
        /// </summary>
        void SetVaultDoorLevel(int lvl)
        {
            try
            {
                var jRms = (JArray)_vault["vault"]["rooms"];
                for (var i = 0; i < jRms.Count; i++)
                {
                    var r = jRms[i];
                    // If no entrance room exists, the loop ends without a message, and OnModified
                    // stays unset.
                    if (((string)r["type"]).ToLower() == "entrance")
                    {
                        r["level"] = lvl;
                        OnModified = true;
                        MessageBox.Show(this, "Done!", "Fail", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Error: " + ex.Message, "Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Brings the task clock back to the game clock and moves tasks that start after it back
        /// to start now, each keeping its length.
        /// </summary>
        void btnFixTimeglitch_Click(object sender, EventArgs e)
        {
            try
            {
                // Example: with now at 1000, a task with start 1200 and end 1500 becomes start
                // 1000 and end 1300, so its length of 300 is kept. Tasks starting at or before
                // 1000 are left alone.
                double now = (double)_vault["timeMgr"]["time"];
                var taskMgr = _vault["taskMgr"];
                taskMgr["time"] = now;
                int fixedTasks = 0;
                foreach (var task in taskMgr["tasks"])
                {
                    double start = (double)task["startTime"];
                    if (start > now)
                    {
                        task["endTime"] = (double)task["endTime"] - (start - now);
                        task["startTime"] = now;
                        fixedTasks++;
                    }
                }

                OnModified = true;
                MessageBox.Show(this, "Times resynced, " + fixedTasks + " tasks fixed.", "Ok", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Error: " + ex.Message, "Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Raises the dweller id counter above every dweller's id and drops the ids of dwellers
        /// that no longer exist from the rooms, the wasteland teams and the waiting line.
        /// </summary>
        void btnFixDwIDs_Click(object sender, EventArgs e)
        {
            try
            {
                var dwellers = _vault["dwellers"];
                // A dweller without serializeId makes the cast throw, so nothing is changed,
                // because the counter and the lists are only touched after this line.
                var ids = dwellers["dwellers"].Select(d => (int)d["serializeId"]).ToList();
                // The counter only goes up, to the highest id. For example, ids 3, 7 and 12 with a
                // counter of 10 set it to 12, while a counter of 20 stays. With no dwellers, it is
                // not touched.
                if (ids.Count > 0 && ids.Max() > (int)dwellers["id"])
                {
                    dwellers["id"] = ids.Max();
                }

                foreach (var room in _vault["vault"]["rooms"])
                {
                    // Each room's list is rebuilt with only the ids that still belong to a
                    // dweller. The order is kept, and a room full of stale ids ends up empty.
                    room["dwellers"] = new JArray(room["dwellers"].Where(id => ids.Contains((int)id)));
                }
                foreach (var team in _vault["vault"]["wasteland"]["teams"])
                {
                    team["dwellers"] = new JArray(team["dwellers"].Where(id => ids.Contains((int)id)));
                }
                var waiting = _vault["dwellerSpawner"];
                // Entries whose charType is not "dweller", such as Mr Handy entries, are always
                // kept. Because of the short-circuit, their missing dwellerId is never cast.
                waiting["dwellersWaiting"] = new JArray(waiting["dwellersWaiting"].Where(w => ((string)w["charType"]).ToLower() != "dweller" || ids.Contains((int)w["dwellerId"])));

                OnModified = true;
                MessageBox.Show(this, "Dweller IDs fixed!", "Ok", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Error: " + ex.Message, "Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs the change on every dweller, then refreshes the list once and tells.
        /// </summary>
        void ForAllDwellers(string done, params Action<JToken>[] changes)
        {
            try
            {
                foreach (var dweller in _vault["dwellers"]["dwellers"])
                {
                    foreach (var change in changes)
                    {
                        change(dweller);
                    }
                }

                InitDwellersTab(true);
                OnModified = true;
                MessageBox.Show(this, done, "Ok", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Error: " + ex.Message, "Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        static void Heal(JToken dweller)
        {
            // health.maxHealth is copied into healthValue, so the dweller ends at their own
            // maximum and not at a fixed number.
            dweller["health"]["healthValue"] = dweller["health"]["maxHealth"];
        }

        static void Cure(JToken dweller)
        {
            dweller["health"]["radiationValue"] = 0.0;
        }

        static void MaxSpecial(JToken dweller)
        {
            // Stats 1 to 7 are set to 10, and their exp is set to entry 9 of SPECIALXP. Stat 0 is
            // not changed.
            for (int i = 1; i <= 7; i++)
            {
                dweller["stats"]["stats"][i]["value"] = 10;
                dweller["stats"]["stats"][i]["exp"] = (double)ItemDB.SPECIALXP[9];
            }
        }

        static void MakeHappy(JToken dweller)
        {
            dweller["happiness"]["happinessValue"] = 100.0;
        }

        static void Level50(JToken dweller)
        {
            dweller["experience"]["currentLevel"] = 50;
            // Level and experience are set together, with experience from entry 49 of XPValues,
            // which is the fiftieth entry of that zero-based table.
            dweller["experience"]["experienceValue"] = (double)ItemDB.XPValues[49];
        }

        /// <summary>
        /// Heal all.
        /// </summary>
        void button1_Click(object sender, EventArgs e)
        {
            ForAllDwellers("All dwellers healed!", Heal);
        }

        /// <summary>
        /// Cure all.
        /// </summary>
        void button2_Click_1(object sender, EventArgs e)
        {
            ForAllDwellers("All dwellers cured!", Cure);
        }

        void btnDwMaxSPEC_Click(object sender, EventArgs e)
        {
            ForAllDwellers("All SPECIAL stats maxed!", MaxSpecial);
        }

        void btnDwMaxHappy_Click(object sender, EventArgs e)
        {
            ForAllDwellers("All dwellers are happy!", MakeHappy);
        }

        void btnDwLvl50_Click(object sender, EventArgs e)
        {
            ForAllDwellers("All dwellers are level 50!", Level50);
        }

        /// <summary>
        /// SUPER all: cure, heal, max SPECIAL, level 50 and 100% happy.
        /// </summary>
        void button3_Click(object sender, EventArgs e)
        {
            // Per dweller, the order is: radiation cleared, health set to max, SPECIAL maxed,
            // level 50, then happiness.
            ForAllDwellers("All dwellers are super!", Cure, Heal, MaxSpecial, Level50, MakeHappy);
        }

        /// <summary>
        /// Remove crap items (without junk).
        /// </summary>
        void button5_Click(object sender, EventArgs e)
        {
            RemoveCrapItems(false);
        }

        /// <summary>
        /// Remove crap items (with junk).
        /// </summary>
        void button6_Click(object sender, EventArgs e)
        {
            RemoveCrapItems(true);
        }

        /// <summary>
        /// Drops the common (Normal rarity) items from every team's loot; recipes stay, and junk
        /// stays unless withJunk.
        /// </summary>
        void RemoveCrapItems(bool withJunk)
        {
            try
            {
                int removed = 0;
                foreach (var team in _vault["vault"]["wasteland"]["teams"])
                {
                    var inv = team["teamEquipment"]["inventory"];
                    var kept = new JArray();
                    foreach (var it in inv["items"])
                    {
                        bool recipe = it["extraData"] != null && it["extraData"]["isRecipe"] != null && (bool)it["extraData"]["isRecipe"];
                        bool junk = ((string)it["type"]).ToLower() == "junk";
                        // A recipe, or junk when withJunk is false, is kept before the database is
                        // asked. Any other item is kept only when its rarity is not Normal.
                        if (recipe || (junk && !withJunk) || ItemDB.GetItem(it).Rarity != ItemRarity.Normal)
                            kept.Add(it);
                        else
                            removed++;
                    }
                    // Each team's items array is replaced by the kept items, and every drop is
                    // counted for the message.
                    inv["items"] = kept;
                }

                OnModified = true;
                MessageBox.Show(this, removed + " items removed!", "Ok", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Error: " + ex.Message, "Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Every room type of the layout editor's palette becomes claimed, so it can be built.
        /// </summary>
        void btnUnlockAllRooms_Click(object sender, EventArgs e)
        {
            try
            {
                // The unlockableMgr object is created when the save has none, so the three keys
                // below can be set.
                if (_vault["unlockableMgr"] == null)
                    _vault["unlockableMgr"] = new JObject();
                // Only the sorted room names for which the room catalog has an impostor are
                // listed.
                var rooms = new JArray(FSSE.LayoutEditor.ImpostorData.RoomCatalog.GetSortedRoomNames().Where(FSSE.LayoutEditor.ImpostorData.RoomCatalog.HasImpostor));
                _vault["unlockableMgr"]["completed"] = rooms;
                // claimed gets a deep copy, so the completed and claimed arrays are two separate
                // token trees.
                _vault["unlockableMgr"]["claimed"] = rooms.DeepClone();
                // Any objectives that were in progress for unlocks are dropped.
                _vault["unlockableMgr"]["objectivesInProgress"] = new JArray();

                OnModified = true;
                MessageBox.Show(this, "All rooms unlocked!", "Ok", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Error: " + ex.Message, "Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void btnRemLocks_Click(object sender, EventArgs e)
        {
            try
            {
                // The count is read before the array is emptied so the message can report it. A
                // missing rocks key throws here, and nothing is changed.
                int count = ((JArray)_vault["vault"]["rocks"]).Count;
                _vault["vault"]["rocks"] = new JArray();

                OnModified = true;
                MessageBox.Show(this, count + " rocks removed!", "Ok", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Error: " + ex.Message, "Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lists the objectives in progress by their id.
        /// </summary>
        void InitObjectives()
        {
            combObjs.Items.Clear();
            // A save without objectiveMgr, or without its objectivesInProgress list, leaves the
            // combo box empty instead of throwing.
            var objectives = _vault["objectiveMgr"] != null ? _vault["objectiveMgr"]["objectivesInProgress"] : null;
            if (objectives != null)
            {
                foreach (var objective in objectives)
                {
                    combObjs.Items.Add((string)objective["objectiveID"]);
                }
            }
            // The first objective is selected when there is one. With none, the index is -1, and
            // btnCompObj_Click then reports that nothing is selected.
            combObjs.SelectedIndex = combObjs.Items.Count > 0 ? 0 : -1;
        }

        void btnCompObj_Click(object sender, EventArgs e)
        {
            if (combObjs.SelectedIndex < 0)
            {
                MessageBox.Show(this, "No objective selected.", "Objectives", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The combo box index is used as the position in objectivesInProgress. This holds only
            // while that list matches what InitObjectives last loaded.
            CompleteObjectives(combObjs.SelectedIndex);
        }

        void btnCompObjAll_Click(object sender, EventArgs e)
        {
            // null makes CompleteObjectives mark every objective in the list.
            CompleteObjectives(null);
        }

        /// <summary>
        /// Marks the objective at index completed, or all of them when index is null.
        /// </summary>
        void CompleteObjectives(int? index)
        {
            try
            {
                var objectives = (JArray)_vault["objectiveMgr"]["objectivesInProgress"];
                for (int i = 0; i < objectives.Count; i++)
                {
                    // Objectives are only flagged completed. They stay in the list and in the
                    // combo box.
                    if (index == null || index == i)
                        objectives[i]["completed"] = true;
                }

                OnModified = true;
                MessageBox.Show(this, "Objectives completed!", "Ok", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Error: " + ex.Message, "Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Brings back the dead dwellers of the wasteland teams at full health.
        /// </summary>
        void btnResDw_Click(object sender, EventArgs e)
        {
            try
            {
                // The explorer ids are gathered from all wasteland teams once, before the dweller
                // loop. Dwellers outside any team are never revived.
                var explorers = _vault["vault"]["wasteland"]["teams"].SelectMany(t => t["dwellers"]).Select(id => (int)id).ToList();
                int count = 0;
                foreach (var dweller in _vault["dwellers"]["dwellers"])
                {
                    var health = dweller["health"];
                    // A dweller counts as dead when health is zero or below, or when deathTime is
                    // present and not -1. A missing deathTime alone does not mark one dead.
                    bool dead = (double)health["healthValue"] <= 0 || (dweller["deathTime"] != null && (double)dweller["deathTime"] != -1);
                    if (explorers.Contains((int)dweller["serializeId"]) && dead)
                    {
                        health["healthValue"] = health["maxHealth"];
                        health["permaDeath"] = false;
                        // Setting deathTime to -1 matches the test above, so a dweller revived
                        // here is not counted again on the next run.
                        dweller["deathTime"] = -1;
                        count++;
                    }
                }

                InitDwellersTab(true);
                OnModified = true;
                MessageBox.Show(this, count + " explorers resurrected!", "Ok", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Error: " + ex.Message, "Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void btnResHandy_Click(object sender, EventArgs e)
        {
            try
            {
                int count = 0;
                foreach (var actor in _vault["dwellers"]["actors"])
                {
                    // Only actors whose characterType is 2 are handled. One of them counts as dead
                    // when death is true or its health is zero or below.
                    if (actor["characterType"] != null && (int)actor["characterType"] == 2
                        && ((actor["death"] != null && (bool)actor["death"]) || (int)actor["health"] <= 0))
                    {
                        actor["death"] = false;
                        // Health is set to the fixed value 5000, not read from the actor.
                        actor["health"] = 5000;
                        count++;
                    }
                }

                InitMrHandyTab();
                OnModified = true;
                MessageBox.Show(this, count + " MrHandys resurrected!", "Ok", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Error: " + ex.Message, "Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void btnExport_Click(object sender, EventArgs e)
        {
            using (var fDlg = new SaveFileDialog())
            {
                fDlg.Filter = "JSON (*.json)|*.json|All files(*.*)|*.*";
                // The suggested file name comes from the vault number box. For example, a value of
                // 3 gives "Vault3.json".
                fDlg.FileName = "Vault" + ((int)numVault.Value).ToString() + ".json";
                var dlgResult = fDlg.ShowDialog();
                if (dlgResult == DialogResult.OK)
                {
                    try
                    {
                        // The whole _vault tree is written as JSON text through ToString. Writing
                        // it does not change OnModified.
                        System.IO.File.WriteAllText(fDlg.FileName, _vault.ToString());
                        MessageBox.Show(this, "Json exported to: \"" + fDlg.FileName + "\".", "JSON", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(this, "Error: " + ex.Message, "Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        void btnImport_Click(object sender, EventArgs e)
        {
            using (var fDlg = new OpenFileDialog())
            {
                fDlg.Filter = "JSON (*.json)|*.json|All files(*.*)|*.*";

                var dlgResult = fDlg.ShowDialog();
                if (dlgResult == DialogResult.OK)
                {
                    // _onLoading is set before the tree is replaced and the UI rebuilt. On failure
                    // it is set back to false. On success it is not cleared here.
                    _onLoading = true;
                    try
                    {
                        // The cast requires the file's root to be a JSON object or array. A bare
                        // value makes the cast throw, which lands in the catch with _vault
                        // unchanged.
                        var jObj = (JContainer)JsonConvert.DeserializeObject(System.IO.File.ReadAllText(fDlg.FileName));
                        // The old tree is replaced before InitUI runs. If InitUI throws, the
                        // imported tree stays loaded.
                        _vault = jObj;
                        InitUI();
                        OnModified = true;
                        MessageBox.Show(this, "JSON imported successfully!", "Import", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        _onLoading = false;
                        MessageBox.Show(this, "An error ocurred while importing the JSON file: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
    }
}
