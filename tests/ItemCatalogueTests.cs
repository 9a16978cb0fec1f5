/*
 * Tests for the item catalogue in the static ItemDB: loading the catalogue, the shared item
 * browser dialog, saving and reloading custom items, handling of a damaged custom items file, and
 * building each kind of item in ItemDataEditor. Each test runs its body through Ui.Run and starts
 * with Ui.LoadCatalogue. ItemDB and its ItemDialog are shared between tests, so each test undoes
 * what it changes. Handlers are unsubscribed, typed IDs are cleared, and customitems.db is deleted
 * and the catalogue reloaded in finally blocks.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FSSEWinSimple.Controls;
using Xunit;

namespace FSSEWinSimple.Tests
{
    public class ItemCatalogueTests
    {
        [Fact]
        public void LoadReadsTheShippedCatalogue()
        {
            Ui.Run(() =>
            {
                Ui.LoadCatalogue();
                // Exact counts and names come from the catalogue data files, so editing those
                // files breaks these checks rather than the code.
                Assert.Equal(5, ItemDB.Weapons.Count);
                Assert.Equal("Fist", ItemDB.WeaponByID["Fist"].DisplayName);
                Assert.Equal("Rare, S+2,A+1", ItemDB.OutfitByID["jumpsuit_2"].Description);
                // Groups are compared in this exact order, so the catalogue must keep them in file
                // order rather than sorting them.
                Assert.Equal(new[] { "Jumpsuit", "Labcoat", "Casual", "Special" }, ItemDB.OutfitGroups);
                Assert.Equal("Tess", ItemDB.RareDwellers[0].Name);
                Assert.Equal(1, ItemDB.RareDwellers[0].Gender);
                Assert.Equal(5f, ItemDB.RareDwellers[0].L);
                Assert.Equal("Gus", ItemDB.LegendaryDwellers[0].Name);
                Assert.Equal("Normal, Cat, Happiness, 0.5->1.5", ItemDB.PetByID["tabby_c"].Description);
                // The name is drawn at random, so the check only asks that it is one of the parrot
                // names in the catalogue.
                Assert.Contains(ItemDB.GetRandomPetName(PetType.Parrot), new[] { "Polly", "Kiwi" });
                Assert.Equal(ItemRarity.Legendary, ItemDB.JunkByID["Junk_GoldWatch"].Rarity);
                Assert.Equal("First Steps", ItemDB.QuestNameLookup["q_first_steps"]);
                // Hair keys include both plain numbers ("03") and suffixed variants ("23_1"), and
                // both must survive loading.
                Assert.Contains("03", ItemDB.FemaleLook.Hairs.Keys);
                Assert.Contains("23_1", ItemDB.FemaleLook.Hairs.Keys);
                Assert.Contains("hazmat", ItemDB.GetLookData(2).Helmets.Keys);
                // An unknown hair ID still gives a non-null result, so callers never have to check
                // for null.
                Assert.NotNull(ItemDB.GetHair("unknown", 2));
                // A known type with an unknown ID falls back to ItemUnknown instead of failing or
                // returning null.
                Assert.IsType<ItemUnknown>(ItemDB.GetItem(Newtonsoft.Json.Linq.JObject.Parse("{'id':'nope','type':'Outfit'}")));
            });
        }

        [Fact]
        public void TheItemBrowserFiltersAndReportsTheSelectionOrNone()
        {
            Ui.Run(() =>
            {
                Ui.LoadCatalogue();
                var dialog = ItemDB.ItemDialog;
                var tabs = Ui.Get<TabControl>(dialog, "tabs");
                var reports = new List<string>();
                // Each report is recorded as "id/count/tag", with "none" for a null item, so a
                // single list captures both OK and None results in order.
                ItemSelectorDialog.OnItemSelected report = (item, count, tag) => reports.Add((item == null ? "none" : item.ID) + "/" + count + "/" + tag);
                dialog.ItemSelected += report;
                using (var owner = new Form())
                {
                    owner.Show();
                    // Flags combine. Tabs whose Tag names a type outside the filter are dropped,
                    // and the page with a null Tag stays last.
                    dialog.SetFilter(ItemFilter.Weapons | ItemFilter.Pets);
                    Assert.Equal(new[] { "Pet", "Weapon" }, tabs.TabPages.Cast<TabPage>().Select(p => (string)p.Tag).Where(t => t != null).OrderBy(t => t));
                    Assert.Null(tabs.TabPages[tabs.TabPages.Count - 1].Tag);

                    // The second argument is the tag that comes back in the report, "storage"
                    // here.
                    ItemDB.ShowItemSelector(owner, "storage", true);
                    var pets = Ui.Get<ListView>(dialog, "listPets");
                    // Pets are listed by display name in alphabetical order, so Items[1] is Husky,
                    // whose ID is husky_r.
                    Assert.Equal(new[] { "Collie", "Husky", "Persian", "Tabby" }, pets.Items.Cast<ListViewItem>().Select(i => i.Text));
                    tabs.SelectedTab = Ui.Get<TabPage>(dialog, "tabPT");
                    pets.Items[1].Selected = true;
                    dialog.SelectedCount = 3;
                    // OK reports the selected pet with the count set above: "husky_r/3/storage".
                    Ui.Click(Ui.Get<Button>(dialog, "btnOK"));

                    ItemDB.ShowItemSelector(owner, "weapon", false);
                    // None reports a null item with count 0 and still passes the tag along.
                    Ui.Click(Ui.Get<Button>(dialog, "btnNone"));

                    // A custom ID typed for a weapon stays when the next browse shows outfits only.
                    dialog.SetFilter(ItemFilter.Weapons);
                    Ui.Get<TextBox>(dialog, "tbID").Text = "gun_x";
                    dialog.SetFilter(ItemFilter.Outfits);
                    // SelectedItem takes its type from the current filter, not from the filter
                    // that was active when the ID was typed.
                    Assert.Equal("Outfit", dialog.SelectedItem.ItemTypeID);
                    // The dialog is shared, so the typed ID is cleared to keep it from leaking
                    // into later tests.
                    Ui.Get<TextBox>(dialog, "tbID").Text = "";
                }
                dialog.ItemSelected -= report;
                Assert.Equal(new[] { "husky_r/3/storage", "none/0/weapon" }, reports);
                // Both OK and None leave the dialog hidden.
                Assert.False(dialog.Visible);
            });
        }

        [Fact]
        public void CustomItemsSurviveASaveAndAReload()
        {
            Ui.Run(() =>
            {
                Ui.LoadCatalogue();
                // Custom items are stored in customitems.db, in the application's startup folder.
                string file = Path.Combine(Application.StartupPath, "customitems.db");
                try
                {
                    ItemDB.CustomItemList.Add(new ItemWeapon { ID = "w1", DisplayName = "My gun", Rarity = ItemRarity.Rare, MinDamage = 3, MaxDamage = 7, Tier = 2 });
                    ItemDB.CustomItemList.Add(new ItemOutfit { ID = "suit_x", DisplayName = "X suit", Stats = new[] { new SPECIALStat { Type = SPECIAL.Luck, Value = 4 } } });
                    ItemDB.CustomItemList.Add(new ItemPet { ID = "cat_x", PetID = "cat_x", BaseName = "Xcat", Breed = PetBreed.Tabby, PetType = PetType.Cat, Buffs = new[] { new PetBuff { Effect = PetBuffEffect.Health, Min = 1.5f, Max = 2.5f } } });
                    ItemDB.CustomItemList.Add(new ItemJunk { ID = "junk_x", DisplayName = "X junk", Rarity = ItemRarity.Legendary });
                    // Saving and then calling the full Load proves the items come back from the
                    // file, not from the list still in memory.
                    ItemDB.SaveCustomitemList();

                    ItemDB.Load();

                    // The description combines rarity and damage range: Rare with 3 and 7 gives
                    // "Rare, 3-7".
                    Assert.Equal("Rare, 3-7", ItemDB.WeaponByID["w1"].Description);
                    // No rarity was set, so it reads Normal, and Luck 4 shows as "L+4".
                    Assert.Equal("Normal, L+4", ItemDB.OutfitByID["suit_x"].Description);
                    Assert.Equal("Xcat", ItemDB.PetByID["cat_x"].DisplayName);
                    Assert.Equal("Normal, Cat, Health, 1.5->2.5", ItemDB.PetByID["cat_x"].Description);
                    Assert.Equal(ItemRarity.Legendary, ItemDB.JunkByID["junk_x"].Rarity);
                    // A reload also refills the browser's weapon list with the custom weapon.
                    Assert.Contains(Ui.Get<ListView>(ItemDB.ItemDialog, "listWeapons").Items.Cast<ListViewItem>(), i => i.Text == "My gun");
                }
                finally
                {
                    // Deleting the file and reloading leaves only the shipped catalogue for the
                    // other tests.
                    File.Delete(file);
                    ItemDB.Load();
                }
            });
        }

        [Fact]
        public void ADamagedCustomItemsFileLeavesNoHalfList()
        {
            Ui.Run(() =>
            {
                Ui.LoadCatalogue();
                string file = Path.Combine(Application.StartupPath, "customitems.db");
                // A short byte sequence that the loader cannot read to the end.
                File.WriteAllBytes(file, new byte[] { 2, 0, 0, 0, 4, 1, (byte)'j' });
                try
                {
                    // Ui.Answering answers the message box with OK and returns the texts that were
                    // shown; exactly one is expected.
                    var said = Ui.Answering(ItemDB.LoadCustomItemList, Ui.Reply(DialogResult.OK));
                    Assert.StartsWith("Failed to load custom items", said.Single());
                    // A failed load must leave the list empty rather than holding the items read
                    // before the error.
                    Assert.Empty(ItemDB.CustomItemList);
                }
                finally
                {
                    File.Delete(file);
                }
            });
        }

        [Fact]
        public void TheItemEditorBuildsEachKindOfItem()
        {
            Ui.Run(() =>
            {
                Ui.LoadCatalogue();
                using (var form = new Form())
                {
                    var editor = new ItemDataEditor();
                    form.Controls.Add(editor);
                    form.Show();
                    var kinds = Ui.Get<ComboBox>(editor, "cbType");
                    var built = new List<ItemBase>();
                    // Every field is set for every kind; each kind keeps only the fields it uses
                    // when NewItem builds it.
                    for (int i = 0; i < kinds.Items.Count; i++)
                    {
                        kinds.SelectedIndex = i;
                        Ui.Get<TextBox>(editor, "tbItemID").Text = "id" + i;
                        Ui.Get<TextBox>(editor, "tbDisplayName").Text = "Item " + i;
                        Ui.Get<NumericUpDown>(editor, "numS").Value = 3;
                        Ui.Get<NumericUpDown>(editor, "numDmgMax").Value = 9;
                        Ui.Get<NumericUpDown>(editor, "numPetBuffMax").Value = 2;
                        built.Add(editor.NewItem);
                    }

                    var outfit = built.OfType<ItemOutfit>().Single();
                    Assert.Equal(3, outfit.FindStat(SPECIAL.Strength));
                    Assert.Equal(9, built.OfType<ItemWeapon>().Single().MaxDamage);
                    var pet = built.OfType<ItemPet>().Single();
                    // The pet kind sits at index 3, so its PetID is "id3", taken from the item ID
                    // box.
                    Assert.Equal("id3", pet.PetID);
                    Assert.Equal(2f, pet.Buffs[0].Max);
                    // The junk kind sits at index 2, so its display name is "Item 2".
                    Assert.Equal("Item 2", built.OfType<ItemJunk>().Single().DisplayName);
                }
            });
        }
    }
}
