/*
 * Runs the Utils vault editors on fresh copies from TestVault.Make: adding dwellers to the waiting
 * line, removing dwellers with every reference to them, replacing a pet follower, handling
 * dwellers who are on a quest, and replacing a dweller by id. Only the tests that need ItemDB load
 * it, through Ui.LoadCatalogue on the Ui thread; the rest edit plain JSON on the test thread.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace FSSEWinSimple.Tests
{
    public class UtilsTests
    {
        [Fact]
        public void AddingADwellerGivesTheNextIdAndQueuesIt()
        {
            var vault = TestVault.Make();
            // The counter is 50 but Bob now has id 57, so the new dweller is expected to get 58,
            // one above the larger of the two; its given id 0 is overwritten and the counter
            // becomes 58.
            vault["dwellers"]["id"] = 50;
            vault["dwellers"]["dwellers"][1]["serializeId"] = 57;
            var dweller = TestVault.Dweller(0, "New", 1);

            Utils.AddDwellerToWaitingLine(vault, dweller);

            Assert.Equal(58, (int)dweller["serializeId"]);
            Assert.Same(dweller, vault["dwellers"]["dwellers"].Last);
            Assert.Equal(58, (int)vault["dwellerSpawner"]["dwellersWaiting"].Last["dwellerId"]);
            Assert.Equal(58, (int)vault["dwellers"]["id"]);
        }

        [Fact]
        public void AddingAPrototypeBuildsTheDwellerFromTheCatalogue()
        {
            Ui.Run(Ui.LoadCatalogue);
            var vault = TestVault.Make();

            // A catalogue entry is expected to become a full dweller. Its id 4 is one above Cid's
            // 3, and its stats are compared after skipping the first entry.
            Utils.AddDwellerToWaitingLine(vault, ItemDB.LegendaryDwellers[0]);

            var gus = vault["dwellers"]["dwellers"].Last;
            Assert.Equal(4, (int)gus["serializeId"]);
            Assert.Equal("Gus", (string)gus["name"]);
            Assert.Equal("Legendary", (string)gus["rarity"]);
            Assert.Equal(2, (int)gus["gender"]);
            Assert.Equal("armorSpecial", (string)gus["equipedOutfit"]["id"]);
            Assert.Equal(new[] { 8, 6, 7, 5, 4, 6, 5 }, gus["stats"]["stats"].Skip(1).Select(s => (int)s["value"]));
            Assert.Equal(ItemDB.MakeColor(0x20, 0x18, 0x10), (ulong)gus["hairColor"]);
            Assert.Equal(4, (int)vault["dwellerSpawner"]["dwellersWaiting"].Last["dwellerId"]);
        }

        [Fact]
        public void RemovingDwellersPurgesEveryReference()
        {
            var vault = TestVault.Make();

            // Removing Bob and Cid is expected to drop Bob's pet actor, the room's partner pair
            // and Bob's slot, and Cid's team and waiting entry, and to leave only Ann in the
            // happiness list.
            Utils.RemoveDwellersByID(vault, new List<int> { 2, 3 });

            Assert.Equal(new[] { 1 }, vault["dwellers"]["dwellers"].Select(d => (int)d["serializeId"]));
            var room = vault["vault"]["rooms"][0];
            Assert.Equal(new[] { 1 }, room["dwellers"].Select(t => (int)t));
            Assert.Single(room["slots"]);
            Assert.Empty(room["partners"]);
            Assert.DoesNotContain(vault["dwellers"]["actors"], a => (int)a["characterType"] == 3);
            Assert.Empty(vault["vault"]["wasteland"]["teams"]);
            Assert.Empty(vault["dwellerSpawner"]["dwellersWaiting"]);
            Assert.Equal(new[] { 1 }, vault["happinessManager"]["dwellers"].Select(t => (int)t));
        }

        [Fact]
        public void FollowersAreReplacedInTheOwnersActorList()
        {
            Ui.Run(Ui.LoadCatalogue);
            var vault = TestVault.Make();

            // The follower is expected to take the id held in mrhId, 52, and to raise the counter
            // to 53; only one pet remains afterwards, so Rex was removed.
            Utils.RemoveFollower(vault, 2);
            Utils.CreateFollower(vault, "Kiwi", "tabby_c", 2);

            var pets = vault["dwellers"]["actors"].Where(a => (int)a["characterType"] == 3).ToList();
            Assert.Single(pets);
            Assert.Equal("Kiwi", (string)pets[0]["name"]);
            Assert.Equal("tabby_c", (string)pets[0]["actorDataId"]);
            Assert.Equal(52, (int)pets[0]["serializeId"]);
            Assert.Equal(53, (int)vault["dwellers"]["mrhId"]);
        }

        [Fact]
        public void QuestingDwellersLiveInTheQuestListWhileAQuestRuns()
        {
            var vault = TestVault.Make();
            var quester = TestVault.Dweller(9, "Quin", 1);
            vault["questDwellers"] = new JObject { ["dwellers"] = new JArray(quester), ["actors"] = new JArray(), ["mrhId"] = 90 };
            vault["questDataManager"] = new JObject { ["questDone"] = true };

            // Quin counts as questing only while questDone is false, and Ann, who is in the main
            // list, never does.
            Assert.False(Utils.IsQuestingDweller(vault, 9));

            vault["questDataManager"]["questDone"] = false;
            Assert.True(Utils.IsQuestingDweller(vault, 9));
            Assert.False(Utils.IsQuestingDweller(vault, vault["dwellers"]["dwellers"][0]));

            var edited = (JObject)quester.DeepClone();
            edited["name"] = "Quinn";
            // Both edits are expected to go to the questDwellers list, with the follower taking
            // its id 90 from that list's own mrhId; the main list keeps its three dwellers.
            Utils.UpdateDwellerInVault(vault, edited);
            Utils.CreateFollower(vault, "Polly", "tabby_c", 9);

            Assert.Equal("Quinn", (string)vault["questDwellers"]["dwellers"][0]["name"]);
            Assert.Equal(90, (int)vault["questDwellers"]["actors"][0]["serializeId"]);
            Assert.Equal(3, vault["dwellers"]["dwellers"].Count());
        }

        [Fact]
        public void UpdatingADwellerReplacesTheOneWithItsId()
        {
            var vault = TestVault.Make();
            var bob = (JObject)vault["dwellers"]["dwellers"][1].DeepClone();
            bob["name"] = "Robert";

            // The match is by serializeId, so the renamed clone takes Bob's place at index 1 and
            // Ann is left untouched.
            Utils.UpdateDwellerInVault(vault, bob);

            Assert.Equal("Robert", (string)vault["dwellers"]["dwellers"][1]["name"]);
            Assert.Equal("Ann", (string)vault["dwellers"]["dwellers"][0]["name"]);
        }
    }
}
