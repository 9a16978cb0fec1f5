using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace FSSE.LayoutEditor.RoomData
{
    /// <summary>
    /// What the editor knows of one room type.
    /// </summary>
    class RoomDataEntry
    {
        public RoomDataEntry(string id, string[] names, int width, int minMerge, int maxMerge, bool invariantMergeLevel,
            int upgradeTo2, int upgradeTo3, int buildPrice, int buildPriceStep)
        {
            ID = id;
            Names = names;
            BaseSize = new Point(width, 1);
            MinMergeLevel = minMerge;
            MaxLevel = maxMerge;
            InvariantMergeLevel = invariantMergeLevel;
            BuildPrice = buildPrice;
            BuildPriceStep = buildPriceStep;
            // One table per merge size, priced per merge unit; a type whose upgrades cost the same
            // at every size has only the size 1 table.
            UpgradePrices = new Dictionary<int, int[]>();
            for (var size = invariantMergeLevel ? 1 : minMerge; size <= (invariantMergeLevel ? 1 : maxMerge); size++)
            {
                UpgradePrices[size] = new[] {upgradeTo2 * size, upgradeTo3 * size};
            }
        }

        public string ID { get; }

        /// <summary>
        /// Display name at level 1, 2 and 3.
        /// </summary>
        public string[] Names { get; }

        /// <summary>
        /// Footprint in tiles of one merge unit.
        /// </summary>
        public Point BaseSize { get; }

        public int MinMergeLevel { get; }

        /// <summary>
        /// The largest merge size.
        /// </summary>
        public int MaxLevel { get; }

        public bool InvariantMergeLevel { get; }

        /// <summary>
        /// Per merge size: the price of the upgrade to level 2, then to level 3.
        /// </summary>
        public Dictionary<int, int[]> UpgradePrices { get; }

        /// <summary>
        /// Price of the first unit of this type; each unit already built adds BuildPriceStep.
        /// </summary>
        public int BuildPrice { get; }

        public int BuildPriceStep { get; }
    }

    /// <summary>
    /// The room types of a vault: names, footprint, merge limits and prices.
    /// </summary>
    static class RoomDatabase
    {
        private static readonly Dictionary<string, RoomDataEntry> Rooms = new[]
        {
            // id, names at levels 1..3, width, merge sizes min..max, invariant, upgrade to 2 and 3, build price, rise per unit
            new RoomDataEntry("Entrance", new[] {"Vault Door", "Reinforced Vault Door", "Blast Vault Door"}, 3, 2, 2, true, 500, 2000, 0, 0),
            new RoomDataEntry("FakeWasteland", new[] {"Wasteland", "Wasteland", "Wasteland"}, 3, 1, 1, true, 0, 0, 0, 0),
            new RoomDataEntry("Elevator", new[] {"Elevator", "Elevator", "Elevator"}, 1, 1, 1, true, 0, 0, 100, 25),
            new RoomDataEntry("LivingQuarters", new[] {"Bunk Room", "Living Quarters", "Residence"}, 3, 1, 3, false, 400, 1200, 100, 50),
            new RoomDataEntry("PowerPlant", new[] {"Generator", "Power Plant", "Fusion Plant"}, 3, 1, 3, false, 500, 1500, 100, 50),
            new RoomDataEntry("Diner", new[] {"Canteen", "Diner", "Restaurant"}, 3, 1, 3, false, 500, 1500, 100, 50),
            new RoomDataEntry("WaterPlant", new[] {"Water Pump", "Water Plant", "Purifier Plant"}, 3, 1, 3, false, 500, 1500, 100, 50),
            new RoomDataEntry("Storage", new[] {"Storeroom", "Storage", "Warehouse"}, 3, 1, 3, false, 300, 900, 300, 50),
            new RoomDataEntry("MedBay", new[] {"First Aid Post", "Med Bay", "Clinic"}, 3, 1, 3, false, 600, 1800, 400, 100),
            new RoomDataEntry("ScienceLab", new[] {"Chem Lab", "Science Lab", "Research Lab"}, 3, 1, 3, false, 600, 1800, 400, 100),
            new RoomDataEntry("StrengthTraining", new[] {"Weight Room", "Weight Room II", "Weight Room III"}, 3, 1, 3, false, 800, 2400, 600, 150),
            new RoomDataEntry("PerceptionTraining", new[] {"Shooting Range", "Shooting Range II", "Shooting Range III"}, 3, 1, 3, false, 800, 2400, 600, 150),
            new RoomDataEntry("EnduranceTraining", new[] {"Running Track", "Running Track II", "Running Track III"}, 3, 1, 3, false, 800, 2400, 600, 150),
            new RoomDataEntry("CharismaTraining", new[] {"Common Room", "Common Room II", "Common Room III"}, 3, 1, 3, false, 800, 2400, 600, 150),
            new RoomDataEntry("IntelligenceTraining", new[] {"Study", "Study II", "Study III"}, 3, 1, 3, false, 800, 2400, 600, 150),
            new RoomDataEntry("AgilityTraining", new[] {"Obstacle Course", "Obstacle Course II", "Obstacle Course III"}, 3, 1, 3, false, 800, 2400, 600, 150),
            new RoomDataEntry("LuckTraining", new[] {"Card Room", "Card Room II", "Card Room III"}, 3, 1, 3, false, 800, 2400, 600, 150),
        }.ToDictionary(room => room.ID);

        public static IEnumerable<string> RoomIDs => Rooms.Keys;

        /// <summary>
        /// The entry of a room type, or null for an unknown type.
        /// </summary>
        public static RoomDataEntry GetInfo(string roomID)
        {
            RoomDataEntry info;
            return roomID != null && Rooms.TryGetValue(roomID, out info) ? info : null;
        }

        /// <summary>
        /// The display name at a level; an unknown type is shown by its id.
        /// </summary>
        public static string GetName(string roomID, int level)
        {
            var info = GetInfo(roomID);
            if (info == null) return roomID ?? "?";

            return info.Names[System.Math.Max(1, System.Math.Min(info.Names.Length, level)) - 1];
        }

        /// <summary>
        /// The footprint of one merge unit: 3 by 1, or 1 by 1 for an elevator.
        /// </summary>
        public static Point GetRoomGridSize(string roomID)
        {
            var info = GetInfo(roomID);
            return info == null ? new Point(3, 1) : info.BaseSize;
        }

        /// <summary>
        /// The merge size a newly placed room starts with.
        /// </summary>
        public static int GetRoomMinMergeLevel(string roomID)
        {
            var info = GetInfo(roomID);
            return info == null ? 1 : info.MinMergeLevel;
        }

        /// <summary>
        /// Price of one merge unit when unitsBuilt units of the same type were counted before it;
        /// unknown types cost nothing.
        /// </summary>
        public static int CalculateBaseBuildPrice(string roomID, int unitsBuilt)
        {
            var info = GetInfo(roomID);
            return info == null ? 0 : info.BuildPrice + info.BuildPriceStep * unitsBuilt;
        }
    }
}
