using System;
using System.Drawing;
using System.Windows.Forms;

namespace FSSEWinSimple
{
    /// <summary>
    /// Tools > Settings: the game, Steam and Win10 folders, the update address and the three
    /// colour presets. OK stores them and writes fsse.cfg.
    /// </summary>
    public partial class SettingsDialog : Form
    {
        public SettingsDialog()
        {
            InitializeComponent();
            tbGamePath.Text = Settings.FoSPath;
            tbSteamPath.Text = Settings.SteamGamePath;
            tbWin10Path.Text = Settings.Win10SavesPath;
            string url;
            Settings.AdditionalSettings.TryGetValue(UpdateChecker.UrlKey, out url);
            tbUpdateUrl.Text = url;
            cpeSkin.Colors = Settings.GetPresetColors("skinColor");
            cpeHair.Colors = Settings.GetPresetColors("hairColor");
            cpeOutfit.Colors = Settings.GetPresetColors("outfitColor");
        }

        /// <summary>
        /// Shared by the three "..." buttons.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            TextBox target = sender == btnBrowseGame ? tbGamePath : sender == btnBrowseSteam ? tbSteamPath : tbWin10Path;
            using (var dialog = new FolderBrowserDialog())
            {
                dialog.SelectedPath = target.Text;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    target.Text = dialog.SelectedPath;
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // An empty game folder stays allowed: it is the value before one is chosen.
            if (tbGamePath.Text.Length > 0 && !Settings.IsValidFalloutShelterDirectory(tbGamePath.Text))
            {
                MessageBox.Show(this, "The game folder must hold FalloutShelter_Data and FalloutShelter.exe.", "Settings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Settings.FoSPath = tbGamePath.Text;
            Settings.SteamGamePath = tbSteamPath.Text;
            Settings.Win10SavesPath = tbWin10Path.Text;
            if (tbUpdateUrl.Text.Length > 0)
                Settings.AdditionalSettings[UpdateChecker.UrlKey] = tbUpdateUrl.Text;
            else
                Settings.AdditionalSettings.Remove(UpdateChecker.UrlKey);
            // The editors' Colors getters return their live arrays.
            Settings.PresetColors["skinColor"] = (Color[])cpeSkin.Colors.Clone();
            Settings.PresetColors["hairColor"] = (Color[])cpeHair.Colors.Clone();
            Settings.PresetColors["outfitColor"] = (Color[])cpeOutfit.Colors.Clone();
            Settings.Save();
            DialogResult = DialogResult.OK;
        }
    }
}
