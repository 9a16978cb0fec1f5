using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.IO;
using Newtonsoft.Json.Linq;
using NorvaRia.MsCommonToolset.Library;

namespace FSSEWinSimple
{
    public partial class EditScreen : Form, FSSE.LayoutEditor.OnModificationListener
    {
        /// <summary>
        /// Number of DateTime ticks at the Unix epoch, so a game timestamp in milliseconds converts
        /// as ms * TICKS_PER_MILLISECOND + TICKS_AT_EPOCH.
        /// </summary>
        private static long TICKS_AT_EPOCH = 621355968000000000L;
        /// <summary>
        /// A tick is 100 ns, so one millisecond is 10,000 ticks.
        /// </summary>
        private static long TICKS_PER_MILLISECOND = 10000;

        public static Version EditorVersion = new Version("1.5.8");

        /// <summary>
        /// Stays null until something assigns it; readers must handle null.
        /// </summary>
        public static EditorOnlineInfo AdditionalEditorInfo = null;

        private static string _passPhrase = StringCipher.GeneratePassPhrase("PlayerData");

        private bool _onModified;

        /// <summary>
        /// Set by every edit to the open vault; the title shows it with a trailing '*'.
        /// </summary>
        private bool OnModified
        {
            get { return _onModified; }
            set
            {
                _onModified = value;
                Text = Text.TrimEnd('*') + (value ? "*" : "");
            }
        }

        void FSSE.LayoutEditor.OnModificationListener.OnModified()
        {
            OnModified = true;
        }

        void FSSE.LayoutEditor.OnModificationListener.SaveSettings(Dictionary<string, string> settings)
        {
            Settings.Save();
        }

        public class EditorOnlineInfo
        {
            public string PCModsDownloadLink;
            public string[] ModConfigLinks;
        }

        /// <summary>
        /// Template for a blank dweller in the save's JSON shape, with no inventory and no
        /// relations.
        /// </summary>
        internal static string emptyDwellerJSON = "{\"serializeId\":0,\"name\":\"First\",\"lastName\":\"Last\",\"happiness\":{\"happinessValue\":100.00},\"health\":{\"healthValue\":105.00,\"radiationValue\":0.00,\"permaDeath\":false,\"lastLevelUpdated\":1,\"maxHealth\":105.00},\"experience\":{\"experienceValue\":0.00,\"currentLevel\":1,\"storage\":0,\"accum\":0,\"needLvUp\":false,\"wastelandExperience\":0},\"relations\":{\"relations\":[],\"partner\":-1,\"lastPartner\":-1,\"ascendants\":[-1,-1,-1,-1,-1,-1]},\"equipment\":{\"storage\":{\"resources\":{\"Nuka\":0.00,\"Food\":0.00,\"Energy\":0.00,\"Water\":0.00,\"StimPack\":0.00,\"RadAway\":0.00,\"Lunchbox\":0.00,\"MrHandy\":0.00,\"PetCarrier\":0.00},\"bonus\":{\"Nuka\":0.00,\"Food\":0.00,\"Energy\":0.00,\"Water\":0.00,\"StimPack\":0.00,\"RadAway\":0.00,\"Lunchbox\":0.00,\"MrHandy\":0.00,\"PetCarrier\":0.00}},\"inventory\":{\"items\":[]}},\"gender\":1,\"stats\":{\"stats\":[{\"value\":1,\"mod\":0,\"exp\":0.00},{\"value\":1,\"mod\":0,\"exp\":0.00},{\"value\":1,\"mod\":0,\"exp\":0.00},{\"value\":1,\"mod\":0,\"exp\":0.00},{\"value\":1,\"mod\":0,\"exp\":0.00},{\"value\":1,\"mod\":0,\"exp\":0.00},{\"value\":1,\"mod\":0,\"exp\":0.00},{\"value\":1,\"mod\":0,\"exp\":0.00}]},\"pregnant\":false,\"babyReady\":false,\"assigned\":false,\"sawIncident\":false,\"WillGoToWasteland\":false,\"WillBeEvicted\":false,\"IsEvictedWaitingForFollowers\":false,\"skinColor\":4294955959,\"hairColor\":4285028691,\"outfitColor\":4294967295,\"pendingExperienceReward\":0,\"hair\":\"03\",\"equipedOutfit\":{\"id\":\"jumpsuit\",\"type\":\"Outfit\",\"hasBeenAssigned\":false,\"hasRandonWeaponBeenAssigned\":false},\"equipedWeapon\":{\"id\":\"Fist\",\"type\":\"Weapon\",\"hasBeenAssigned\":false,\"hasRandonWeaponBeenAssigned\":false},\"savedRoom\":-1,\"lastChildBorn\":-1,\"rarity\":\"Normal\",\"deathTime\":-1}";
    }

    /// <summary>
    /// Stands in for an item whose id is not in the catalogue, so the save can still show and keep
    /// it.
    /// </summary>
    public class ItemUnknown : ItemBase
    {
        public ItemUnknown(string typeID, string id) : base(typeID)
        {
            ID = id;
            // An id "abc" shows as: Unknown item, "abc".
            DisplayName = "Unknown item, \"" + id + "\"";                   
            Rarity = ItemRarity.None;                   
        }

