using Newtonsoft.Json.Linq;

namespace FSSEWinSimple.Tests
{
    /// <summary>
    /// A small save in the game's JSON shape: two dwellers (Ann, id 1, female; Bob, id 2, male and
    /// Ann's partner) in a living room, Bob's dog, Ann's son Cid (id 3) exploring, one waiting
    /// dweller slot used by Cid.
    /// </summary>
    static class TestVault
    {
        public static JObject Dweller(int id, string name, int gender)
        {
            var d = JObject.Parse(EditScreen.emptyDwellerJSON);
            d["serializeId"] = id;
            d["name"] = name;
            d["gender"] = gender;
            return d;
        }

        public static JObject Make()
        {
            var ann = Dweller(1, "Ann", 1);
            var bob = Dweller(2, "Bob", 2);
            var cid = Dweller(3, "Cid", 2);
            ann["relations"]["partner"] = 2;
            bob["relations"]["partner"] = 1;
            cid["relations"]["ascendants"] = new JArray(1, 2, -1, -1, -1, -1);
            bob["equippedPet"] = JObject.Parse("{'id':'collie_c','type':'Pet','extraData':{'uniqueName':'Rex','bonus':'Damage','bonusValue':2.0}}");

            return new JObject
            {
                ["timeMgr"] = new JObject { ["time"] = 1000.0 },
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
                    ["storage"] = new JObject { ["resources"] = JObject.Parse("{'Nuka':500.0,'Food':40.0,'Energy':50.0,'Water':60.0,'StimPack':5.0,'RadAway':3.0,'NukaColaQuantum':1.0}") },
                    ["inventory"] = new JObject { ["items"] = JArray.Parse("[{'id':'Fist','type':'Weapon'},{'id':'Fist','type':'Weapon'},{'id':'Junk_DuctTape','type':'Junk'}]") },
                    ["rooms"] = new JArray(JObject.Parse("{'deserializeID':7,'type':'LivingQuarters','class':'Misc','row':1,'col':10,'level':1,'mergeLevel':1,'dwellers':[1,2],'slots':[{'dwellerID':1},{'dwellerID':2}],'partners':[{'m':2,'f':1}],'mrHandyList':[51]}")),
                    ["wasteland"] = new JObject
                    {
                        ["teams"] = new JArray(JObject.Parse("{'dwellers':[3],'teamEquipment':{'dwellers':[3],'inventory':{'items':[]}}}")),
                        ["cycles"] = new JArray()
                    }
                },
                ["happinessManager"] = new JObject { ["dwellers"] = new JArray(1, 2, 3) }
            };
        }
    }
}
