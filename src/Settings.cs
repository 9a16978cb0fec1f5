/*
 * Keeps the editor's settings in static fields and stores them in fsse.cfg beside the executable
 * as a binary file. Load reads the file in this order: the game path, a count-prefixed list of
 * named color presets, then an optional saves path, Steam path and key/value pairs. It stops at
 * whichever optional section the file lacks. Save writes every section in that same order. Load
 * also sets the config path that Save writes to, so Load has to run first. GetPresetColors falls
 * back to built-in palettes, and FillColorDialog copies a palette into a ColorDialog's custom
 * color slots.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace FSSEWinSimple
{
    static class Settings
    {
        public static string FoSPath = string.Empty;
        public static Dictionary<string, Color[]> PresetColors = new Dictionary<string, Color[]>();
        public static Dictionary<string, string> AdditionalSettings = new Dictionary<string, string>();
        public static string Win10SavesPath = string.Empty;
        public static string SteamGamePath = string.Empty;
        /// <summary>
        /// Built-in palettes that GetPresetColors adds to PresetColors on first request; only these
        /// three names have defaults.
        /// </summary>
        private static Dictionary<string, Color[]> _presets = new Dictionary<string, Color[]>()
        {
            { "skinColor", new Color[] { Color.FromArgb(16768178), Color.FromArgb(16768964), Color.FromArgb(14792857), Color.FromArgb(13006934), Color.FromArgb(8848384), Color.FromArgb(13337666) } },
            { "hairColor", new Color[] { Color.FromArgb(0), Color.FromArgb(591878), Color.FromArgb(16774625), Color.FromArgb(14597273), Color.FromArgb(11883065), Color.FromArgb(3878948), Color.FromArgb(9524541), Color.FromArgb(16711680), Color.FromArgb(65280), Color.FromArgb(255) } },
            { "outfitColor", new Color[] { Color.White } },
        };

        private static string _config;
        /// <summary>
        /// Loads config file
        /// </summary>
        public static void Load()
        {
            // The config path is set only here, so a Save made before Load passes File.Create a
            // null path, which throws and ends in Save's error message.
            _config = Path.Combine(Application.StartupPath, "fsse.cfg");
            if (File.Exists(_config))
            {
                try
                {
                    using (Stream stream = File.OpenRead(_config))
                    {
                        using (BinaryReader reader = new BinaryReader(stream))
                        {
                            FoSPath = ConfigEXT.ReadConfigString(reader);

                            PresetColors.Clear();
                            // Counts are stored as 16-bit values, matching the ushort casts in
                            // Save.
                            ushort length = reader.ReadUInt16();
                            for (int i = 0; i < length; i++)
                            {
                                string key = ConfigEXT.ReadConfigString(reader);
                                List<Color> colors = new List<Color>();
                                ushort colorsCount = reader.ReadUInt16();
                                for (int x = 0; x < colorsCount; x++)
                                {
                                    colors.Add(ConfigEXT.ReadColor(reader));
                                }
                                // A key repeated in the file makes Add throw, which the catch
                                // below reports as a failed load.
                                PresetColors.Add(key, colors.ToArray());
                            }

                            // Each optional section is read only if bytes remain. A file that ends
                            // right after the presets still loads, and the missing fields keep
                            // their current values.
                            if (reader.BaseStream.Position < reader.BaseStream.Length)
                            {
                                Win10SavesPath = ConfigEXT.ReadConfigString(reader);
                            }
                            if (reader.BaseStream.Position < reader.BaseStream.Length)
                            {
                                SteamGamePath = ConfigEXT.ReadConfigString(reader);
                            }

                            // Cleared even when the file has no pairs section, so entries from
                            // before the reload do not survive it.
                            AdditionalSettings.Clear();
                            if (reader.BaseStream.Position < reader.BaseStream.Length)
                            {
                                length = reader.ReadUInt16();
                                for (int i = 0; i < length; i++)
                                {
                                    AdditionalSettings.Add(ConfigEXT.ReadConfigString(reader), ConfigEXT.ReadConfigString(reader));
                                }
                            }
                        }
                    }
                }
                catch (Exception er)
                {
                    // The unreadable file is copied aside, overwriting any earlier copy. Fields
                    // and presets read before the failure keep their new values.
                    File.Copy(_config, Path.Combine(Application.StartupPath, "corruptedconfig.cfg"), true);
                    MessageBox.Show("Failed to load config! \"" + er.Message + "\"", "FSSE", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Saves config file
        /// </summary>
        public static void Save()
        {
            try
            {
                // File.Create truncates, so each save rewrites the whole file. Save always writes
                // every optional section, so a later Load finds all of them.
                using (Stream stream = File.Create(_config))
                {
                    using (BinaryWriter writer = new BinaryWriter(stream))
                    {
                        ConfigEXT.WriteConfigString(writer, FoSPath);

                        writer.Write((ushort)PresetColors.Keys.Count);
                        foreach (var pair in PresetColors)
                        {
                            ConfigEXT.WriteConfigString(writer, pair.Key);
                            writer.Write((ushort)pair.Value.Length);
                            for (int i = 0; i < pair.Value.Length; i++)
                            {
                                ConfigEXT.WriteColor(writer, pair.Value[i]);
                            }
                        }

                        ConfigEXT.WriteConfigString(writer, Win10SavesPath);
                        
                        ConfigEXT.WriteConfigString(writer, SteamGamePath);

                        writer.Write((ushort)AdditionalSettings.Keys.Count);
                        foreach(var pair in AdditionalSettings)
                        {
                            ConfigEXT.WriteConfigString(writer, pair.Key);
                            ConfigEXT.WriteConfigString(writer, pair.Value);
                        }
                    }
                }
            }
            catch (Exception er)
            {
                MessageBox.Show("Failed to save config! \"" + er.Message + "\"", "FSSE", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Returns preset colors. Creates default preset if original does not exist.
        /// </summary>
        /// <param name="presetName"></param>
        /// <returns></returns>
        public static Color[] GetPresetColors(string presetName)
        {
            // Returns the stored array itself, not a copy, so a caller that edits it changes what
            // Save writes. A name missing from both PresetColors and the defaults makes the
            // _presets lookup throw KeyNotFoundException.
            if (PresetColors.ContainsKey(presetName))
            {
                return PresetColors[presetName];
            }
            PresetColors.Add(presetName, _presets[presetName]);
            return PresetColors[presetName];
        }
        /// <summary>
        /// Fills colors dialog with an existing color palette (GetPresetColors(presetName))
        /// </summary>
        /// <param name="cd"></param>
        /// <param name="presetName"></param>
        /// <returns></returns>
        public static void FillColorDialog(ColorDialog cd, string presetName)
        {
            var presetColors = GetPresetColors(presetName);
            // ColorDialog keeps its custom colors as OLE color ints, hence ToOle. For example, the
            // six-color skinColor palette fills slots 0 to 5, and slots 6 to 15 become white. A
            // palette longer than the slot count is cut to fit.
            int[] argbValues = new int[cd.CustomColors.Length];
            int i;
            for (i = 0; i < Math.Min(presetColors.Length, argbValues.Length); i++)
            {
                argbValues[i] = ColorTranslator.ToOle(presetColors[i]);
            }
            int white = ColorTranslator.ToOle(Color.White);
            for (i = Math.Min(presetColors.Length, argbValues.Length); i < 16; i++)
            {
                argbValues[i] = white;
            }
            cd.CustomColors = argbValues;
        }

        public static bool IsValidFalloutShelterDirectory(string path)
        {
            // A folder counts as a game install only when both the FalloutShelter_Data folder and
            // FalloutShelter.exe exist inside it.
            return Directory.Exists(Path.Combine(path, "FalloutShelter_Data")) && File.Exists(Path.Combine(path, "FalloutShelter.exe"));
        }
    }
}
