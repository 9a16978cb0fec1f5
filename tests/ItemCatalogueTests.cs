using System.Linq;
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
                Assert.Equal("Fist", ItemDB.WeaponByID["Fist"].DisplayName);
                Assert.Equal("Rare, S+2,A+1", ItemDB.OutfitByID["jumpsuit_2"].Description);
                Assert.Single(ItemDB.RareDwellers);
                Assert.Equal("Tess", ItemDB.RareDwellers[0].Name);
                Assert.Equal(5f, ItemDB.RareDwellers[0].L);
                Assert.Equal("Tabby", ItemDB.PetByID["tabby_c"].DisplayName);
                Assert.Equal(ItemRarity.Legendary, ItemDB.JunkByID["Junk_GoldWatch"].Rarity);
                Assert.Equal("First Steps", ItemDB.QuestNameLookup["q_first_steps"]);
                Assert.Contains("03", ItemDB.FemaleLook.Hairs.Keys);
                Assert.NotNull(ItemDB.GetHair("unknown", 2));
            });
        }
    }
}
