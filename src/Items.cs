/*
 * Defines the item catalogue's enums and item classes, and how items are written to and read back
 * from a binary stream. ItemBase.Save writes the ID, the display name and the rarity as an int,
 * and ItemBase.Load reads them back in that order. ItemWeapon.Save and ItemWeapon.Load add the
 * weapon kind as a byte, then the minimum damage, maximum damage and tier, after the base fields.
 * Description is not stored; BuildDescriptionText recomputes it from the loaded fields.
 */
using System.IO;

namespace FSSEWinSimple
{
    public enum ItemRarity
    {
        Normal,
        Rare,
        Legendary,
        None
    }

    public enum ItemWeaponType
    {
        Melee,
        Pistol,
        Rifle,
        Shotgun,
        Heavy
    }

    /// <summary>
    /// Numbered as the dweller JSON's stats.stats[1..7].
    /// </summary>
    public enum SPECIAL
    {
        Strength = 1,
        Perception = 2,
        Endurance = 3,
        Charisma = 4,
        Intelligence = 5,
        Agility = 6,
        Luck = 7
    }

    public enum PetBreed
    {
        None = -1,
        Collie,
        Husky,
        Shepherd,
        Tabby,
        Persian,
        Macaw,
        /// <summary>
        /// With None at -1, the breeds run from Collie = 0 to Macaw = 5, so Count is 6, the number
        /// of real breeds.
        /// </summary>
        Count
    }

    public enum PetType
    {
        Dog,
        Cat,
        Parrot
    }

    public enum PetBuffEffect
    {
        Damage,
        Health,
        Happiness,
        Experience,
        Objectives
    }

    /// <summary>
    /// Each value is a distinct power of two, so filters combine; for example, Weapons | Pets is 5.
    /// </summary>
    [System.Flags]
    public enum ItemFilter
    {
        Weapons = 1,
        Outfits = 2,
        Pets = 4,
        Junk = 8
    }

    public class SPECIALStat
    {
        public SPECIAL Type;
        public int Value;
    }

    public class PetBuff
    {
        public PetBuffEffect Effect;
        public float Min;
        public float Max;
    }

    public abstract class ItemBase
    {
        /// <summary>
        /// Set only by the constructor, from the type name each subclass passes to it.
        /// </summary>
        public string ItemTypeID { get; private set; }
        public string ID;
        public string CodeName;
        public string DisplayName;
        public string Description;
        public string Group;
        public ItemRarity Rarity;
        public bool CanBeCrafted;
        public bool CanBeRecipe;

        /// <summary>
        /// Subclasses pass their type name here; ItemWeapon passes "Weapon".
        /// </summary>
        protected ItemBase(string typeID)
        {
            ItemTypeID = typeID;
        }

        public abstract void BuildDescriptionText();

        /// <summary>
        /// The base Save writes only ID, DisplayName and Rarity. CodeName, Group and the crafting
        /// flags are not written.
        /// </summary>
        public virtual void Save(BinaryWriter writer)
        {
            ConfigEXT.WriteConfigString(writer, ID);
            ConfigEXT.WriteConfigString(writer, DisplayName);
            writer.Write((int)Rarity);
        }

        /// <summary>
        /// Load must read fields in the same order that Save writes them, or every later field is
        /// misread.
        /// </summary>
        public virtual void Load(BinaryReader reader)
        {
            ID = ConfigEXT.ReadConfigString(reader);
            DisplayName = ConfigEXT.ReadConfigString(reader);
            Rarity = (ItemRarity)reader.ReadInt32();
        }

        public override string ToString()
        {
            return DisplayName;
        }
    }

    public class ItemWeapon : ItemBase
    {
        public ItemWeaponType Type;
        public int MinDamage;
        public int MaxDamage;
        public int Tier;

        public ItemWeapon()
            : base("Weapon")
        {

        }

        /// <summary>
        /// Rarity then the damage range, e.g. "Rare, 3-7".
        /// </summary>
        public override void BuildDescriptionText()
        {
            Description = Rarity.ToString() + ", " + MinDamage.ToString() + "-" + MaxDamage.ToString();
        }

        public override void Save(BinaryWriter writer)
        {
            // The base fields come first, so a weapon record begins exactly like any other item
            // record.
            base.Save(writer);

            // Type is written as one byte, so Load must read it back with ReadByte, not ReadInt32.
            writer.Write((byte)Type);
            writer.Write(MinDamage);
            writer.Write(MaxDamage);
            writer.Write(Tier);
        }

        public override void Load(BinaryReader reader)
        {
            base.Load(reader);

            Type = (ItemWeaponType)reader.ReadByte();
            MinDamage = reader.ReadInt32();
            MaxDamage = reader.ReadInt32();
            Tier = reader.ReadInt32();
        }
    }
}
