/*
 * Builds the in-memory item catalogue. Load first reads user-defined items from customitems.db
 * beside the executable, then reads weapons, outfits, special dweller prototypes, pets, pet name
 * pools, junk and quest names from an embedded resource, merges the custom items in, creates the
 * shared item browser and loads per-gender image tables. Load must run before GetItem, the look
 * getters or the selector methods, since they read the tables it fills. GetItem maps a save's item
 * JSON to a catalogue entry or a cached ItemUnknown placeholder. EXT supplies the readers for the
 * resource's inverted-byte strings and offset floats.
 */
using FSSEWinSimple;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Windows.Forms;

namespace FSSEWinSimple
{
    class ItemDB
    {
        /// <summary>
        /// Lists keep resource order; the ByID dictionaries index the same objects by ID, and the
        /// group lists hold distinct group names in first-seen order.
        /// </summary>
        public static List<ItemWeapon> Weapons;
        public static Dictionary<string, ItemWeapon> WeaponByID;
        public static List<string> WeaponGroups;

        public static List<ItemOutfit> Outfits;
        public static Dictionary<string, ItemOutfit> OutfitByID;
        public static List<string> OutfitGroups;

        /// <summary>
        /// Special dwellers, split by the type byte of each record.
        /// </summary>
        public static List<DwellerPrototype> RareDwellers;
        public static List<DwellerPrototype> LegendaryDwellers;

        public static Dictionary<string, ItemPet> PetByID;
        public static List<ItemPet> Pets;
        /// <summary>
        /// Names per pet type, drawn from by GetRandomPetName.
        /// </summary>
        public static Dictionary<PetType, List<string>> PetNamePool;

        public static List<ItemJunk> Junks;
        public static Dictionary<string, ItemJunk> JunkByID;

        public static GenderLookData MaleLook;
        public static GenderLookData FemaleLook;

        /// <summary>
        /// Pairs read from the resource's last section.
        /// </summary>
        public static Dictionary<string, string> QuestNameLookup;

        //custom stuff
        private static Random _rnd = new Random();
        /// <summary>
        /// Refilled by LoadCustomItemList and written by SaveCustomitemList.
        /// </summary>
        public static List<ItemBase> CustomItemList = new List<ItemBase>();

        /// <summary>
        /// One placeholder per unknown id, so repeated lookups of that id return the same object;
        /// Load replaces it with an empty table.
        /// </summary>
        private static Dictionary<string, ItemUnknown> _customCachedItems;

        public static int[] XPValues = new int[] { 0, 3600, 16200, 28350, 40500, 55080, 69660, 84240, 98820, 113400, 139320, 165240, 191160, 217080, 243000, 267300, 291600, 315900, 340200, 364500, 388800, 413100, 437400, 461700, 486000, 534600, 583200, 631800, 680400, 729000, 810000, 891000, 972000, 1053000, 1134000, 1215000, 1296000, 1377000, 1458000, 1539000, 1684800, 1830600, 1976400, 2122200, 2268000, 2397600, 2527200, 2656800, 2786400, 2916000 };
        public static int[] SPECIALXP = new int[] { 0, 300, 3600, 14400, 36000, 72000, 126000, 201600, 302400, 432000 };