        public override void BuildDescriptionText()
        {
            Description = "Unknown item.";
        }
    }

    class GenderLookData
    {
        public Dictionary<string, Image> Helmets;
        public Dictionary<string, Image> Facemasks;
        public Dictionary<string, Image> Hairs;
    }

    class ItemJunk : ItemBase
    {
        public ItemJunk()
            : base("Junk")
        {

        }

        public override void BuildDescriptionText()
        {
            Description = Rarity.ToString();
        }
    }

    class ItemOutfit : ItemBase
    {
        public SPECIALStat[] Stats;

        public ItemOutfit()
            : base("Outfit")
        {

        }

        /// <summary>
        /// Rarity then positive stats as first letter plus value, e.g. Rare with S 2 and A 1 gives
        /// "Rare, S+2,A+1".
        /// </summary>
        public override void BuildDescriptionText()
        {
            Description = Rarity.ToString();

            if (Stats.Length > 0)
            {
                Description += ", ";

                for (int i = 0; i < Stats.Length; i++)
                {
                    if (Stats[i].Value > 0)
                    {
                        Description += Stats[i].Type.ToString().Substring(0, 1) + "+" + Stats[i].Value.ToString() + ",";
                    }
                }

                if (Description.Length > 0)
                {
                    // Drops the separator left after the last appended stat.
                    Description = Description.Substring(0, Description.Length - 1);
                }
            }
        }

        /// <summary>
        /// Returns the first matching entry's value, or 0 when the outfit does not touch that stat.
        /// </summary>
        public int FindStat(SPECIAL stat)
        {
            for (int i = 0; i < Stats.Length; i++)
            {
                if (Stats[i].Type == stat)
                {
                    return Stats[i].Value;
                }
            }

            return 0;
        }

        /// <summary>
        /// The field order here must stay identical to Load.
        /// </summary>
        public override void Save(BinaryWriter writer)
        {
            base.Save(writer);

            // The count is one byte, so at most 255 stats round-trip.
            writer.Write((byte)Stats.Length);

            for (int i = 0; i < Stats.Length; i++)
            {
                writer.Write((byte)Stats[i].Type);
                writer.Write(Stats[i].Value);
            }
        }

        public override void Load(BinaryReader reader)
        {
            base.Load(reader);

            Stats = new SPECIALStat[reader.ReadByte()];

            for (int i = 0; i < Stats.Length; i++)
            {
                Stats[i] = new SPECIALStat();
                Stats[i].Type = (SPECIAL)reader.ReadByte();
                Stats[i].Value = reader.ReadInt32();
            }
        }
    }

    /// <summary>
    /// In the catalogue ID starts as PetCodeID and becomes PetID once BuildDescriptionText runs.
    /// </summary>
    class ItemPet : ItemBase
    {
        public string PetCodeID;
        public string PetID;
        public string BaseName;
        public PetBreed Breed;
        public PetType PetType;
        public PetBuff[] Buffs;

        public ItemPet()
            : base("Pet")
        {

        }

        public override void BuildDescriptionText()
        {
            if (string.IsNullOrEmpty(DisplayName))
            {
                DisplayName = BaseName;
            }

            // Only the first buff is described, so every pet needs at least one buff.
            Description = Rarity.ToString() + ", " + PetType.ToString() + ", " + Buffs[0].Effect.ToString() + ", " + Buffs[0].Min.ToString() + "->" + Buffs[0].Max.ToString();

            // Lookup dictionaries are keyed by PetID, so ID must equal it before the pet is added
            // to one.
            ID = PetID;
        }

        /// <summary>
        /// PetCodeID is not written, and buffs use a four-byte count here, unlike the one-byte
        /// count in the catalogue.
        /// </summary>
        public override void Save(BinaryWriter writer)
        {
            base.Save(writer);

            ConfigEXT.WriteConfigString(writer, PetID);
            ConfigEXT.WriteConfigString(writer, BaseName);

            writer.Write((int)Breed);
            writer.Write((int)PetType);

            writer.Write(Buffs.Length);

            for (int i = 0; i < Buffs.Length; i++)
            {
                writer.Write((int)Buffs[i].Effect);
                writer.Write(Buffs[i].Min);
                writer.Write(Buffs[i].Max);
            }
        }

        public override void Load(BinaryReader reader)
        {
            base.Load(reader);

            PetID = ConfigEXT.ReadConfigString(reader);
            BaseName = ConfigEXT.ReadConfigString(reader);
            Breed = (PetBreed)reader.ReadInt32();
            PetType = (PetType)reader.ReadInt32();

            Buffs = new PetBuff[reader.ReadInt32()];
            for (int i = 0; i < Buffs.Length; i++)
            {
                Buffs[i] = new PetBuff();
                Buffs[i].Effect = (PetBuffEffect)reader.ReadInt32();
                Buffs[i].Min = reader.ReadSingle();
                Buffs[i].Max = reader.ReadSingle();
            }
        }
    }
}
