/*
 * Edits the three mod settings. The constructor loads each setting into its text box, showing an
 * empty box if the key is missing. Every text change copies all three boxes into a ModGame and
 * shows whether that game is valid. OK writes the three values back into the settings and saves
 * them; Cancel closes the dialog without writing anything.
 */
using System;
using System.Windows.Forms;

namespace FSSEWinSimple
{
    /// <summary>
    /// Tools > Mod config: the mods folder, config file and data folder of a ModGame, kept in
    /// Settings.AdditionalSettings.
    /// </summary>
    public partial class ModConfigDialog : Form
    {
        private const string FolderKey = "modsFolder";
        private const string ConfigKey = "modsConfig";
        private const string DataKey = "modsData";

        private ModGame _game = new ModGame();

        public ModConfigDialog()
        {
            InitializeComponent();
            tbModsFolder.Text = Read(FolderKey);
            tbModsConfig.Text = Read(ConfigKey);
            tbModsData.Text = Read(DataKey);
            // Called directly, with no sender, so the validity label matches the loaded values
            // before the first edit.
            UpdateGame(null, null);
        }

        private static string Read(string key)
        {
            string value;
            return Settings.AdditionalSettings.TryGetValue(key, out value) ? value : string.Empty;
        }

        /// <summary>
        /// Shared by the three text boxes.
        /// </summary>
        private void UpdateGame(object sender, EventArgs e)
        {
            _game.ModsFolder = tbModsFolder.Text;
            _game.ModsConfig = tbModsConfig.Text;
            _game.ModsData = tbModsData.Text;
            lblValid.Text = _game.IsValid() ? "Valid: the mods folder and the config file exist." : "Not valid: the mods folder or the config file is missing.";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The values are stored whether or not IsValid returned true.
            Settings.AdditionalSettings[FolderKey] = _game.ModsFolder;
            Settings.AdditionalSettings[ConfigKey] = _game.ModsConfig;
            Settings.AdditionalSettings[DataKey] = _game.ModsData;
            Settings.Save();
            DialogResult = DialogResult.OK;
        }
    }
}
