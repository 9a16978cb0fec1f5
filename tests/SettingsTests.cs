/*
 * Checks that Settings survives a Save and a Load through fsse.cfg in the start folder, and that
 * loading a damaged file raises one message box and copies the file byte for byte to
 * corruptedconfig.cfg. Both tests run on the Ui thread and clear the static settings and delete
 * the files in finally, so other tests start blank.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FSSEWinSimple.Tests
{
    public class SettingsTests
    {
        private static string Config => Path.Combine(Application.StartupPath, "fsse.cfg");

        [Fact]
        public void SettingsSurviveASaveAndALoad()
        {
            Ui.Run(() =>
            {
                // Loading first means the skin preset read below holds what the program supplies,
                // and it is compared again after the reload.
                Settings.Load();
                try
                {
                    Settings.FoSPath = "/games/shelter";
                    Settings.Win10SavesPath = "/saves/win10";
                    Settings.SteamGamePath = "/saves/steam";
                    var skin = Settings.GetPresetColors("skinColor").ToArray();
                    // Color.FromArgb(0) has every channel at zero; it is expected to come back as
                    // ARGB 0 rather than be dropped.
                    Settings.PresetColors["hairColor"] = new[] { Color.FromArgb(0x12, 0x34, 0x56), Color.FromArgb(0) };
                    Settings.AdditionalSettings["planner_AutoMerge"] = "True";
                    Settings.Save();

                    // Blanking before Load makes the path and colour checks read the values from
                    // the file that Save wrote.
                    Settings.FoSPath = Settings.Win10SavesPath = Settings.SteamGamePath = "";
                    Settings.PresetColors.Clear();
                    Settings.Load();

                    Assert.Equal("/games/shelter", Settings.FoSPath);
                    Assert.Equal("/saves/win10", Settings.Win10SavesPath);
                    Assert.Equal("/saves/steam", Settings.SteamGamePath);
                    Assert.Equal(skin, Settings.GetPresetColors("skinColor"));
                    Assert.Equal(new[] { Color.FromArgb(0x12, 0x34, 0x56).ToArgb(), 0 }, Settings.GetPresetColors("hairColor").Select(c => c.ToArgb()));
                    Assert.Equal("True", Settings.AdditionalSettings["planner_AutoMerge"]);
                }
                finally
                {
                    File.Delete(Config);
                    Settings.FoSPath = Settings.Win10SavesPath = Settings.SteamGamePath = string.Empty;
                    Settings.PresetColors.Clear();
                    Settings.AdditionalSettings.Clear();
                }
            });
        }

        [Fact]
        public void ADamagedConfigIsKeptAsCorruptedConfig()
        {
            Ui.Run(() =>
            {
                string copy = Path.Combine(Application.StartupPath, "corruptedconfig.cfg");
                File.WriteAllBytes(Config, new byte[] { 0, 5, 0 });
                try
                {
                    // Single asserts that exactly one message box opened during Load.
                    var said = Ui.Answering(Settings.Load, Ui.Reply(DialogResult.OK));
                    Assert.StartsWith("Failed to load config!", said.Single());
                    Assert.Equal(new byte[] { 0, 5, 0 }, File.ReadAllBytes(copy));
                }
                finally
                {
                    File.Delete(Config);
                    File.Delete(copy);
                    Settings.PresetColors.Clear();
                }
            });
        }
    }
}
