/*
 * xUnit tests that drive the dweller dialogs through their real controls. Each test runs inside
 * Ui.Run and builds a small vault JObject with the Vault, Dweller, Pet and Follower helpers. It
 * then shows a dialog and answers it, and any picker, colour dialog or message box the dialog
 * opens, with the functions passed to Ui.Answering. The assertions check the JSON written back,
 * including the vault-wide parts a pet or a new dweller touches: the actors array, mrhId,
 * serializeIds and the waiting line. Most tests load the catalogue first, because the item browser
 * and the pickers read from ItemDB.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FSSE.StringReplacer;
using Newtonsoft.Json.Linq;
using Xunit;

namespace FSSEWinSimple.Tests
{
    public class DwellerDialogTests
    {
        /// <summary>
        /// A vault with just the parts the dialogs and Utils read.
        /// </summary>
        private static JObject Vault(params JToken[] dwellers)
        {
            // Holds the dwellers array, an empty actors list, an id of 10, an mrhId of 100, an
            // empty waiting line, and empty rooms and wasteland teams. The pet test relies on
            // mrhId: the new follower takes 100 and mrhId moves to 101.
            return new JObject
            {
                ["dwellers"] = new JObject { ["dwellers"] = new JArray(dwellers), ["actors"] = new JArray(), ["id"] = 10, ["mrhId"] = 100 },
                ["dwellerSpawner"] = new JObject { ["dwellersWaiting"] = new JArray() },
                ["vault"] = new JObject { ["rooms"] = new JArray(), ["wasteland"] = new JObject { ["teams"] = new JArray() } },
            };
        }

        /// <summary>
        /// Overwrites both ascendants and the partner of a TestVault dweller. The relations test
        /// skips -1, while any other id with no matching dweller is shown as "Unknown dweller".
        /// </summary>
        private static JToken Dweller(int id, string name, int parent1 = -1, int parent2 = -1, int partner = -1)
        {
            JToken d = TestVault.Dweller(id, name, 1);
            d["relations"]["ascendants"][0] = parent1;
            d["relations"]["ascendants"][1] = parent2;
            d["relations"]["partner"] = partner;
            return d;
        }

        /// <summary>
        /// Builds an equippedPet object with id, type "Pet" and extraData holding uniqueName, bonus
        /// and bonusValue, which is the shape the pet asserts compare against.
        /// </summary>
        private static JToken Pet(string id, string name, string bonus, double value)
        {
            return new JObject { ["id"] = id, ["type"] = "Pet", ["extraData"] = new JObject { ["uniqueName"] = name, ["bonus"] = bonus, ["bonusValue"] = value } };
        }

        /// <summary>
        /// An actor linked to a dweller by FollowedID. With the default characterType 3 the pet
        /// tests treat it as that dweller's follower, while 2 marks an actor the dialog must keep.
        /// </summary>
        private static JToken Follower(int serializeId, int followedId, int characterType = 3)
        {
            return new JObject { ["serializeId"] = serializeId, ["characterType"] = characterType, ["name"] = "x", ["actorDataId"] = "collie_c", ["FollowedID"] = followedId };
        }

        /// <summary>
        /// The strings name fields of the dialogs, so renaming a control in a designer file breaks
        /// these lookups.
        /// </summary>
        private static T Get<T>(Form form, string field) { return Ui.Get<T>(form, field); }

        private static void Click(Form form, string button) { Ui.Click(Get<Button>(form, button)); }

        /// <summary>
        /// Presses the dialog's button that opens the item browser, then picks the item there (or
        /// None when it is null) as a user would.
        /// </summary>
        private static void Choose(Form form, string button, ItemBase item)
        {
            Click(form, button);
            // The item browser is ItemDB's one shared dialog. Only the pet browser offers the None
            // button.
            Assert.True(ItemDB.ItemDialog.Visible);
            Assert.Equal(button == "btnPet", Ui.Get<Button>(ItemDB.ItemDialog, "btnNone").Visible);
            // With an item, that item is selected and OK is pressed; with null, None is pressed
            // instead, which is how the no-pet test removes a pet.
            if (item != null)
            {
                ItemDB.ItemDialog.SelectedItem = item;
            }
            Ui.Click(Ui.Get<Button>(ItemDB.ItemDialog, item == null ? "btnNone" : "btnOK"));
        }

        /// <summary>
        /// Answers the hair or face mask picker by choosing the entry with this text.
        /// </summary>
        private static Func<Form, string> PickLook(string text)
        {
            return form =>
            {
                // Each look picker must hold exactly one ListView and one Button, or Single
                // throws. Selecting by Text deselects every other entry, so "None" can be picked
                // like any look.
                ListView list = form.Controls.OfType<ListView>().Single();
                foreach (ListViewItem item in list.Items)
                {
                    item.Selected = item.Text == text;
                }
                Ui.Click(form.Controls.OfType<Button>().Single());
                // The result records the picker's title and every entry it offered, which is how
                // the edit test checks the hair and face mask lists.
                return form.Text + ": " + string.Join(",", list.Items.Cast<ListViewItem>().Select(i => i.Text));
            };
        }

        /// <summary>
        /// Answers a colour dialog with this colour.
        /// </summary>
        private static Func<Form, string> PickColor(int r, int g, int b)
        {
            return form =>
            {
                // The form shown for a colour dialog leads back to its ColorDialog through the
                // form's "owner" field. Setting Color and pressing "okButton" answers it as a user
                // would.
                ColorDialog dialog = (ColorDialog)Ui.Get<CommonDialog>(form, "owner");
                dialog.Color = Color.FromArgb(r, g, b);
                Ui.Click(Ui.Get<Button>(dialog, "okButton"));
                // CustomColors[0] is the first custom colour the dialog opened with, as an OLE
                // colour number. The edit test compares it with ColorTranslator.ToOle of the
                // preset's first colour.
                return dialog.CustomColors[0].ToString();
            };
        }

        [Fact]
        public void EditDwellerWritesEveryFieldAsTheGameStoresIt()
        {
            Ui.Run(() =>
            {
                Ui.LoadCatalogue();
                JToken dweller = Dweller(1, "Ann");
                JObject vault = Vault(dweller.DeepClone());
                JObject before = (JObject)vault.DeepClone();
                using (var dialog = new DwellerEditDialog(vault, dweller))
                {
                    // Answers are matched to dialogs in the order they open: the main form, then
                    // the hair and face mask pickers, then the skin, hair and outfit colour
                    // dialogs, following the clicks below. The pickers close first, so their texts
                    // come before the main form's in seen.
                    var seen = Ui.Answering(() => dialog.ShowDialog(), form =>
                    {
                        Get<TextBox>(form, "tbName").Text = "Bea";
                        Get<TextBox>(form, "tbLastName").Text = "Stone";
                        Get<ComboBox>(form, "cbGender").SelectedIndex = 1;
                        Get<NumericUpDown>(form, "numLevel").Value = 5;
                        // 120.5 and 12.25 are asserted back unchanged, so the health and radiation
                        // fields must keep fractions.
                        Get<NumericUpDown>(form, "numHealth").Value = 120.5m;
                        Get<NumericUpDown>(form, "numMaxHealth").Value = 130;
                        Get<NumericUpDown>(form, "numRadiation").Value = 12.25m;
                        Get<NumericUpDown>(form, "numHappiness").Value = 75;
                        Get<NumericUpDown>(form, "numE").Value = 7;
                        Get<NumericUpDown>(form, "numL").Value = 10;
                        Click(form, "btnHair");
                        Click(form, "btnFaceMask");
                        Click(form, "btnSkinColor");
                        Click(form, "btnHairColor");
                        Click(form, "btnOutfitColor");
                        Choose(form, "btnWeapon", ItemDB.WeaponByID["Shotgun_3"]);
                        Choose(form, "btnOutfit", ItemDB.OutfitByID["labcoat_1"]);
                        // The hair preview already shows the picked 20,10,5 before OK, in the form
                        // ItemDB.GetColor gives for the packed value.
                        Assert.Equal(ItemDB.GetColor((long)ItemDB.MakeColor(20, 10, 5)), Get<MulColorPictureBox>(form, "picHair").MulColor);
                        Click(form, "btnOK");
                        return "edited";
                    }, PickLook("05"), PickLook("beard_01"), PickColor(200, 150, 100), PickColor(20, 10, 5), PickColor(0, 0, 255));

                    Assert.Equal(DialogResult.OK, dialog.DialogResult);
                    // Same shows that the dialog edits the passed token in place.
                    Assert.Same(dweller, dialog.Dweller);
                    // The pictures offered are the male ones, as the gender was changed first.
                    Assert.Equal("Hair: 01,02,03,04,05", seen[0]);
                    Assert.Equal("Face mask: None,beard_01,beard_02,mustache_01", seen[1]);
                    // Each colour dialog got its own preset: skin's first colour, then hair's black.
                    Assert.Equal(ColorTranslator.ToOle(Settings.GetPresetColors("skinColor")[0]).ToString(), seen[2]);
                    Assert.Equal(ColorTranslator.ToOle(Settings.GetPresetColors("hairColor")[0]).ToString(), seen[3]);
                }
                JToken d = dweller;
                Assert.Equal("Bea", (string)d["name"]);
                Assert.Equal("Stone", (string)d["lastName"]);
                // The combo box index is stored one higher: index 1 becomes gender 2.
                Assert.Equal(2, (int)d["gender"]);
                Assert.Equal(5, (int)d["experience"]["currentLevel"]);
                // Level 5 takes XPValues[4], so the table is indexed by level minus one.
                // lastLevelUpdated follows the new level too.
                Assert.Equal(ItemDB.XPValues[4], (int)d["experience"]["experienceValue"]);
                Assert.Equal(5, (int)d["health"]["lastLevelUpdated"]);
                Assert.Equal(120.5, (double)d["health"]["healthValue"]);
                Assert.Equal(130, (double)d["health"]["maxHealth"]);
                Assert.Equal(12.25, (double)d["health"]["radiationValue"]);
                Assert.Equal(75, (double)d["happiness"]["happinessValue"]);
                // numE 7 lands at index 3 and numL 10 at index 7. So the eight entries hold one
                // leading entry, then S through L at indexes 1 to 7.
                Assert.Equal(new[] { 1, 1, 1, 7, 1, 1, 1, 10 }, d["stats"]["stats"].Select(s => (int)s["value"]));
                // The changed E gets SPECIALXP[6], the entry for value 7. The unchanged S at index
                // 1 keeps exp 0.
                Assert.Equal(ItemDB.SPECIALXP[6], (int)d["stats"]["stats"][3]["exp"]);
                Assert.Equal(0, (int)d["stats"]["stats"][1]["exp"]);
                Assert.Equal("05", (string)d["hair"]);
                Assert.Equal("beard_01", (string)d["faceMask"]);
                // Colours are stored as ARGB numbers with an FF alpha byte: 200,150,100 becomes
                // C8,96,64 after it, 20,10,5 becomes 14,0A,05, and blue becomes 0000FF.
                Assert.Equal(0xFFC89664UL, (ulong)d["skinColor"]);
                Assert.Equal(0xFF140A05UL, (ulong)d["hairColor"]);
                Assert.Equal(0xFF0000FFUL, (ulong)d["outfitColor"]);
                Assert.Equal("Shotgun_3", (string)d["equipedWeapon"]["id"]);
                // Chosen items are written with their type, and the new outfit is marked as not
                // yet assigned.
                Assert.Equal("Weapon", (string)d["equipedWeapon"]["type"]);
                Assert.Equal("labcoat_1", (string)d["equipedOutfit"]["id"]);
                Assert.False((bool)d["equipedOutfit"]["hasBeenAssigned"]);
                // This dweller had no pet and the pet button was not used, so no equippedPet key
                // is added.
                Assert.Null(d["equippedPet"]);
                // No pet change: the vault's actors are left alone.
                Assert.True(JToken.DeepEquals(before, vault));
            });
        }

        [Fact]
        public void CancelLeavesTheDwellerAndTheVaultAndUnsubscribes()
        {
            Ui.Run(() =>
            {
                Ui.LoadCatalogue();
                JToken dweller = Dweller(1, "Ann");
                // A face mask is set first, so picking "None" below is a real change that Cancel
                // must discard.
                dweller["faceMask"] = "freckles_01";
                JObject vault = Vault(dweller.DeepClone());
                JToken before = dweller.DeepClone();
                JObject vaultBefore = (JObject)vault.DeepClone();
                using (var dialog = new DwellerEditDialog(vault, dweller))
                {
                    Ui.Answering(() => dialog.ShowDialog(), form =>
                    {
                        Get<TextBox>(form, "tbName").Text = "Bea";
                        Get<NumericUpDown>(form, "numS").Value = 9;
                        Click(form, "btnFaceMask");
                        Click(form, "btnHairColor");
                        Choose(form, "btnWeapon", ItemDB.WeaponByID["Pistol_1"]);
                        // Picking a pet only updates the label while the dialog is open; the
                        // vault's actors are still compared as unchanged afterwards.
                        Choose(form, "btnPet", ItemDB.PetByID["tabby_c"]);
                        Assert.StartsWith("Tabby", Get<Label>(form, "lblPet").Text.Split('(')[1]);
                        Click(form, "btnCancel");
                        return "";
                    }, PickLook("None"), PickColor(1, 2, 3));
                    Assert.Equal(DialogResult.Cancel, dialog.DialogResult);
                }
                // After Cancel, both the token and the vault still deep-equal their earlier
                // clones, despite the name, stat, look, colour, weapon and pet changes.
                Assert.True(JToken.DeepEquals(before, dweller));
                Assert.True(JToken.DeepEquals(vaultBefore, vault));
                // ItemSelected is read as the event's delegate on the shared ItemDialog. A handler
                // still targeting the closed DwellerEditDialog would receive later picks made from
                // other dialogs.
                var handlers = Ui.Get<Delegate>(ItemDB.ItemDialog, "ItemSelected");
                Assert.True(handlers == null || handlers.GetInvocationList().All(h => !(h.Target is DwellerEditDialog)));
            });
        }

        [Fact]
        public void EmptyFirstNameIsRefusedWithAMessage()
        {
            Ui.Run(() =>
            {
                Ui.LoadCatalogue();
                JToken dweller = Dweller(1, "Ann");
                using (var dialog = new DwellerEditDialog(Vault(dweller.DeepClone()), dweller))
                {
                    var seen = Ui.Answering(() => dialog.ShowDialog(), form =>
                    {
                        // Whitespace alone counts as empty. After OK the DialogResult is still
                        // None, so the dialog stayed open, and Cancel then closes it.
                        Get<TextBox>(form, "tbName").Text = "  ";
                        Click(form, "btnOK");
                        string stillOpen = form.DialogResult.ToString();
                        Click(form, "btnCancel");
                        return stillOpen;
                    }, Ui.Reply(DialogResult.OK));
                    Assert.Equal(new[] { "The first name can't be empty.", "None" }, seen);
                }
                Assert.Equal("Ann", (string)dweller["name"]);
            });
        }

        [Fact]
        public void ChangingThePetReplacesTheFollowerActor()
        {
            Ui.Run(() =>
            {
                Ui.LoadCatalogue();
                JToken dweller = Dweller(1, "Ann");
                dweller["equippedPet"] = Pet("collie_c", "Rex", "Damage", 2);
                // Dwellers 1 and 2 each have a follower, and actor 52 also follows dweller 1 but
                // has characterType 2.
                JObject vault = Vault(dweller.DeepClone(), Dweller(2, "Bob"));
                vault["dwellers"]["actors"] = new JArray(Follower(50, 1), Follower(51, 2), Follower(52, 1, 2));
                using (var dialog = new DwellerEditDialog(vault, dweller))
                {
                    Ui.Answering(() => dialog.ShowDialog(), form =>
                    {
                        Choose(form, "btnPet", ItemDB.PetByID["tabby_c"]);
                        Click(form, "btnOK");
                        return "";
                    });
                }
                JToken pet = dweller["equippedPet"];
                Assert.Equal("tabby_c", (string)pet["id"]);
                Assert.Equal("Pet", (string)pet["type"]);
                // The new pet gets a fresh name from the cat pool instead of keeping Rex. Its
                // bonus becomes Happiness, with a value from 0.5 to 1.5.
                Assert.Contains((string)pet["extraData"]["uniqueName"], ItemDB.PetNamePool[PetType.Cat]);
                Assert.Equal("Happiness", (string)pet["extraData"]["bonus"]);
                Assert.InRange((double)pet["extraData"]["bonusValue"], 0.5, 1.5);
                // The old follower of dweller 1 is gone; Bob's pet and the non-pet actor stay.
                var actors = (JArray)vault["dwellers"]["actors"];
                // Only actor 50 is removed: 51 follows Bob and 52 has characterType 2. The new
                // follower takes serializeId 100 from mrhId, which moves to 101, and is appended
                // last.
                Assert.Equal(new[] { 51, 52, 100 }, actors.Select(a => (int)a["serializeId"]));
                Assert.Equal("tabby_c", (string)actors[2]["actorDataId"]);
                Assert.Equal(1, (int)actors[2]["FollowedID"]);
                Assert.Equal((string)pet["extraData"]["uniqueName"], (string)actors[2]["name"]);
                Assert.Equal(101, (int)vault["dwellers"]["mrhId"]);
            });
        }

        [Fact]
        public void ChoosingNoPetRemovesThePetAndItsFollower()
        {
            Ui.Run(() =>
            {
                Ui.LoadCatalogue();
                JToken dweller = Dweller(1, "Ann");
                dweller["equippedPet"] = Pet("collie_c", "Rex", "Damage", 2);
                JObject vault = Vault(dweller.DeepClone());
                vault["dwellers"]["actors"] = new JArray(Follower(50, 1));
                using (var dialog = new DwellerEditDialog(vault, dweller))
                {
                    Ui.Answering(() => dialog.ShowDialog(), form =>
                    {
                        Choose(form, "btnPet", null);
                        Click(form, "btnOK");
                        return "";
                    });
                }
                Assert.Null(dweller["equippedPet"]);
                // With only Ann's follower in the vault, removing her pet leaves the actors array
                // present but empty.
                Assert.Empty((JArray)vault["dwellers"]["actors"]);
            });
        }

        private static string Relations(JObject vault, int index)
        {
            // Joins each list box's entries with commas and the three boxes with bars, then
            // closes; Single takes the dialog's only answer.
            using (var dialog = new DwellerRelationsDialog(vault, vault["dwellers"]["dwellers"][index]))
            {
                return Ui.Answering(() => dialog.ShowDialog(), form =>
                {
                    string shown = string.Join("|", new[] { "listParents", "listPartner", "listChildren" }
                        .Select(l => string.Join(",", Get<ListBox>(form, l).Items.Cast<string>())));
                    Click(form, "btnClose");
                    return shown;
                }).Single();
            }
        }

        [Fact]
        public void RelationsShowParentsPartnerAndChildren()
        {
            Ui.Run(() =>
            {
                Ui.LoadCatalogue();
                JObject vault = Vault(Dweller(1, "Mia"), Dweller(2, "Dan"), Dweller(3, "Kim", 1, 2, 4),
                    Dweller(4, "Pat", -1, 9, 3), Dweller(5, "Lou", 3, 4), Dweller(6, "Sol"));
                // Kim at index 2 has parents 1 and 2 and partner 4, and is a parent of Lou, which
                // gives Mia and Dan, Pat, and Lou.
                Assert.Equal("Mia Last,Dan Last|Pat Last|Lou Last", Relations(vault, 2));
                // Pat's parent -1 is skipped, while 9 matches no dweller and shows as Unknown
                // dweller #9. Kim is Pat's partner, and Lou is also Pat's child.
                Assert.Equal("Unknown dweller #9|Kim Last|Lou Last", Relations(vault, 3));
                // Sol has no relations, so all three lists are empty.
                Assert.Equal("||", Relations(vault, 5));
            });
        }

        [Fact]
        public void RenameReplacesInTheGivenDwellersOnly()
        {
            Ui.Run(() =>
            {
                JToken[] dwellers = { Dweller(1, "Ann"), Dweller(2, "Bob"), Dweller(3, "Cy") };
                dwellers[0]["lastName"] = dwellers[1]["lastName"] = "Smith";
                dwellers[2]["lastName"] = "Smithers";
                // Only Ann and Cy are passed in, so Bob keeps Smith even though it matches.
                // "Smithers" becomes "Jonesers", so the replacement works on substrings, and the
                // two changed last names give ChangedCount 2.
                using (var dialog = new RenameDwellersDialog(dwellers.Where((d, i) => i != 1).ToList()))
                {
                    Ui.Answering(() => dialog.ShowDialog(), form =>
                    {
                        Get<TextBox>(form, "tbFind").Text = "Smith";
                        Get<TextBox>(form, "tbReplace").Text = "Jones";
                        Click(form, "btnOK");
                        return "";
                    });
                    Assert.Equal(2, dialog.ChangedCount);
                }
                Assert.Equal(new[] { "Ann Jones", "Bob Smith", "Cy Jonesers" }, dwellers.Select(d => d["name"] + " " + d["lastName"]));
                // An empty text to find changes nothing rather than failing.
                Assert.Equal(0, new StringReplacer("", "x").ReplaceIn(dwellers, "name", "lastName"));
            });
        }

        /// <summary>
        /// Selects the named entry and presses OK. If the dialog stays open it is cancelled, so the
        /// returned result tells whether the dweller was added. Any further answers handle message
        /// boxes shown along the way.
        /// </summary>
        private static string AddNamed(JObject vault, string name, params Func<Form, string>[] more)
        {
            using (var dialog = new NamedDwellerDialog(vault))
            {
                Ui.Answering(() => dialog.ShowDialog(), new Func<Form, string>[] { form =>
                {
                    var list = Get<ListView>(form, "listDwellers");
                    list.Items.Cast<ListViewItem>().Single(i => i.Text == name).Selected = true;
                    Click(form, "btnOK");
                    if (form.DialogResult == DialogResult.None)
                    {
                        Click(form, "btnCancel");
                    }
                    return "";
                } }.Concat(more).ToArray());
                return dialog.DialogResult.ToString();
            }
        }

        [Fact]
        public void PickingARareOrLegendaryAddsItToTheWaitingLineUntilItIsFull()
        {
            Ui.Run(() =>
            {
                Ui.LoadCatalogue();
                JObject vault = Vault(Dweller(12, "Ann"));
                // Tess and Gus each join both the dwellers array and the waiting line, and Gus has
                // Legendary rarity.
                Assert.Equal("OK", AddNamed(vault, "Tess Harlow"));
                Assert.Equal("OK", AddNamed(vault, "Gus Marlow"));
                var dwellers = (JArray)vault["dwellers"]["dwellers"];
                Assert.Equal(new[] { "Ann", "Tess", "Gus" }, dwellers.Select(d => (string)d["name"]));
                // The new ids 13 and 14 follow the existing dweller 12, not the stored id 10, and
                // that id ends at 14, the last one given.
                Assert.Equal(new[] { 12, 13, 14 }, dwellers.Select(d => (int)d["serializeId"]));
                Assert.Equal("Legendary", (string)dwellers[2]["rarity"]);
                var waiting = (JArray)vault["dwellerSpawner"]["dwellersWaiting"];
                Assert.Equal(new[] { 13, 14 }, waiting.Select(w => (int)w["dwellerId"]));
                Assert.Equal(14, (int)vault["dwellers"]["id"]);

                // Padding the line to 11 entries makes it full. The next pick shows a message,
                // returns Cancel and adds to neither list.
                while (waiting.Count < 11)
                {
                    waiting.Add(new JObject { ["newDweller"] = true, ["charType"] = "Dweller", ["dwellerId"] = 99 });
                }
                string message = null;
                // The extra answer replies OK to the message box and keeps its text for the
                // assert.
                Assert.Equal("Cancel", AddNamed(vault, "Tess Harlow", form => message = Ui.Reply(DialogResult.OK)(form)));
                Assert.Equal("The waiting line is full.", message);
                Assert.Equal(3, dwellers.Count);
                Assert.Equal(11, waiting.Count);
            });
        }

        [Fact]
        public void EditPetWritesNameAndBonusWithinTheBuffRange()
        {
            Ui.Run(() =>
            {
                Ui.LoadCatalogue();
                JToken pet = Pet("husky_r", "Rex", "Health", 9);
                using (var dialog = new PetEditDialog(pet))
                {
                    var seen = Ui.Answering(() => dialog.ShowDialog(), form =>
                    {
                        var num = Get<NumericUpDown>(form, "numBonus");
                        // Joins the bonus kind, the allowed range and the current value, all read
                        // before anything changes.
                        string shown = Get<ComboBox>(form, "cbBonus").Text + " " + num.Minimum + ".." + num.Maximum + " " + num.Value;
                        Get<TextBox>(form, "tbName").Text = "Max";
                        num.Value = 2.5m;
                        Click(form, "btnOK");
                        return shown;
                    });
                    // The stored 9 is out of the husky's Health 2..4 range, so it shows clamped.
                    Assert.Equal("Health 2..4 4", seen.Single());
                }
                // 2.5 lies inside 2..4, so it is written unchanged, and only the name and
                // bonusValue differ from the input.
                Assert.True(JToken.DeepEquals(Pet("husky_r", "Max", "Health", 2.5), pet));
            });
        }
    }
}
