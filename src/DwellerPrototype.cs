using System;
using Newtonsoft.Json.Linq;

namespace FSSEWinSimple
{
    /// <summary>
    /// A rare or legendary dweller from the catalogue. Colours are game colours (0xFFRRGGBB) and
    /// Gender is 1 for female, 2 for male.
    /// </summary>
    class DwellerPrototype
    {
        public string Rarity;
        public string CodeName;
        public string Name;
        public string LastName;
        public string FaceMask;
        public int Gender;
        public string Hair;
        public ulong HairColor;
        public string Outfit;
        public ulong SkinColor;
        public float S, P, E, C, I, A, L;
        public string Weapon;

        /// <summary>
        /// Builds the dweller in the save's shape, from the blank dweller template.
        /// </summary>
        public JToken MakeObject(int serializeId, int level)
        {
            JToken dweller = JToken.Parse(EditScreen.emptyDwellerJSON);

            dweller["serializeId"] = serializeId;
            dweller["name"] = Name;
            dweller["lastName"] = LastName;
            dweller["gender"] = Gender;
            dweller["hair"] = Hair;
            dweller["hairColor"] = HairColor;
            dweller["skinColor"] = SkinColor;
            dweller["rarity"] = Rarity;
            dweller["equipedOutfit"]["id"] = Outfit;
            dweller["equipedWeapon"]["id"] = Weapon;
            if (!string.IsNullOrEmpty(FaceMask))
            {
                dweller["faceMask"] = FaceMask;
            }

            float[] special = { S, P, E, C, I, A, L };
            for (int i = 0; i < special.Length; i++)
            {
                dweller["stats"]["stats"][i + 1]["value"] = (int)Math.Round(special[i]);
            }

            // Max health grows from 105 by 2.5 plus half the endurance per level, up to 644.
            float hp = Math.Min(105 + (2.5f + (int)Math.Round(E) / 2f) * (level - 1), 644);
            dweller["experience"]["currentLevel"] = level;
            dweller["experience"]["experienceValue"] = ItemDB.XPValues[level - 1];
            dweller["health"]["lastLevelUpdated"] = level;
            dweller["health"]["maxHealth"] = hp;
            dweller["health"]["healthValue"] = hp;

            return dweller;
        }

        public override string ToString()
        {
            return Name + " " + LastName;
        }
    }
}
