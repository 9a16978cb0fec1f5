/*
 * Edits a game save, held as a Json.NET token tree, in place. It adds and removes dwellers and
 * their pet followers, and keeps every list that refers to a dweller's serializeId consistent. A
 * dweller away on an active quest lives under questDwellers instead of dwellers, so most methods
 * first call IsQuestGoing or IsQuestingDweller to pick which container to change. New dweller ids
 * come from the dwellers.id counter, raised past the highest serializeId; follower ids come from
 * the chosen container's mrhId counter. The methods expect the save's keys to be present and cast
 * them directly.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FSSEWinSimple
{
    class Utils
    {
        /// <summary>
        /// True only while questDataManager.questDone exists and is false; a vault with no quest
        /// data counts as not questing.
        /// </summary>
        public static bool IsQuestGoing(JToken vault)
        {
            if (vault["questDataManager"] != null)
            {
                JToken questData = vault["questDataManager"];
                if (questData["questDone"] != null)
                {
                    return !(bool)questData["questDone"];
                }
            }
            return false;
        }
        /// <summary>
        /// Reports whether dwellerID is in questDwellers.dwellers, but only while a quest is
        /// active. With no active quest it returns false even if that list still holds the dweller.
        /// </summary>
        public static bool IsQuestingDweller(JToken vault, int dwellerID)
        {
            if (!IsQuestGoing(vault)) return false;
            
            JToken questDwellers = vault["questDwellers"];
            if (questDwellers != null)
            {
                JArray dwellers = (JArray)questDwellers["dwellers"];
                for (int i = 0; i < dwellers.Count; i++)
                {
                    if ((int)dwellers[i]["serializeId"] == dwellerID)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Same search as the int overload, with the id read from the dweller token's serializeId.
        /// </summary>
        public static bool IsQuestingDweller(JToken vault, JToken dweller)
        {
            if (!IsQuestGoing(vault)) return false;

            int dwellerID = (int)dweller["serializeId"];
            JToken questDwellers = vault["questDwellers"];
            if (questDwellers != null)
            {
                JArray dwellers = (JArray)questDwellers["dwellers"];
                for (int i = 0; i < dwellers.Count; i++)
                {
                    if ((int)dwellers[i]["serializeId"] == dwellerID)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Removes the given serializeIds from one actor list. If any id belongs to a quest
        /// dweller, it filters the quest container's actors and leaves room mrHandyList entries
        /// alone. Otherwise it filters the dwellers container's actors and also strips the ids from
        /// every room's mrHandyList. Unlike the other methods, the quest check here does not
        /// consult IsQuestGoing. It returns true in every case.
        /// </summary>
        public static bool RemoveActorIDs(JToken Vault, List<int> ids)
        {
            string actorsLoc = "dwellers";
            bool mrhWorks = true;

            JToken questDwellers = Vault["questDwellers"];
            JArray dwellers;
            int i;
            if (questDwellers != null)
            {
                dwellers = (JArray)questDwellers["dwellers"];
                for (i = 0; i < dwellers.Count; i++)
                {
                    if (ids.Contains((int)dwellers[i]["serializeId"]))
                    {
                        actorsLoc = "questDwellers";
                        mrhWorks = false;
                        break;
                    }
                }
            }

            JArray newActors = new JArray();
            // The code filters into a new array and assigns that back, so it never removes items
            // from the array it is indexing.
            JArray actors = (JArray)Vault[actorsLoc]["actors"];
            for (i = 0; i < actors.Count; i++)
            {
                JToken check = actors[i];
                if (!ids.Contains((int)check["serializeId"]))
                {
                    newActors.Add(check);
                }
            }

            Vault[actorsLoc]["actors"] = newActors;
            if (mrhWorks)
            {
                JArray rooms = (JArray)Vault["vault"]["rooms"];
                for (i = 0; i < rooms.Count; i++)
                {
                    JToken room = rooms[i];
                    JArray mrh = (JArray)room["mrHandyList"];
                    JArray newMrh = new JArray();
                    for (int j = 0; j < mrh.Count; j++)
                    {
                        if (!ids.Contains((int)mrh[j]))
                        {
                            newMrh.Add((int)mrh[j]);
                        }
                    }
                    room["mrHandyList"] = newMrh;
                }
            }
            return true;
        }

        /// <summary>
        /// Drops every pet actor (characterType 3) whose FollowedID equals dwellerID. It works on
        /// the quest container when the dweller is questing and on dwellers otherwise. Actors of
        /// other types, or with no FollowedID, are kept. It returns true whether or not anything
        /// was removed.
        /// </summary>
        public static bool RemoveFollower(JToken Vault, int dwellerID)
        {
            string actorsLoc = "dwellers";
            if (IsQuestingDweller(Vault, dwellerID))
            {
                JToken questDwellers = Vault["questDwellers"];
                if (questDwellers != null)
                {
                    JArray dwellers = (JArray)questDwellers["dwellers"];
                    for (int i = 0; i < dwellers.Count; i++)
                    {
                        if ((int)dwellers[i]["serializeId"] == dwellerID)
                        {
                            actorsLoc = "questDwellers";
                            break;
                        }
                    }
                }
            }

            JArray actors = (JArray)Vault[actorsLoc]["actors"];
            JArray newActors = new JArray();
            for (int i = 0; i < actors.Count; i++)
            {
                JToken check = actors[i];
                if ((int)check["characterType"] != 3 || check["FollowedID"] == null || (int)check["FollowedID"] != dwellerID)
                {
                    newActors.Add(check);
                }
            }
            Vault[actorsLoc]["actors"] = newActors;
            return true;
        }

        /// <summary>
        /// Appends a pet actor built from the BasePet template to the container that holds the
        /// followed dweller. The pet's serializeId is the container's current mrhId, which is then
        /// incremented: with mrhId 12 the pet gets 12 and mrhId becomes 13.
        /// </summary>
        public static bool CreateFollower(JToken Vault, string name, string dataId, int followedID)
        {
            string actorsLoc = "dwellers";
            if (IsQuestingDweller(Vault, followedID))
            {
                JToken questDwellers = Vault["questDwellers"];
                if (questDwellers != null)
                {
                    JArray dwellers = (JArray)questDwellers["dwellers"];
                    for (int i = 0; i < dwellers.Count; i++)
                    {
                        if ((int)dwellers[i]["serializeId"] == followedID)
                        {
                            actorsLoc = "questDwellers";
                            break;
                        }
                    }
                }
            }

            JToken lookInDir = Vault[actorsLoc];
            int nextSerializeID = (int)lookInDir["mrhId"];
            lookInDir["mrhId"] = nextSerializeID + 1;
            // The template is parsed again on each call, so each pet is a separate token tree.
            JToken p = (JToken)JsonConvert.DeserializeObject(Properties.Resources.BasePet);
            p["actorDataId"] = dataId;
            p["serializeId"] = nextSerializeID;
            p["name"] = name;
            p["FollowedID"] = followedID;
            JArray actors = (JArray)lookInDir["actors"];
            actors.Add(p);
            lookInDir["actors"] = actors;
            Vault[actorsLoc] = lookInDir;
            return true;
        }

        /// <summary>
        /// True while ten or fewer entries wait, so a line of exactly ten still accepts one more.
        /// </summary>
        public static bool HasWaitingSpace(JToken _vault)
        {
            return ((JArray)_vault["dwellerSpawner"]["dwellersWaiting"]).Count <= 10;
        }

        /// <summary>
        /// Gives the dweller a new id and queues it at the spawner. The id is one more than the
        /// larger of the dwellers.id counter and every existing serializeId. With id 40 and a
        /// highest serializeId of 57, the dweller gets 58 and the counter becomes 58. The passed
        /// token itself is changed and added.
        /// </summary>
        public static void AddDwellerToWaitingLine(JToken vault, JToken dweller)
        {
            JToken dwellers = vault["dwellers"];
            JArray dwellersArray = (JArray)dwellers["dwellers"];
            int bigID = (int)dwellers["id"];
            for (int i = 0; i < dwellersArray.Count; i++)
            {
                int curID = (int)dwellersArray[i]["serializeId"];
                if (curID > bigID)
                {
                    bigID = curID;
                }
            }
            bigID++;

            dweller["serializeId"] = bigID;

            JArray waitingDwellers = (JArray)vault["dwellerSpawner"]["dwellersWaiting"];

            // The dweller goes into the vault list, and a waiting entry marked newDweller goes
            // into the spawner line; both carry the same id.
            dwellersArray.Add(dweller);
            JToken neweDweller = new JObject();
            neweDweller["newDweller"] = true;
            neweDweller["charType"] = "Dweller";
            neweDweller["dwellerId"] = bigID;
            waitingDwellers.Add(neweDweller);

            vault["dwellerSpawner"]["dwellersWaiting"] = waitingDwellers;
            dwellers["id"] = bigID;
        }

        /// <summary>
        /// Same id rule as the token overload, but proto.MakeObject builds the dweller object from
        /// the new id.
        /// </summary>
        public static void AddDwellerToWaitingLine(JToken vault, DwellerPrototype proto)
        {
            JToken dwellers = vault["dwellers"];
            JArray dwellersArray = (JArray)dwellers["dwellers"];
            int bigID = (int)dwellers["id"];
            for (int i = 0; i < dwellersArray.Count; i++)
            {
                int curID = (int)dwellersArray[i]["serializeId"];
                if (curID > bigID)
                {
                    bigID = curID;
                }
            }
            bigID++;
            JArray waitingDwellers = (JArray)vault["dwellerSpawner"]["dwellersWaiting"];

            dwellersArray.Add(proto.MakeObject(bigID, 1));
            JToken neweDweller = new JObject();
            neweDweller["newDweller"] = true;
            neweDweller["charType"] = "Dweller";
            neweDweller["dwellerId"] = bigID;
            waitingDwellers.Add(neweDweller);

            vault["dwellerSpawner"]["dwellersWaiting"] = waitingDwellers;
            dwellers["id"] = bigID;
        }

        /// <summary>
        /// Removes the given dweller ids from the main dweller list and each room's dweller, slot,
        /// training and partner lists. It also clears them from pets that follow them, wasteland
        /// teams, the spawner line, team encounters and the happiness manager. Each section is
        /// rebuilt into a new array and assigned back. Quest containers are not changed here.
        /// </summary>
        public static void RemoveDwellersByID(JToken Vault, List<int> dwIDs)
        {
            JArray actors = (JArray)Vault["dwellers"]["dwellers"];
            JArray newActors = new JArray();
            int i;
            JToken actor;
            for (i = 0; i < actors.Count; i++)
            {
                actor = actors[i];
                if (!dwIDs.Contains((int)actor["serializeId"]))
                {
                    newActors.Add(actor);
                }
            }
            Vault["dwellers"]["dwellers"] = newActors;

            JArray rooms = (JArray)Vault["vault"]["rooms"];
            int j, k, id;
            JArray oldDwellers, newDwellers, slots, newSlots;
            JToken thisRoom, thisSlot;
            for (i = 0; i < rooms.Count; i++)
            {
                thisRoom = rooms[i];

                oldDwellers = (JArray)thisRoom["dwellers"];
                newDwellers = new JArray();
                for (j = 0; j < oldDwellers.Count; j++)
                {
                    id = (int)oldDwellers[j];
                    if (!dwIDs.Contains(id))
                    {
                        newDwellers.Add(id);
                    }
                }
                thisRoom["dwellers"] = newDwellers;
                if (thisRoom["slots"] != null)
                {
                    // Only object slots that have a dwellerID are kept, so empty or non-object
                    // slots are dropped along with those of removed dwellers.
                    slots = (JArray)thisRoom["slots"];
                    newSlots = new JArray();
                    for (j = 0; j < slots.Count; j++)
                    {
                        thisSlot = slots[j];
                        if (thisSlot is JObject && thisSlot["dwellerID"] != null)
                        {
                            id = (int)slots[j]["dwellerID"];
                            if (!dwIDs.Contains(id))
                            {
                                newSlots.Add(thisSlot);
                            }
                        }
                    }
                    thisRoom["slots"] = newSlots;
                }

                //remove dwellers from training
                JArray traine = (JArray)thisRoom["dwellerWithPendingCompleteTraining"];
                // Rooms without this key are skipped.
                if (traine != null)
                {
                    JArray newRemove = new JArray();
                    for (k = 0; k < traine.Count; k++)
                    {
                        if (!dwIDs.Contains((int)traine[k]))
                        {
                            newRemove.Add((int)traine[k]);
                        }
                    }
                    thisRoom["dwellerWithPendingCompleteTraining"] = newRemove;
                }

                //remove dwellers from kissing partners
                if (thisRoom["partners"] != null)
                {
                    // A couple is removed when either its m or f member is among the removed ids.
                    JArray partners = (JArray)thisRoom["partners"];
                    JArray newPartnerArray = new JArray();
                    for (j = 0; j < partners.Count; j++)
                    {
                        thisSlot = partners[j];
                        int male = (int)thisSlot["m"];
                        int female = (int)thisSlot["f"];
                        if (!dwIDs.Contains(male) && !dwIDs.Contains(female))
                        {
                            newPartnerArray.Add(thisSlot);
                        }
                    }
                    thisRoom["partners"] = newPartnerArray;
                }
            }

            //remove dogmeats
            JArray questActors = (JArray)Vault["dwellers"]["actors"];
            // Only pets (characterType 3) that follow a removed dweller are dropped; pets with no
            // FollowedID and all other actors stay.
            JArray newQuestActors = new JArray();
            JToken questActor;
            for (i = 0; i < questActors.Count; i++)
            {
                questActor = questActors[i];
                if ((int)questActor["characterType"] == 3)
                {
                    //is pet
                    if (questActor["FollowedID"] == null || !dwIDs.Contains((int)questActor["FollowedID"]))
                    {
                        newQuestActors.Add(questActor);
                    }
                }
                else {
                    newQuestActors.Add(questActor);
                }
            }
            Vault["dwellers"]["actors"] = newQuestActors;

            //remove wasteland
            JArray teams = (JArray)Vault["vault"]["wasteland"]["teams"];
            // A team stays if any member is not removed, and it keeps its full member list
            // unchanged. Teams with no members are dropped.
            JArray newTeam = new JArray();
            JToken curTeam;
            JArray curTeamDwellers;
            int curDwellerID;
            for (i = 0; i < teams.Count; i++)
            {
                curTeam = teams[i];
                curTeamDwellers = (JArray)curTeam["dwellers"];
                if (curTeamDwellers.Count > 0)
                {
                    for (j = 0; j < curTeamDwellers.Count; j++)
                    {
                        curDwellerID = (int)curTeamDwellers[j];
                        if (!dwIDs.Contains(curDwellerID))
                        {
                            newTeam.Add(curTeam);
                            break;
                        }
                    }
                }
            }
            Vault["vault"]["wasteland"]["teams"] = newTeam;

            //Remove from elevator
            List<int> newHubReq = new List<int>();
            // Only entries whose charType is dweller, in any letter case, are carried over;
            // entries of any other charType leave the line.
            JArray elevatorStuff = (JArray)Vault["dwellerSpawner"]["dwellersWaiting"];
            JArray newElevatorStuff = new JArray();
            JToken curActor;
            int curDwellerId;
            for (i = 0; i < elevatorStuff.Count; i++)
            {
                curActor = elevatorStuff[i];
                if (((string)curActor["charType"]).ToLower() == "dweller")
                {
                    curDwellerId = (int)curActor["dwellerId"];
                    if (!dwIDs.Contains(curDwellerId))
                    {
                        newElevatorStuff.Add(curActor);
                        newHubReq.Add(curDwellerId);
                    }
                }
            }
            Vault["dwellerSpawner"]["dwellersWaiting"] = newElevatorStuff;

            //remove from cycles
            JArray cycles = (JArray)Vault["vault"]["wasteland"]["cycles"];
            // Each encounter's teamID is checked against the removed ids; cycles without
            // teamEncounters are left as they are.
            JToken cycleOne;
            JArray brCycles;
            JArray brNew;
            for (i = 0; i < cycles.Count; i++)
            {
                cycleOne = cycles[i];
                if (cycleOne["teamEncounters"] != null)
                {
                    brCycles = (JArray)cycleOne["teamEncounters"];
                    if (brCycles != null)
                    {
                        brNew = new JArray();
                        for (j = 0; j < brCycles.Count; j++)
                        {
                            int removeStuff = (int)brCycles[j]["teamID"];
                            if (!dwIDs.Contains(removeStuff))
                            {
                                brNew.Add(brCycles[j]);
                            }
                        }
                        cycleOne["teamEncounters"] = brNew;
                    }
                }
            }

            //remove from happinessmanager
            JToken happMan = Vault["happinessManager"];
            // happinessManager.dwellers holds plain ids, filtered like the room lists. Entries
            // named dweller plus an id, such as dweller57 for id 57, are set to null when present.
            JArray dwellers = (JArray)happMan["dwellers"];
            JArray newDwellers2 = new JArray();
            if (dwellers != null)
            {
                for (i = 0; i < dwellers.Count; i++)
                {
                    int evh = ((int)dwellers[i]);
                    if (!dwIDs.Contains(evh))
                        newDwellers2.Add(evh);
                }
            }
            for (i = 0; i < dwIDs.Count; i++)
            {
                string str = "dweller";
                int hh = dwIDs[i];
                string str2 = str + hh.ToString();
                if (happMan[str2] != null)
                {
                    happMan[str2] = null;
                }
            }
            // A missing array stays missing; otherwise it is replaced, even when no ids survive.
            if (dwellers != null)
                happMan["dwellers"] = newDwellers2;
            Vault["happinessManager"] = happMan;
        }

        /// <summary>
        /// Replaces the stored copy of a dweller, matched by serializeId, with the given token. A
        /// questing dweller is looked up in questDwellers, and any other dweller in the main
        /// dwellers list. If nothing matches, the vault is left unchanged.
        /// </summary>
        public static void UpdateDwellerInVault(JToken vault, JToken dweller)
        {
            int dwellerID = (int)dweller["serializeId"];
            if (IsQuestingDweller(vault, dweller))
            {
                JToken questDwellers = vault["questDwellers"];
                if (questDwellers != null)
                {
                    JArray dwellers = (JArray)questDwellers["dwellers"];
                    for (int i = 0; i < dwellers.Count; i++)
                    {
                        if ((int)dwellers[i]["serializeId"] == dwellerID)
                        {
                            dwellers[i] = dweller;
                            questDwellers["dwellers"] = dwellers;
                            return;
                        }
                    }
                }
            }
            JArray vDwellers = (JArray)vault["dwellers"]["dwellers"];
            for (int i = 0; i < vDwellers.Count; i++)
            {
                if ((int)vDwellers[i]["serializeId"] == dwellerID)
                {
                    vDwellers[i] = dweller;
                    vault["dwellers"]["dwellers"] = vDwellers;
                    return;
                }
            }
        }
    }
}
