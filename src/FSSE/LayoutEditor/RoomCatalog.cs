using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using FSSE.LayoutEditor.RoomData;

namespace FSSE.LayoutEditor.ImpostorData
{
    /// <summary>
    /// The room pictures ("impostors") and how a room is drawn. Only room types with a picture
    /// are offered in the palette.
    /// </summary>
    static class RoomCatalog
    {
        private static readonly Color[] LevelColors = {Color.FromArgb(84, 96, 110), Color.FromArgb(64, 108, 138), Color.FromArgb(104, 84, 142)};
        private static Dictionary<string, Image> _impostors;

        /// <summary>
        /// Loads the pictures once; later calls do nothing.
        /// </summary>
        public static void Init()
        {
            if (_impostors != null) return;

            var impostors = new Dictionary<string, Image>();
            foreach (var id in RoomDatabase.RoomIDs)
            {
                var picture = EditorGraphics.EditorGraphics.ResourceManager.GetObject(id) as Image;
                if (picture != null)
                {
                    impostors[id] = picture;
                }
            }

            _impostors = impostors;
        }

        /// <summary>
        /// Room ids ordered by their level 1 name.
        /// </summary>
        public static IEnumerable<string> GetSortedRoomNames()
        {
            return RoomDatabase.RoomIDs.OrderBy(id => RoomDatabase.GetName(id, 1), System.StringComparer.OrdinalIgnoreCase).ToList();
        }

        public static bool HasImpostor(string roomID)
        {
            return roomID != null && _impostors.ContainsKey(roomID);
        }

        /// <summary>
        /// Draws a room stretched into rect: a backdrop tinted by level, then its picture. A room
        /// without a picture is hatched instead.
        /// </summary>
        public static void RenderRoom(Graphics g, Rectangle rect, string roomID, int level, int mergeSize)
        {
            var color = LevelColors[System.Math.Max(1, System.Math.Min(LevelColors.Length, level)) - 1];
            using (var backdrop = new SolidBrush(color))
            {
                g.FillRectangle(backdrop, rect);
            }

            Image picture;
            if (roomID != null && _impostors.TryGetValue(roomID, out picture))
            {
                g.DrawImage(picture, rect);
            }
            else
            {
                using (var hatch = new HatchBrush(HatchStyle.WideDownwardDiagonal, Color.FromArgb(60, Color.Black), color))
                {
                    g.FillRectangle(hatch, rect);
                }
            }

            g.DrawRectangle(Pens.Black, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
        }
    }
}
