using System.Drawing;
using System.IO;

namespace FSSEWinSimple
{
    /// <summary>
    /// Field formats of fsse.cfg and customitems.db: length-prefixed UTF-8 strings (null is
    /// written as empty) and colours as ARGB int32.
    /// </summary>
    static class ConfigEXT
    {
        public static string ReadConfigString(BinaryReader reader)
        {
            return reader.ReadString();
        }

        public static void WriteConfigString(BinaryWriter writer, string value)
        {
            writer.Write(value ?? string.Empty);
        }

        public static Color ReadColor(BinaryReader reader)
        {
            return Color.FromArgb(reader.ReadInt32());
        }

        public static void WriteColor(BinaryWriter writer, Color color)
        {
            writer.Write(color.ToArgb());
        }
    }
}
