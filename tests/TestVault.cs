/*
 * Builds a small vault JObject for the Utils tests, and writes or reads a vault file as
 * StringCipher text under a pass phrase made from "PlayerData". Make links its parts by serialize
 * id: room dwellers, slots and partners, the wasteland team, the waiting line, the happiness list
 * and the pet actor's FollowedID all refer to the three dwellers. That lets removal tests check
 * each reference. The counters dwellers.id and dwellers.mrhId sit just above the highest dweller
 * and actor ids, so the ids the tests expect for new entries can be worked out from them.
 */
using System.IO;
using Newtonsoft.Json.Linq;
using NorvaRia.MsCommonToolset.Library;

namespace FSSEWinSimple.Tests
{
    /// <summary>
    /// A small save in the game's JSON shape: two dwellers (Ann, id 1, female; Bob, id 2, male and
    /// Ann's partner) in a living room, Bob's dog, Ann's son Cid (id 3) exploring, one waiting
    /// dweller slot used by Cid.
    /// </summary>
    static class TestVault
    {
        /// <summary>
        /// Each call parses emptyDwellerJSON afresh, so dwellers built by separate calls never
        /// share tokens.
        /// </summary>
        public static JObject Dweller(int id, string name, int gender)
        {
            var d = JObject.Parse(EditScreen.emptyDwellerJSON);
            d["serializeId"] = id;
            d["name"] = name;
            d["gender"] = gender;
            return d;
        }

        /// <summary>
        /// Computed once when the class is first used and shared by Write and Read.
        /// </summary>
        public static readonly string PassPhrase = StringCipher.GeneratePassPhrase("PlayerData");

        /// <summary>
        /// Writes the vault as the game stores it: encrypted JSON text.
        /// </summary>
        public static void Write(JToken vault, string path)
        {
            // The JSON is written compact, without indentation, before encryption; Read reverses
            // both steps.
            File.WriteAllText(path, StringCipher.Encrypt(vault.ToString(Newtonsoft.Json.Formatting.None), PassPhrase));
        }

        public static JObject Read(string path)
        {
            return JObject.Parse(StringCipher.Decrypt(File.ReadAllText(path), PassPhrase));
        }

        public static JObject Make()
        {
            var ann = Dweller(1, "Ann", 1);
            var bob = Dweller(2, "Bob", 2);
            var cid = Dweller(3, "Cid", 2);
            // Partners are set on both sides; Cid's ascendants start with Ann's and Bob's ids, and
            // the remaining four entries are -1.
            ann["relations"]["partner"] = 2;
            bob["relations"]["partner"] = 1;
            cid["relations"]["ascendants"] = new JArray(1, 2, -1, -1, -1, -1);
            // Bob's equipped pet matches actor 50, whose FollowedID 2 ties it to Bob.
            bob["equippedPet"] = JObject.Parse("{'id':'collie_c','type':'Pet','extraData':{'uniqueName':'Rex','bonus':'Damage','bonusValue':2.0}}");

            // dwellers.id is 3, the highest dweller id, and mrhId is 52, one above actor 51; the
            // tests expect the next dweller to get 4 and the next follower 52. Room 7 names Ann
            // and Bob as dwellers, slots and the partner pair, and Handy through mrHandyList. Cid
            // is the only dweller in the exploring team and in the waiting line.
            return new JObject
            {
                ["appVersion"] = "1.14.2",
                ["timeMgr"] = new JObject { ["time"] = 1000.0, ["timeGameBegin"] = 1500000000000L, ["timeSaveDate"] = 1600000000000L },
                ["taskMgr"] = new JObject { ["time"] = 900.0, ["tasks"] = JArray.Parse("[{'id':1,'startTime':1200.0,'endTime':1300.0},{'id':2,'startTime':100.0,'endTime':200.0}]") },
                ["completedQuestDataManager"] = JObject.Parse("{'completedQuests':['q_first_steps','q_gone'],'standaloneQuestPicker':{'currentStandalone':'q_lost_and_found'}}"),
                ["survivalW"] = JObject.Parse("{'recipes':['Pistol_1']}"),
                ["objectiveMgr"] = JObject.Parse("{'objectivesInProgress':[{'objectiveID':'Collect100Caps','completed':false},{'objectiveID':'Equip3Weapons','completed':false}]}"),
                ["dwellers"] = new JObject
                {
                    ["dwellers"] = new JArray(ann, bob, cid),
                    ["actors"] = new JArray(
                        JObject.Parse("{'serializeId':50,'characterType':3,'name':'Rex','actorDataId':'collie_c','FollowedID':2}"),
                        JObject.Parse("{'serializeId':51,'characterType':2,'name':'Handy','health':5000,'death':false}")),
                    ["id"] = 3,
                    ["mrhId"] = 52
                },
                ["dwellerSpawner"] = new JObject
                {
                    ["dwellersWaiting"] = new JArray(JObject.Parse("{'newDweller':false,'charType':'Dweller','dwellerId':3}"))
                },
                ["vault"] = new JObject
                {
                    ["VaultName"] = "042",
                    ["VaultMode"] = "Normal",
                    ["LunchBoxesByType"] = new JArray(0, 0, 2),
                    ["LunchBoxesCount"] = 3,
                    ["rocks"] = JArray.Parse("[{'r':2,'c':5},{'r':3,'c':8}]"),
                    ["storage"] = new JObject { ["resources"] = JObject.Parse("{'Nuka':500.0,'Food':40.0,'Energy':50.0,'Water':60.0,'StimPack':5.0,'RadAway':3.0,'NukaColaQuantum':1.0}") },
                    ["inventory"] = new JObject { ["items"] = JArray.Parse("[{'id':'Fist','type':'Weapon'},{'id':'Fist','type':'Weapon'},{'id':'Junk_DuctTape','type':'Junk'},{'id':'tabby_c','type':'Pet','extraData':{'uniqueName':'Tom','bonus':'Happiness','bonusValue':1.0}}]") },
                    ["rooms"] = new JArray(JObject.Parse("{'deserializeID':7,'type':'LivingQuarters','class':'Misc','row':1,'col':10,'level':1,'mergeLevel':1,'dwellers':[1,2],'slots':[{'dwellerID':1},{'dwellerID':2}],'partners':[{'m':2,'f':1}],'mrHandyList':[51]}")),
                    ["wasteland"] = new JObject
                    {
                        ["teams"] = new JArray(JObject.Parse("{'dwellers':[3],'actors':[],'status':'Exploring','teamEquipment':{'dwellers':[3],'storage':{'resources':{'StimPack':1.0,'RadAway':1.0}},'inventory':{'items':[{'id':'Fist','type':'Weapon'},{'id':'Junk_DuctTape','type':'Junk'},{'id':'BBGun','type':'Weapon','extraData':{'isRecipe':true}},{'id':'Shotgun_3','type':'Weapon'}]}}}")),
                        ["cycles"] = new JArray()
                    }
                },
                ["happinessManager"] = new JObject { ["dwellers"] = new JArray(1, 2, 3) }
            };
        }
    }
}
