using System;
using System.Drawing;
using Newtonsoft.Json.Linq;

namespace FSSE.LayoutEditor
{
    /// <summary>
    /// A live view of one room's JSON: every setter writes straight into the token, so the room
    /// array the token belongs to is always up to date.
    /// </summary>
    class RoomInfo
    {
        /// <summary>
        /// A new room has the fields of the rooms in a new plan, at level 1 and merge size 1.
        /// </summary>
        private const string NewRoomJson =
            "{\"emergencyDone\":false,\"type\":\"\",\"class\":\"Facility\",\"mergeLevel\":1,\"row\":0,\"col\":0,\"power\":true,\"roomHealth\":{\"damageValue\":0,\"initialValue\":0},\"mrHandyList\":[],\"rushTask\":-1,\"level\":1,\"dwellers\":[],\"deadDwellers\":[],\"currentStateName\":\"Idle\",\"currentState\":{},\"deserializeID\":0,\"assignedDecoration\":\"\",\"roomVisibility\":false,\"roomOutline\":false}";

        public RoomInfo(JToken json)
        {
            JSONRoom = json;
        }

        public RoomInfo(string roomID)
        {
            JSONRoom = JObject.Parse(NewRoomJson);
            JSONRoom["type"] = roomID;
        }

        public JToken JSONRoom { get; }

        public string RoomName => (string) JSONRoom["type"];

        /// <summary>
        /// Upgrade level, kept within 1..3.
        /// </summary>
        public int Level
        {
            get => Read("level", 1);
            set => JSONRoom["level"] = Math.Max(1, Math.Min(3, value));
        }

        public int MergeSize
        {
            get => Read("mergeLevel", 1);
            set => JSONRoom["mergeLevel"] = value;
        }

        /// <summary>
        /// X is the column ("col"), Y the row ("row").
        /// </summary>
        public Point TilePosition
        {
            get => new Point(Read("col", 0), Read("row", 0));
            set
            {
                JSONRoom["col"] = value.X;
                JSONRoom["row"] = value.Y;
            }
        }

        private int Read(string key, int fallback)
        {
            var value = JSONRoom[key];
            return value == null || value.Type == JTokenType.Null ? fallback : (int) value;
        }
    }
}
