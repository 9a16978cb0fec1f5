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
    public partial class EditScreen : Form, LayoutEditor.OnModificationListener
    {
        void btnCsvDwellers_Click(object sender, EventArgs e)
        {
            try
            {
                using (var fDlg = new SaveFileDialog())
                {
                    fDlg.Filter = "CSV (*.csv)|*.csv|All files (*.*)|*.*";
                    // The default file name is the loaded save's name without its extension, plus
                    // a suffix for this export.
                    fDlg.FileName = System.IO.Path.GetFileNameWithoutExtension(_vaultFile) + "_dwellers.csv";
                    var dlgResult = fDlg.ShowDialog(this);
                    if (dlgResult == DialogResult.OK)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        //Process
                        var csv = new CSV();

                        // Each data row below must add exactly as many values, in the same order,
                        // as these 33 headers, or the columns shift.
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
                        csv.NextRow();

                        //Get Dwellers Rooms
                        var dwellerByRoom = new Dictionary<int, string>();
                        // Both maps are keyed by dweller serializeId. Dictionary.Add throws if an
                        // id is listed in two rooms, and the catch below then aborts the whole
                        // export.
                        var mapByRoomName = new Dictionary<int, Tuple<string, int, int>>(); //[SerializeID] = (RoomName, Col, Row)
                        var jRooms = (JArray)_vault["vault"]["rooms"];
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
                        // A dweller listed in several teams is recorded once. Membership is only
                        // used for the Yes/No Exploring column.
                        var jTeams = (JArray)_vault["vault"]["wasteland"]["teams"];
                        for (int i = 0; i < jTeams.Count; i++)
                        {
                            var dd = (JArray)jTeams[i]["dwellers"];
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
                        var jDw = (JArray)_vault["dwellerSpawner"]["dwellersWaiting"];
                        for (int i = 0; i < jDw.Count; i++)
                        {
                            var w = jDw[i];
                            // Matched case-insensitively, so waiting entries of other character
                            // types, such as MrHandy, are not counted as waiting dwellers.
                            if (((string)w["charType"]).ToLower().Contains("dweller"))
                            {
                                var id = (int)w["dwellerId"];
                                if (!dwellerWaiting.Contains(id))
                                    dwellerWaiting.Add(id);
                            }
                        }

                        //Dwellers
                        var jD = (JArray)_vault["dwellers"]["dwellers"];
                        for (int i = 0; i < jD.Count; i++)
                        {
                            var dwJson = jD[i];

                            //Add Data
                            csv.AddColumnData(((int)dwJson["serializeId"]).ToString());
                            csv.AddColumnData((string)dwJson["name"]);
                            csv.AddColumnData((string)dwJson["lastName"]);
                            csv.AddColumnData(dwJson["happiness"]["happinessValue"].ToString());
                            csv.AddColumnData(dwJson["health"]["healthValue"].ToString());
                            csv.AddColumnData(dwJson["health"]["maxHealth"].ToString());
                            csv.AddColumnData(dwJson["health"]["radiationValue"].ToString());
                            csv.AddColumnData(dwJson["experience"]["currentLevel"].ToString());
                            csv.AddColumnData(dwJson["experience"]["experienceValue"].ToString());
                            // Only gender 1 is written as Female, and every other value is written
                            // as Male.
                            csv.AddColumnData((int)dwJson["gender"] == 1 ? "Female" : "Male");
                            csv.AddColumnData((string)dwJson["rarity"]);
                            // Index 0 of the stats array is not exported. Entries 1 to 7 fill the
                            // S, P, E, C, I, A, L columns in header order.
                            csv.AddColumnData(((int)dwJson["stats"]["stats"][1]["value"]).ToString());
                            csv.AddColumnData(((int)dwJson["stats"]["stats"][2]["value"]).ToString());
                            csv.AddColumnData(((int)dwJson["stats"]["stats"][3]["value"]).ToString());
                            csv.AddColumnData(((int)dwJson["stats"]["stats"][4]["value"]).ToString());
                            csv.AddColumnData(((int)dwJson["stats"]["stats"][5]["value"]).ToString());
                            csv.AddColumnData(((int)dwJson["stats"]["stats"][6]["value"]).ToString());
                            csv.AddColumnData(((int)dwJson["stats"]["stats"][7]["value"]).ToString());
                            csv.AddColumnData(dwJson["equipedWeapon"] == null ? "" : (string)dwJson["equipedWeapon"]["id"]);
                            csv.AddColumnData(dwJson["equipedOutfit"] == null ? "" : (string)dwJson["equipedOutfit"]["id"]);

                            // The pet and its extraData are looked up once. Every pet column then
                            // falls back to an empty value when either is absent.
                            var pet = dwJson["equippedPet"] != null ? dwJson["equippedPet"] : null;
                            var petExt = pet != null ? pet["extraData"] : null;

                            csv.AddColumnData(pet == null ? "" : (string)pet["id"]);
                            if (pet != null)
                            {
                                var petID = (string)pet["id"];
                                // A pet id missing from ItemDB.PetByID is written as "???" so the
                                // row keeps its column count.
                                if (ItemDB.PetByID.ContainsKey(petID))
                                    csv.AddColumnData(ItemDB.PetByID[petID].PetType.ToString());
                                else
                                    csv.AddColumnData("???");
                            }
                            else
                                csv.AddColumnData(String.Empty);

                            csv.AddColumnData(pet == null || petExt == null ? "" : (string)petExt["uniqueName"]);
                            csv.AddColumnData(pet == null || petExt == null ? "" : (string)petExt["bonus"]);
                            csv.AddColumnData(pet == null || petExt == null ? "" : (string)petExt["bonusValue"]);

                            // Dwellers found in no room get empty Room, RoomName, RoomColumn and
                            // RoomRow values instead of being left out.
                            var id = (int)dwJson["serializeId"];
                            if (dwellerByRoom.ContainsKey(id))
                                csv.AddColumnData(dwellerByRoom[id]);
                            else
                                csv.AddColumnData("");

                            csv.AddColumnData(dwellerOnWasteland.Contains(id) ? "Yes" : "No");
                            csv.AddColumnData(dwellerWaiting.Contains(id) ? "Yes" : "No");

                            // Needs at least two ascendant entries. A shorter array throws, and no
                            // file is written for any dweller.
                            var parents = (JArray)dwJson["relations"]["ascendants"];
                            csv.AddColumnData(((int)parents[0]).ToString());
                            csv.AddColumnData(((int)parents[1]).ToString());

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
                        // The file is written only after every row has been built, so an exception
                        // in any row leaves no partial file from this call.
                        csv.SaveToFile(fDlg.FileName, true);
                        this.Cursor = Cursors.Default;
                        MessageBox.Show(this, "CSV saved to: \"" + fDlg.FileName + "\"", "Fail", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                // Restores the cursor, because the wait cursor set before processing would
                // otherwise stay on after a failure.
                this.Cursor = Cursors.Default;
                MessageBox.Show(this, "Error: " + ex.Message, "Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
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

                        var jInv = (JArray)_vault["vault"]["inventory"]["items"];

                        for (int i = 0; i < jInv.Count; i++)
                        {
                            var it = jInv[i];

                            csv.AddColumnData((string)it["id"]);
                            csv.AddColumnData((string)it["type"]);

                            var petExt = it != null ? it["extraData"] : null;

                            // Pet columns are filled only when the item has extraData and its type
                            // contains "pet". Every other item gets four empty values, so each row
                            // keeps six columns.
                            if (petExt != null && ((string)it["type"]).ToLower().Contains("pet"))
                            {
                                var id = (string)it["id"];
                                if (ItemDB.PetByID.ContainsKey(id))
                                    csv.AddColumnData(ItemDB.PetByID[id].PetType.ToString());
                                else
                                    csv.AddColumnData("???");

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

                        // Exports two levels as Name/Value rows: first the scalar properties of
                        // vaultData, then the scalar properties inside its collectedRes object.
                        var jSt = (_vault["StatsWindow"]["vaultData"]);
                        var jArr = jSt["collectedRes"];
                        foreach (var j in jSt)
                        {
                            if (j is JProperty)
                            {
                                var jp = (JProperty)j;

                                // JObject and JArray values report TypeCode.Object here, so nested
                                // objects and arrays are skipped and only scalar values become
                                // rows.
                                if (Convert.GetTypeCode(jp.Value) != TypeCode.Object)
                                {
                                    csv.AddColumnData(jp.Name);
                                    csv.AddColumnData(jp.Value.ToString());
                                    csv.NextRow();
                                }
                            }
                        }

                        // These two names are excluded from the collectedRes rows. Any other
                        // nested entry is already dropped by the type-code check.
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
        /// Replaces emergencyData with a new object holding only randomEventTaskId and active =
        /// false. Every other field of the old object is dropped.
        /// </summary>
        void btnIncidentsStop_Click(object sender, EventArgs e)
        {
            try
            {
                var em = _vault["vault"]["emergencyData"];

                var emergency = new JObject();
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
        /// Writes the same StimPack and RadAway counts to every team, including teams that have
        /// already returned. The casts from the numeric controls truncate any fraction.
        /// </summary>
        void btnSetWastelandTeamRes_Click(object sender, EventArgs e)
        {
            try
            {
                var teams = (JArray)_vault["vault"]["wasteland"]["teams"];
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
        /// Replaces each catalogue list wholesale rather than merging, so any earlier entries not
        /// produced from ItemDB are removed. Every entry is the code name or id with "O" in front.
        /// </summary>
        void btnVDSGUnlockAll_Click(object sender, EventArgs e)
        {
            try {
                JToken vdsg =  _vault["survivalW"];
                var jWeaps = new JArray();
                foreach(var x in ItemDB.Weapons)
                {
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
                // Every PetBreed value except None and Count is added, written as its integer
                // value after the "O".
                foreach (var x in (PetBreed[])Enum.GetValues(typeof(PetBreed)))
                {
                    if (x != PetBreed.None && x != PetBreed.Count)
                        jBrds.Add("O"  + ((int)x).ToString());
                }
                vdsg["breeds"] = jBrds;

                var jDw = new JArray();
                // Legendary entries come first, then rare ones, in the same dwellers array.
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
        /// Clears only teamEquipment.dwellers for each team. The team's own dwellers array, which
        /// the return-to-vault step reads, is left unchanged.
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
        /// Keeps only items whose extraData.isRecipe is present and true. Items without extraData
        /// or without the flag are removed.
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
                    // Collects the items that are kept, and replaces the team's item list after
                    // the scan.
                    var noRecipe = new JArray();

                    var invItems = (JArray)inv["items"];
                    for (var j = 0; j < invItems.Count; j++)
                    {
                        var it = invItems[j];
                        if(it["extraData"] != null && it["extraData"]["isRecipe"] != null
                            && (bool)it["extraData"]["isRecipe"])
                            noRecipe.Add(it);

                    }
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
        /// Queues returning explorers in the dweller spawner's waiting line, which this code caps
        /// at 10 entries. Teams are handled in array order, and the first team that does not fit
        /// stops the loop, so later teams are not tried even if they are smaller.
        /// </summary>
        void btnReturnExpToVault_Click(object sender, EventArgs e)
        {
            try
            {
                var jWLine = (JArray)_vault["dwellerSpawner"]["dwellersWaiting"];
                if(jWLine.Count >= 10)
                {
                    MessageBox.Show(this, "The waiting line is full!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Worked example: with 7 entries already waiting, 3 slots are free. A team of 2
                // dwellers and 1 actor totals 3, fits, and leaves 0 slots, which ends the loop.
                int wLineAvailable = 10 - jWLine.Count;
                // Return times are set one unit before the current timeMgr time and clamped at 0.
                // A time of 0.4 gives 0, and a time of 5 gives 4.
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
                    // The status is compared case-insensitively, so teams already marked as
                    // returned are skipped and never queued twice.
                    if(((string)tm["status"]).ToLower() != "returnedtovault")
                    {
                        // The space check counts every entry in both arrays. An actor slot of -1
                        // still uses space here, even though no waiting-line entry is written for
                        // it below.
                        var _tot = ((JArray)tm["dwellers"]).Count + ((JArray)tm["actors"]).Count;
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
                                // Only actor ids above -1 become MrHandy entries, and they use
                                // serializeId where dweller entries use dwellerId.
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

                        wLineAvailable -= _tot;
                        retuned += _tot;
                        // Stops once the line is exactly full, and the summary message reports
                        // only the teams processed before this point.
                        if (wLineAvailable <= 0)
                            break;
                    }
                }
                _vault["dwellerSpawner"]["dwellersWaiting"] = jWLine;

                OnModified = true;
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
        /// Only the first room whose type is "entrance" (case-insensitive) is updated. If there is
        /// none, the method returns without showing any message.
        /// </summary>
        void SetVaultDoorLevel(int lvl)
        {
            try
            {
                var jRms = (JArray)_vault["vault"]["rooms"];
                for (var i = 0; i < jRms.Count; i++)
                {
                    var r = jRms[i];
                    if (((string)r["type"]).ToLower() == "entrance")
                    {
                        r["level"] = lvl;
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

        void btnExport_Click(object sender, EventArgs e)
        {
            var fDlg = new SaveFileDialog();
            fDlg.Filter = "JSON (*.json)|*.json|All files(*.*)|*.*";
            // The default name comes from the vault number control, truncated to an integer.
            fDlg.FileName = "Vault" + ((int)numVault.Value).ToString() + ".json";
            var dlgResult = fDlg.ShowDialog();
            if (dlgResult == DialogResult.OK)
            {
                // JToken.ToString() writes indented JSON, so the exported file is not
                // byte-for-byte the layout of the loaded save.
                System.IO.File.WriteAllText(fDlg.FileName, _vault.ToString());
                MessageBox.Show(this, "Json exported to: \"" + fDlg.FileName + "\".", "JSON", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// _vault is replaced only after the file parses and casts to JContainer. A malformed file
        /// or a bare scalar throws first and leaves the current data in place.
        /// </summary>
        void btnImport_Click(object sender, EventArgs e)
        {
            var fDlg = new OpenFileDialog();
            fDlg.Filter = "JSON (*.json)|*.json|All files(*.*)|*.*";

            var dlgResult = fDlg.ShowDialog();
            if (dlgResult == DialogResult.OK)
            {
                _onLoading = true;
                try
                {
                    var jObj = (JContainer)JsonConvert.DeserializeObject(System.IO.File.ReadAllText(fDlg.FileName));
                    _vault = jObj;
                    // If InitUI throws, _vault already holds the imported data when the error is
                    // shown.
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