        /// <summary>
        /// Writes customitems.db beside the executable: a uint count, then for each item a type tag
        /// byte followed by that item's own Save data.
        /// </summary>
        public static void SaveCustomitemList()
        {
            try
            {
                using (Stream stream = File.Create(Path.Combine(Application.StartupPath, "customitems.db")))
                {
                    using (BinaryWriter writer = new BinaryWriter(stream))
                    {
                        writer.Write((uint)CustomItemList.Count);

                        foreach (ItemBase item in CustomItemList)
                        {
                            // Tags are 1 outfit, 2 weapon, 3 pet and 4 junk; LoadCustomItemList
                            // maps them back the same way.
                            byte b = 0x00;
                            if (item is ItemOutfit)
                            {
                                b = 0x01;
                            }
                            else if (item is ItemWeapon)
                            {
                                b = 0x02;
                            }
                            else if (item is ItemPet)
                            {
                                b = 0x03;
                            }
                            else if (item is ItemJunk)
                            {
                                b = 0x04;
                            }

                            // An item of none of the four kinds is not written.
                            if (b != 0x00)
                            {
                                writer.Write(b);
                                item.Save(writer);
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Errors are shown rather than thrown, so the caller carries on.
                MessageBox.Show("Failed to save custom items: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public static void LoadCustomItemList()
        {
            try
            {
                // Cleared first so a reload never adds to the old list.
                CustomItemList.Clear();

                string path = Path.Combine(Application.StartupPath, "customitems.db");

                // No file simply means no custom items.
                if (File.Exists(path))
                {
                    using (Stream stream = File.OpenRead(path))
                    {
                        using (BinaryReader reader = new BinaryReader(stream))
                        {
                            uint count = reader.ReadUInt32();

                            for (uint i = 0; i < count; i++)
                            {
                                ItemBase item = null;

                                // The tag picks the type to construct; a tag other than 1 to 4
                                // constructs nothing.
                                switch (reader.ReadByte())
                                {
                                    case 0x01:
                                        item = new ItemOutfit();
                                        break;

                                    case 0x02:
                                        item = new ItemWeapon();
                                        break;

                                    case 0x03:
                                        item = new ItemPet();
                                        break;

                                    case 0x04:
                                        item = new ItemJunk();
                                        break;
                                }

                                if (item != null)
                                {
                                    item.Load(reader);
                                    CustomItemList.Add(item);

                                    // Built after Load, since for pets this is where ID is set
                                    // from PetID.
                                    item.BuildDescriptionText();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // On any read error the list is emptied, so a partly read set is not kept.
                CustomItemList.Clear();
                MessageBox.Show("Failed to load custom items: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //end custom stuff

        public static void Load()
        {
            // Load all the custom items.
            LoadCustomItemList();

            // Every collection is created anew, so a second Load replaces the whole catalogue
            // instead of adding to it.
            Weapons = new List<ItemWeapon>();
            WeaponByID = new Dictionary<string, ItemWeapon>();
            WeaponGroups = new List<string>();

            Outfits = new List<ItemOutfit>();
            OutfitByID = new Dictionary<string, ItemOutfit>();
            OutfitGroups = new List<string>();

            RareDwellers = new List<DwellerPrototype>();
            LegendaryDwellers = new List<DwellerPrototype>();

            Pets = new List<ItemPet>();
            PetByID = new Dictionary<string, ItemPet>();
            PetNamePool = new Dictionary<PetType, List<string>>();

            Junks = new List<ItemJunk>();
            JunkByID = new Dictionary<string, ItemJunk>();

            QuestNameLookup = new Dictionary<string, string>();

            // The resource is read strictly in sequence: weapons, outfits, dwellers, pets, pet
            // name pools, junk, quest names; each section starts with its count, and every field
            // is read even for entries that are dropped, to keep the position right.
            using (MemoryStream stream = new MemoryStream(Properties.Resources.idb))
            {
                using (BinaryReader br = new BinaryReader(stream))
                {
                    int count = br.ReadInt32();

                    for (int i = 0; i < count; i++)
                    {
                        ItemWeapon item = new ItemWeapon();

                        item.CodeName = br.ReadText();
                        item.ID = br.ReadText();
                        item.DisplayName = br.ReadText();
                        // After the three texts come a type byte, minimum damage as UInt16,
                        // maximum as Int16, tier as UInt16 and rarity as a byte.
                        item.Type = (ItemWeaponType)br.ReadByte();
                        item.MinDamage = br.ReadUInt16();
                        item.MaxDamage = br.ReadInt16();
                        item.Tier = br.ReadUInt16();
                        item.Rarity = (ItemRarity)br.ReadByte();
                        item.BuildDescriptionText();

                        // The group is the ID text before the first '_', or the whole ID when it
                        // has none: "abc_def" gives "abc", "xyz" gives "xyz".
                        if (item.ID.Contains("_"))
                        {
                            string group = item.ID.Split('_')[0];

                            if (!WeaponGroups.Contains(group))
                            {
                                WeaponGroups.Add(group);
                            }

                            item.Group = group;
                        }
                        else
                        {
                            if (!WeaponGroups.Contains(item.ID))
                            {
                                WeaponGroups.Add(item.ID);
                            }

                            item.Group = item.ID;
                        }

                        // Both flags belong to the same record; any byte above 0 counts as true.
                        item.CanBeCrafted = br.ReadByte() > 0;
                        item.CanBeRecipe = br.ReadByte() > 0;

                        // Entries with an empty display name are read but kept out of the list and
                        // the lookup.
                        if (item.DisplayName.Length > 0)
                        {
                            Weapons.Add(item);
                            // Dictionary.Add throws on a repeated ID, which ends Load.
                            WeaponByID.Add(item.ID, item);
                        }
                    }

                    count = br.ReadInt32();

                    for (int i = 0; i < count; i++)
                    {
                        ItemOutfit item = new ItemOutfit();

                        item.CodeName = br.ReadText();
                        item.ID = br.ReadText();
                        item.DisplayName = br.ReadText();
                        item.Rarity = (ItemRarity)br.ReadByte();

                        int statsCount = br.ReadByte();

                        item.Stats = new SPECIALStat[statsCount];

                        for (int j = 0; j < statsCount; j++)
                        {
                            item.Stats[j] = new SPECIALStat();
                            item.Stats[j].Type = (SPECIAL)br.ReadByte();
                            // Stat values are single bytes in the resource.
                            item.Stats[j].Value = br.ReadByte();
                        }

                        if (item.ID.Contains("_"))
                        {
                            string group = item.ID.Split('_')[0];

                            // Outfit group names get their first letter upper-cased, so "abc_def"
                            // gives "Abc".
                            group = group.Substring(0, 1).ToUpper() + group.Substring(1);

                            if (!OutfitGroups.Contains(group))
                            {
                                OutfitGroups.Add(group);
                            }

                            item.Group = group;
                        }
                        else
                        {
                            string group = item.ID;

                            // IDs without '_' are grouped by pattern: one starting with "costume"
                            // becomes Casual, one ending with "special" becomes Special (checked
                            // second, so it wins when both match), and any other is its own ID
                            // capitalised.
                            if (group.ToLower().StartsWith("costume"))
                            {
                                group = "Casual";
                            }

                            if (group.ToLower().EndsWith("special"))
                            {
                                group = "Special";
                            }

                            group = group.Substring(0, 1).ToUpper() + group.Substring(1);

                            if (!OutfitGroups.Contains(group))
                            {
                                OutfitGroups.Add(group);
                            }

                            item.Group = group;
                        }

                        item.CanBeCrafted = br.ReadByte() > 0;
                        item.CanBeRecipe = br.ReadByte() > 0;
                        // The description is built only for kept outfits.
                        if (item.DisplayName.Length > 0)
                        {
                            item.BuildDescriptionText();
                            Outfits.Add(item);
                            OutfitByID.Add(item.ID, item);
                        }
                    }

                    count = br.ReadInt32();

                    for (int i = 0; i < count; i++)
                    {
                        byte dwellerType = br.ReadByte();
                        DwellerPrototype prototype = new DwellerPrototype();

                        // Type byte 3 means rare; any other value is taken as legendary.
                        prototype.Rarity = dwellerType == 0x03 ? "Rare" : "Legendary";
                        prototype.CodeName = br.ReadText();
                        prototype.Name = br.ReadText();
                        prototype.LastName = br.ReadText();
                        prototype.FaceMask = br.ReadText();
                        // Byte 0 maps to gender 2 and any other to 1; GetLookData treats 1 as the
                        // female look.
                        prototype.Gender = br.ReadByte() == 0x00 ? 2 : 1;
                        prototype.Hair = br.ReadText();
                        // The three bytes are red, green and blue, packed by MakeColor into an
                        // opaque game color.
                        prototype.HairColor = MakeColor(br.ReadByte(), br.ReadByte(), br.ReadByte());
                        prototype.Outfit = br.ReadText();
                        prototype.SkinColor = MakeColor(br.ReadByte(), br.ReadByte(), br.ReadByte());
                        // The seven stats go through ReadFloat, which undoes the stored 50-minus
                        // offset.
                        prototype.S = br.ReadFloat();
                        prototype.P = br.ReadFloat();
                        prototype.E = br.ReadFloat();
                        prototype.C = br.ReadFloat();
                        prototype.I = br.ReadFloat();
                        prototype.A = br.ReadFloat();
                        prototype.L = br.ReadFloat();
                        prototype.Weapon = br.ReadText();

                        if (dwellerType == 0x03)
                        {
                            RareDwellers.Add(prototype);
                        }
                        else
                        {
                            LegendaryDwellers.Add(prototype);
                        }
                    }

                    count = br.ReadInt32();

                    for (int i = 0; i < count; i++)
                    {
                        ItemPet item = new ItemPet();

                        // ID starts as the code id, but BuildDescriptionText below replaces it
                        // with PetID, which is also the PetByID key.
                        item.ID = item.PetCodeID = br.ReadText();
                        item.PetID = br.ReadText();
                        item.BaseName = br.ReadText();
                        item.Breed = (PetBreed)br.ReadInt32();
                        item.PetType = (PetType)br.ReadInt32();
                        item.Rarity = (ItemRarity)br.ReadByte();

                        int buffCount = br.ReadByte();

                        item.Buffs = new PetBuff[buffCount];

                        for (int j = 0; j < buffCount; j++)
                        {
                            item.Buffs[j] = new PetBuff();
                            item.Buffs[j].Effect = (PetBuffEffect)br.ReadInt32();
                            item.Buffs[j].Min = br.ReadFloat();
                            item.Buffs[j].Max = br.ReadFloat();
                        }

                        // Needs at least one buff in the record.
                        item.BuildDescriptionText();

                        PetByID.Add(item.PetID, item);
                        Pets.Add(item);
                    }

                    // The pool count is one byte; each pool has an Int32 type and an Int32 name
                    // count.
                    byte countPetTypes = br.ReadByte();

                    for (int i = 0; i < countPetTypes; i++)
                    {
                        PetType type = (PetType)br.ReadInt32();
                        List<string> names = new List<string>();

                        int countNames = br.ReadInt32();

                        for (int j = 0; j < countNames; j++)
                        {
                            names.Add(br.ReadText());
                        }

                        // A repeated pet type throws and ends Load.
                        PetNamePool.Add(type, names);
                    }

                    ushort countJunk = br.ReadUInt16();

                    for (int i = 0; i < countJunk; i++)
                    {
                        ItemJunk item = new ItemJunk();
                        item.ID = item.CodeName = br.ReadText();

                        // ReadChar reads one character in the reader's encoding, UTF-8 by default,
                        // unlike the byte fields elsewhere.
                        item.Rarity = (ItemRarity)br.ReadChar();
                        item.DisplayName = br.ReadText();
                        item.BuildDescriptionText();

                        Junks.Add(item);
                        JunkByID.Add(item.ID, item);
                    }

                    countJunk = br.ReadUInt16();

                    for (int i = 0; i < countJunk; i++)
                    {
                        // Arguments are evaluated left to right, so the first text read is the key
                        // and the second the value.
                        QuestNameLookup.Add(br.ReadText(), br.ReadText());
                    }
                }
            }

            // Custom items join after the catalogue; one sharing an ID with a catalogue entry of
            // the same kind makes Dictionary.Add throw.
            foreach (ItemBase customItem in CustomItemList)
            {
                if (customItem is ItemOutfit)
                {
                    Add((ItemOutfit)customItem, Outfits, OutfitByID);
                    continue;
                }

                if (customItem is ItemWeapon)
                {
                    Add((ItemWeapon)customItem, Weapons, WeaponByID);
                    continue;
                }

                if (customItem is ItemPet)
                {
                    Add((ItemPet)customItem, Pets, PetByID);
                    continue;
                }

                if (customItem is ItemJunk)
                {
                    Add((ItemJunk)customItem, Junks, JunkByID);
                    continue;
                }
            }           
            
            // A new browser is made on every Load; EditScreen detects a reload by comparing this
            // reference.
            ItemDialog = new ItemSelectorDialog();

            MaleLook = LoadLook(FSSEWinSimple.Data.MaleHairs.ResourceManager, FSSEWinSimple.Data.MaleFacemasks.ResourceManager, FSSEWinSimple.Data.MaleHelmets.ResourceManager);
            FemaleLook = LoadLook(FSSEWinSimple.Data.FemaleHairs.ResourceManager, FSSEWinSimple.Data.FemaleFacemasks.ResourceManager, FSSEWinSimple.Data.FemaleHelmets.ResourceManager);

            _customCachedItems = new Dictionary<string, ItemUnknown>();
        }

        /// <summary>
        /// Adds to the list, then to the lookup keyed by item.ID; a duplicate ID throws after the
        /// list add.
        /// </summary>
        private static void Add<T>(T item, List<T> targetList, Dictionary<string, T> dictionary) where T : ItemBase
        {
            targetList.Add(item);
            dictionary.Add(item.ID, item);
        }

        private static GenderLookData LoadLook(ResourceManager hairs, ResourceManager facemasks, ResourceManager helmets)
        {
            GenderLookData data = new GenderLookData();

            data.Hairs = LoadFromResourceManager(hairs);
            data.Facemasks = LoadFromResourceManager(facemasks);
            data.Helmets = LoadFromResourceManager(helmets);

            return data;
        }

        private static Dictionary<string, Image> LoadFromResourceManager(ResourceManager mgr)
        {
            Dictionary<string, Image> result = new Dictionary<string, Image>();

            // Reads the invariant resource set, creating it if needed and trying parent cultures.
            foreach (System.Collections.DictionaryEntry row in mgr.GetResourceSet(CultureInfo.InvariantCulture, true, true))
            {
                var key = (string)row.Key;

                // A leading '_' before a digit is dropped, so "_03" becomes the id "03" while "_x"
                // stays as it is.
                if (key.StartsWith("_") && key.Length >= 2 && char.IsDigit(key[1]))
                {
                    key = key.Substring(1);
                }

                // Two keys that match after stripping would throw here.
                result.Add(key, (Image)row.Value);
            }

            return result;
        }

        public static ItemSelectorDialog ItemDialog;

        public static void ShowItemSelector(Form parent, object tag, bool canSelectCount)
        {
            // Each opening resets the count to 1 and replaces the stored tag.
            ItemDialog.SelectedCount = 1;
            ItemDialog.EventTag = tag;
            ItemDialog.CanSelectCount = canSelectCount;
            ItemDialog.SetManagerMode(false);
            // Shown modeless, then centred on the parent: a parent at Left 100 and 800 wide with a
            // 400-wide dialog gives Left 100 + 400 - 200 = 300.
            ItemDialog.Show();
            ItemDialog.Left = parent.Left + parent.Width / 2 - ItemDialog.Width / 2;
            ItemDialog.Top = parent.Top + parent.Height / 2 - ItemDialog.Height / 2;
        }

        public static void ShowItemSelectorInManagerMode(Form parent)
        {
            ItemDialog.SelectedCount = 1;
            ItemDialog.SetManagerMode(true);
            ItemDialog.Show();
            ItemDialog.Left = parent.Left + parent.Width / 2 - ItemDialog.Width / 2;
            ItemDialog.Top = parent.Top + parent.Height / 2 - ItemDialog.Height / 2;
        }

        public static ulong MakeColor(Color c)
        {
            // Packs an opaque 0xFF alpha with the channels; red 255, green 0, blue 0 gives
            // 0xFFFF0000.
            return (ulong)(0xFF000000 | ((c.R << 16) & 0x00FF0000) | ((c.G << 8) & 0x0000FF00) | (c.B & 0x000000FF));
        }

        public static ulong MakeColor(int r, int g, int b)
        {
            // Each channel is cut to a byte first, so 300 becomes 44; & binds tighter than |, so
            // each shifted channel is masked before the OR.
            return (ulong)(0xFF000000 | (((byte)r) << 16) & 0x00FF0000 | (((byte)g) << 8) & 0x0000FF00 | ((byte)b) & 0x000000FF);
        }

        public static Color GetColor(long gameColor)
        {
            // Only the low 24 bits are read, so alpha is ignored and the result is opaque;
            // 0xFF112233 yields red 0x11, green 0x22 and blue 0x33.
            int r = (int)(gameColor & 0x00FF0000) >> 16;
            int g = (int)(gameColor & 0x0000FF00) >> 8;
            int b = (int)(gameColor & 0x000000FF);

            return Color.FromArgb(r, g, b);
        }

        public static Image GetHair(string id, int gender)
        {
            GenderLookData data = GetLookData(gender);

            if (data.Hairs.ContainsKey(id))
            {
                return data.Hairs[id];
            }

            // Unknown ids fall back to the shared hr_unknown image rather than null; facemasks and
            // helmets do the same.
            return Properties.Resources.hr_unknown;
        }

        public static Image GetFacemask(string id, int gender)
        {
            GenderLookData data = GetLookData(gender);

            if (data.Facemasks.ContainsKey(id))
            {
                return data.Facemasks[id];
            }

            return Properties.Resources.hr_unknown;
        }

        public static Image GetHelmet(string id, int gender)
        {
            GenderLookData data = GetLookData(gender);

            if (data.Helmets.ContainsKey(id))
            {
                return data.Helmets[id];
            }

            return Properties.Resources.hr_unknown;
        }

        public static GenderLookData GetLookData(int gender)
        {
            // 1 is female; every other value, including 2 from the dweller records, gets the male
            // images.
            if (gender == 1)
            {
                return FemaleLook;
            }

            return MaleLook;
        }

        public static string GetRandomPetName(PetType type)
        {
            // Next's upper bound is exclusive, so every name in the pool can come up; the type
            // needs a pool with at least one name or this throws.
            return PetNamePool[type][_rnd.Next(0, PetNamePool[type].Count)];
        }

        public static ItemBase GetItem(Newtonsoft.Json.Linq.JToken item)
        {
            if (item == null)
            {
                return null;
            }

            // The token must carry "id" and "type"; the type is matched case-insensitively through
            // ToLower.
            string itemID = (string)item["id"];
            string itemType = (string)item["type"];

            switch (itemType.ToLower())
            {
                case "weapon":
                    return CheckItem(WeaponByID, itemID, itemType);

                case "outfit":
                    return CheckItem(OutfitByID, itemID, itemType);

                case "pet":
                    return CheckItem(PetByID, itemID, itemType);

                case "junk":
                    return CheckItem(JunkByID, itemID, itemType);
            }

            // Any other type gives null.
            return null;
        }

        /// <summary>
        /// Looks in the catalogue table, then in the placeholder cache, then creates a placeholder;
        /// an unknown id "abc" seen twice returns the same ItemUnknown.
        /// </summary>
        private static ItemBase CheckItem<TValue>(Dictionary<string, TValue> list, string id, string itemType) where TValue : ItemBase
        {
            if (list.ContainsKey(id))
            {
                return list[id];
            }

            if (_customCachedItems.ContainsKey(id))
            {
                return _customCachedItems[id];
            }

            ItemUnknown unknown = new ItemUnknown(itemType, id);
            _customCachedItems.Add(id, unknown);

            return unknown;
        }
    }

    static class EXT
    {
        public static float ReadFloat(this BinaryReader rd)
        {
            // Stored values are 50 minus the real value, so a stored 45 reads as 5.
            return 50f - rd.ReadSingle();
        }

        public static string ReadText(this BinaryReader br)
        {
            // An Int32 length prefix, then that many bytes.
            int length = br.ReadInt32();
            byte[] data = br.ReadBytes(length);

            for (int i = 0; i < data.Length; i++)
            {
                // Each byte is inverted as 255 minus itself before UTF-8 decoding; a stored 200
                // becomes 55.
                data[i] = (byte)(255 - data[i]);
            }

            return System.Text.Encoding.UTF8.GetString(data);
        }
    }
}
