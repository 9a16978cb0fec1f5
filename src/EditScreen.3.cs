/*
 * Opens a game save by decrypting it with a fixed passphrase into a JSON tree kept in _vault,
 * fills every tab from that tree, and writes the tree back encrypted on save. Every file-menu path
 * that replaces or drops the open vault calls ConfirmUnsaved first, so unsaved edits are offered
 * for saving before being lost. OnModified holds the dirty state and mirrors it as a trailing '*'
 * in the title. The layout editor reports its edits back through the listener interface. The
 * classes at the end describe outfit, pet, junk and unknown catalogue entries, and how outfits and
 * pets round-trip through a binary writer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NorvaRia.MsCommonToolset.Library;

namespace FSSEWinSimple
{
    public partial class EditScreen : Form, FSSE.LayoutEditor.OnModificationListener
    {
        private static long TICKS_AT_EPOCH = 621355968000000000L;
        private static long TICKS_PER_MILLISECOND = 10000;

        /// <summary>
        /// Shown in the window title and handed to the layout editor as its RenderVersion.
        /// </summary>
        public static Version EditorVersion = new Version("1.5.8");

        /// <summary>
        /// Starts null, so any reader must check it before use.
        /// </summary>
        public static EditorOnlineInfo AdditionalEditorInfo = null;

        /// <summary>
        /// Derived once when the type initialises and shared by LoadVault's decrypt and SaveVault's
        /// encrypt; both must use the same phrase for a written file to load again.
        /// </summary>
        private static string _passPhrase = StringCipher.GeneratePassPhrase("PlayerData");

        /// <summary>
        /// The game's save folder, where Vault1.sav to Vault3.sav live.
        /// </summary>
        public static string SavesFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "My Games", "Fallout Shelter");

        /// <summary>
        /// The parsed save; null while no vault is open, which TakeTypedValues, ConfirmUnsaved and
        /// the Ctrl+S handler test.
        /// </summary>
        private JToken _vault;
        /// <summary>
        /// Path last loaded or successfully saved; plain Save and Ctrl+S write here.
        /// </summary>
        private string _vaultFile;
        /// <summary>
        /// True while InitUI fills the tabs and during the refill after custom items change;
        /// LoadVault's catch clears it so a failed fill does not leave it set.
        /// </summary>
        private bool _onLoading;
        private Dictionary<ItemBase, bool> _recipesList = new Dictionary<ItemBase, bool>();
        private bool _suspendRecipeCommit;
        /// <summary>
        /// The Vault tab's boxes for the storage resources and for the lunchbox kinds; their Tags
        /// name the resource key and the lunchbox code.
        /// </summary>
        private NumericUpDown[] _resourceBoxes;
        private NumericUpDown[] _lunchboxBoxes;

        public EditScreen()
        {
            InitializeComponent();
            // TakeTypedValues walks these arrays, so a box left out here would not have its typed
            // text taken before a save.
            _resourceBoxes = new[] { numCaps, numFood, numEnergy, numWater, numStimpacks, numRadaways, numQuantum };
            _lunchboxBoxes = new[] { numLSimple, numLHandy, numLPet, numLStarter };
            // The designer leaves these at 100; real saves hold far more caps and food.
            foreach (var num in _resourceBoxes.Concat(_lunchboxBoxes))
            {
                num.Maximum = 999999999;
            }
            dtGameBegin.CustomFormat = "yyyy-MM-dd HH:mm:ss";
        }

        /// <summary>
        /// Vault files (VaultN.sav) in the Win10 saves folder and below it, as (N, path), ordered by
        /// N. None when the folder is not set or missing.
        /// </summary>
        public static List<Tuple<int, string>> FindWin10Vaults()
        {
            // An empty list rather than null, so callers can use Count directly.
            var result = new List<Tuple<int, string>>();
            if (!Directory.Exists(Settings.Win10SavesPath))
            {
                return result;
            }

            // The search is recursive, and the pattern also matches names with nothing numeric
            // after "Vault"; the parse below drops those.
            foreach (var file in Directory.GetFiles(Settings.Win10SavesPath, "Vault*.sav", SearchOption.AllDirectories))
            {
                int number;
                // Substring(5) skips the five letters of "Vault": "Vault2" yields 2, while "Vault"
                // alone gives an empty string and "VaultBackup" a non-number, so both are skipped.
                if (int.TryParse(Path.GetFileNameWithoutExtension(file).Substring(5), out number))
                {
                    result.Add(new Tuple<int, string>(number, file));
                }
            }

            // Sorted by number so menu slots follow vault numbers; files found as 5 then 2 come
            // back as [2, 5].
            return result.OrderBy(v => v.Item1).ToList();
        }

        /// <summary>
        /// Reads, decrypts and shows a save. A missing or unreadable file leaves the open vault as
        /// it is.
        /// </summary>
        private void LoadVault(string path)
        {
            // Checked first so a missing path gets a plain message instead of an IO exception
            // text.
            if (!File.Exists(path))
            {
                MessageBox.Show(this, "File not found: \"" + path + "\"", "Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            JToken vault;
            try
            {
                // Decrypts and parses in one step; the cast to JContainer makes a file that parses
                // to a bare value fail here as well, and the catch leaves the open vault
                // untouched.
                vault = (JContainer)JsonConvert.DeserializeObject(StringCipher.Decrypt(File.ReadAllText(path), _passPhrase));
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Failed to read the vault: " + ex.Message, "Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Assigned only after a successful parse and before InitUI, because the tab fillers
            // read _vault.
            _vault = vault;
            _vaultFile = path;
            try
            {
                InitUI();
            }
            catch (Exception ex)
            {
                // InitUI clears this flag itself, but an exception skips that step; the new vault
                // stays open even though some tabs may be only partly filled.
                _onLoading = false;
                MessageBox.Show(this, "Failed to show the vault: " + ex.Message, "Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Cleared in both outcomes, which also strips any '*' from the title.
            OnModified = false;
        }

        /// <summary>
        /// Writes the vault as compact JSON, encrypted as the game stores it, after asking when rooms
        /// on the Layout tab overlap. False when it failed or the user cancelled.
        /// </summary>
        private bool SaveVault(string path)
        {
            // Must run before serialising, so that a number still being typed reaches the JSON
            // tree.
            TakeTypedValues();
            // The overlap check runs first, and the question is asked only when rooms overlap; any
            // answer but Yes ends the save with nothing written.
            if (layoutEditorControl.CheckRoomOverlaps() && MessageBox.Show(this, "Some rooms on the Layout tab overlap. Save anyway?", "Overlapping rooms", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                return false;
            }
            try
            {
                // If writing throws, _vaultFile and the modified flag keep their old values, so
                // the user can retry or choose another path.
                File.WriteAllText(path, StringCipher.Encrypt(_vault.ToString(Formatting.None), _passPhrase));
                // Set only on success; this is how Save As makes later plain saves go to the new
                // path.
                _vaultFile = path;
                OnModified = false;
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Failed to save the vault: " + ex.Message, "Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Asks whether to save unsaved changes first. False when the user cancels or the save
        /// fails.
        /// </summary>
        private bool ConfirmUnsaved()
        {
            // Runs before OnModified is read, so a value still being typed counts as an unsaved
            // edit.
            TakeTypedValues();
            // With nothing open or nothing changed, the caller may go ahead without asking.
            if (_vault == null || !OnModified)
            {
                return true;
            }

            switch (MessageBox.Show(this, "The vault has unsaved changes. Save them?", "FSSE", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
            {
                case DialogResult.Yes:
                    // Passes on the save's result, so a failed write or a declined overlap warning
                    // stops the caller from discarding the vault.
                    return SaveVault(_vaultFile);
                case DialogResult.No:
                    return true;
                default:
                    // Cancel, or closing the box, keeps the current vault and tells the caller to
                    // stop.
                    return false;
            }
        }

        /// <summary>
        /// Takes a number still being typed into a Vault-tab box into its Value, whose
        /// ValueChanged writes it. Mono raises no KeyUp on these boxes, and may not take a box's
        /// first typed text even when it loses focus.
        /// </summary>
        private void TakeTypedValues()
        {
            if (_vault != null)
            {
                // numVault is taken along with the resource and lunchbox boxes.
                foreach (var num in _resourceBoxes.Concat(_lunchboxBoxes).Concat(new[] { numVault }))
                {
                    num.Value = TypedValue(num);
                }
            }
        }

        private void InitUI()
        {
            // Set before the first filler and cleared after the last, so everything read from the
            // save happens with the flag on.
            _onLoading = true;
            InitVaultTab();
            InitDwellersTab(false);
            InitStorageTab();
            InitQuestsTab();
            // The layout editor reads its rooms straight from the same JSON tree.
            layoutEditorControl.LoadRoomsFromVault(_vault);
            InitRecipesTab();
            InitMrHandyTab();
            InitObjectives();
            // Enabled last, so an exception in any filler leaves these controls as they were
            // before the load.
            tabs.Enabled = saveToolStripMenuItem.Enabled = saveAsToolStripMenuItem.Enabled = closeVaultToolStripMenuItem.Enabled = true;
            _onLoading = false;
        }

        private void EditScreen_Load(object sender, EventArgs e)
        {
            Text = "FSSE v" + EditorVersion;
            // Registers this form so edits in the layout editor reach the OnModified interface
            // method below.
            layoutEditorControl.ModificationListener = this;
            layoutEditorControl.RenderVersion = EditorVersion;
            layoutEditorControl.Settings = Settings.AdditionalSettings;
            // Subscribes to the shared item browser; customItemsToolStripMenuItem_Click subscribes
            // again whenever that browser is replaced.
            ItemDB.ItemDialog.ItemSelected += ItemDialog_ItemSelected;
        }

        private void EditScreen_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Declining the question, or a failed save, cancels the close.
            if (!ConfirmUnsaved())
            {
                e.Cancel = true;
                return;
            }

            // Reached only once the close is going ahead.
            ItemDB.ItemDialog.CloseDialog = true;
            Settings.Save();
        }

        private void EditScreen_KeyDown(object sender, KeyEventArgs e)
        {
            // With a vault open, Ctrl+S saves to the current file and is marked handled;
            // otherwise, including Ctrl+S with no vault, keys go to the layout editor only while
            // its tab is selected.
            if (e.Control && e.KeyCode == Keys.S && _vault != null)
            {
                SaveVault(_vaultFile);
                e.Handled = true;
            }
            else if (tabs.SelectedTab == tabLayout)
            {
                layoutEditorControl.FireKeyDown(e);
            }
        }

        private void EditScreen_KeyUp(object sender, KeyEventArgs e)
        {
            if (tabs.SelectedTab == tabLayout)
            {
                layoutEditorControl.FireKeyUp(e);
            }
        }

        #region File menu

        /// <summary>
        /// Vault #1-3 open VaultN.sav in the saves folder, Steam #1-3 the same name in the Steam
        /// folder.
        /// </summary>
        private void vault1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Menu order decides the target: the first three items use the saves folder, the last
            // three the Steam folder.
            var items = new[] { vault1ToolStripMenuItem, vault2ToolStripMenuItem, vault3ToolStripMenuItem, steam1ToolStripMenuItem, steam2ToolStripMenuItem, steam3ToolStripMenuItem };
            int index = Array.IndexOf(items, sender);
            if (ConfirmUnsaved())
            {
                // index % 3 + 1 gives the vault number; steam2 has index 4, so 4 < 3 is false and
                // 4 % 3 + 1 = 2 opens Vault2.sav under the Steam path.
                LoadVault(Path.Combine(index < 3 ? SavesFolder : Settings.SteamGamePath, "Vault" + (index % 3 + 1) + ".sav"));
            }
        }

        private void win10Vault1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ConfirmUnsaved())
            {
                // Tag holds the full path stored by discoverWin10VaultsToolStripMenuItem_Click.
                LoadVault((string)((ToolStripMenuItem)sender).Tag);
            }
        }

        private void discoverWin10VaultsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The three slots take the first three vaults by number; any further vaults found get
            // no menu item.
            var items = new[] { win10Vault1ToolStripMenuItem, win10Vault2ToolStripMenuItem, win10Vault3ToolStripMenuItem };
            var vaults = FindWin10Vaults();
            for (int i = 0; i < items.Length; i++)
            {
                // Slots past the found count are disabled with an empty Tag, and labels show the
                // vault's own number or, when empty, the slot number; with vaults 2 and 5 found
                // the items read #2, #5 and a disabled #3.
                items[i].Enabled = i < vaults.Count;
                items[i].Tag = i < vaults.Count ? vaults[i].Item2 : "";
                items[i].Text = "Win10 Vault #" + (i < vaults.Count ? vaults[i].Item1 : i + 1);
            }

            MessageBox.Show(this, vaults.Count == 0 ? "No Win10 vaults found. Set the Win10 saves folder in Tools > Settings." : "Found " + vaults.Count + " Win10 vaults.", "Win10", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void openFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var fDlg = new OpenFileDialog())
            {
                fDlg.Filter = "Vault (*.sav)|*.sav|All files (*.*)|*.*";
                // The file is chosen first; the unsaved-changes question comes only once a file
                // has been picked.
                if (fDlg.ShowDialog(this) == DialogResult.OK && ConfirmUnsaved())
                {
                    LoadVault(fDlg.FileName);
                }
            }
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveVault(_vaultFile);
        }

        private void saveAfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var fDlg = new SaveFileDialog())
            {
                fDlg.Filter = "Vault (*.sav)|*.sav|All files (*.*)|*.*";
                // Proposes the current file name; a successful save then switches _vaultFile to
                // the chosen path.
                fDlg.FileName = Path.GetFileName(_vaultFile);
                if (fDlg.ShowDialog(this) == DialogResult.OK)
                {
                    SaveVault(fDlg.FileName);
                }
            }
        }

        private void closeVaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ConfirmUnsaved())
            {
                return;
            }

            // With _vault null, ConfirmUnsaved, TakeTypedValues and Ctrl+S treat the editor as
            // empty.
            _vault = null;
            _vaultFile = null;
            listDwellers.Items.Clear();
            listVaultStorage.Items.Clear();
            listCompletedQuests.Items.Clear();
            cbListRecipes.Items.Clear();
            listHandy.Items.Clear();
            combObjs.Items.Clear();
            // Disables the tabs and save items again, reversing the last step of InitUI.
            tabs.Enabled = saveToolStripMenuItem.Enabled = saveAsToolStripMenuItem.Enabled = closeVaultToolStripMenuItem.Enabled = false;
            // Also removes the '*' from the title.
            OnModified = false;
        }

        private void backupRestoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var dialog = new BackupRestoreDialog_OLD())
            {
                dialog.ShowDialog(this);
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Tools menu

        private void savesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFolder(SavesFolder);
        }

        private void bethNETInstallationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Settings.IsValidFalloutShelterDirectory(Settings.FoSPath))
            {
                OpenFolder(Settings.FoSPath);
            }
            else
            {
                MessageBox.Show(this, "The game folder is not set. Set it in Tools > Settings.", "Fail", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Shows a message instead of throwing when the folder is missing or cannot be opened.
        /// </summary>
        private void OpenFolder(string folder)
        {
            if (!Directory.Exists(folder))
            {
                MessageBox.Show(this, "Folder not found: \"" + folder + "\"", "Fail", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                // Mono can't shell-open a folder; on Linux the desktop's opener takes it.
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                {
                    // Quotes the path so folders with spaces stay one argument; UseShellExecute
                    // false starts xdg-open directly as a program.
                    System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("xdg-open", "\"" + folder + "\"") { UseShellExecute = false });
                }
                else
                {
                    // On other platforms, starting a folder path goes through shell execute, which
                    // opens it in the file manager.
                    System.Diagnostics.Process.Start(folder);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Failed to open \"" + folder + "\": " + ex.Message, "Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UpdateChecker.CheckForUpdates(this);
        }

        private void androidRemoteEditdeprecatedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, "Android remote edit is deprecated and no longer available.", "Android", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void modConfigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var dialog = new ModConfigDialog())
            {
                dialog.ShowDialog(this);
            }
        }

        private void itemDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Manager mode lists all four item kinds.
            ItemDB.ItemDialog.SetFilter(ItemFilter.Weapons | ItemFilter.Outfits | ItemFilter.Pets | ItemFilter.Junk);
            ItemDB.ShowItemSelectorInManagerMode(this);
        }

        /// <summary>
        /// Saving custom items reloads the catalogue, which makes a new item browser; the views
        /// that show items are filled again from it.
        /// </summary>
        private void customItemsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Kept for comparison once the dialog closes; a different instance afterwards means
            // ItemDB rebuilt its catalogue.
            var browser = ItemDB.ItemDialog;
            using (var dialog = new CustomItemsDialog())
            {
                dialog.ShowDialog(this);
            }

            if (browser != ItemDB.ItemDialog)
            {
                // The new browser has no subscribers yet, so selections would otherwise not reach
                // this form.
                ItemDB.ItemDialog.ItemSelected += ItemDialog_ItemSelected;
                if (_vault != null)
                {
                    // The refill runs under _onLoading as InitUI does; only the dwellers, storage
                    // and recipes tabs are filled again.
                    _onLoading = true;
                    InitDwellersTab(true);
                    InitStorageTab();
                    InitRecipesTab();
                    _onLoading = false;
                }
            }
        }

        private void settingsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            using (var dialog = new SettingsDialog())
            {
                dialog.ShowDialog(this);
            }
        }

        private void layoutPlannerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var dialog = new LayoutPlannerDialog())
            {
                dialog.ShowDialog(this);
            }
        }

        #endregion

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
                // Trailing '*' characters are removed before one is added back when modified;
                // "FSSE v1.5.8*" set to false becomes "FSSE v1.5.8", and setting true twice still
                // leaves a single '*'.
                Text = Text.TrimEnd('*') + (value ? "*" : "");
            }
        }

        void FSSE.LayoutEditor.OnModificationListener.OnModified()
        {
            // Any layout edit marks the vault as changed.
            OnModified = true;
        }

        void FSSE.LayoutEditor.OnModificationListener.SaveSettings(Dictionary<string, string> settings)
        {
            // The settings argument is not read; the call only triggers Settings.Save.
            Settings.Save();
        }

        /// <summary>
        /// Link data for the editor, held in AdditionalEditorInfo, which starts null.
        /// </summary>
        public class EditorOnlineInfo
        {
            public string PCModsDownloadLink;
            public string[] ModConfigLinks;
        }

        /// <summary>
        /// A level-1 dweller record as JSON, with all eight stats at 1, zero resources, an empty
        /// item list, and -1 in the partner, ascendant, room, child and death fields.
        /// </summary>
        internal static string emptyDwellerJSON = "{\"serializeId\":0,\"name\":\"First\",\"lastName\":\"Last\",\"happiness\":{\"happinessValue\":100.00},\"health\":{\"healthValue\":105.00,\"radiationValue\":0.00,\"permaDeath\":false,\"lastLevelUpdated\":1,\"maxHealth\":105.00},\"experience\":{\"experienceValue\":0.00,\"currentLevel\":1,\"storage\":0,\"accum\":0,\"needLvUp\":false,\"wastelandExperience\":0},\"relations\":{\"relations\":[],\"partner\":-1,\"lastPartner\":-1,\"ascendants\":[-1,-1,-1,-1,-1,-1]},\"equipment\":{\"storage\":{\"resources\":{\"Nuka\":0.00,\"Food\":0.00,\"Energy\":0.00,\"Water\":0.00,\"StimPack\":0.00,\"RadAway\":0.00,\"Lunchbox\":0.00,\"MrHandy\":0.00,\"PetCarrier\":0.00},\"bonus\":{\"Nuka\":0.00,\"Food\":0.00,\"Energy\":0.00,\"Water\":0.00,\"StimPack\":0.00,\"RadAway\":0.00,\"Lunchbox\":0.00,\"MrHandy\":0.00,\"PetCarrier\":0.00}},\"inventory\":{\"items\":[]}},\"gender\":1,\"stats\":{\"stats\":[{\"value\":1,\"mod\":0,\"exp\":0.00},{\"value\":1,\"mod\":0,\"exp\":0.00},{\"value\":1,\"mod\":0,\"exp\":0.00},{\"value\":1,\"mod\":0,\"exp\":0.00},{\"value\":1,\"mod\":0,\"exp\":0.00},{\"value\":1,\"mod\":0,\"exp\":0.00},{\"value\":1,\"mod\":0,\"exp\":0.00},{\"value\":1,\"mod\":0,\"exp\":0.00}]},\"pregnant\":false,\"babyReady\":false,\"assigned\":false,\"sawIncident\":false,\"WillGoToWasteland\":false,\"WillBeEvicted\":false,\"IsEvictedWaitingForFollowers\":false,\"skinColor\":4294955959,\"hairColor\":4285028691,\"outfitColor\":4294967295,\"pendingExperienceReward\":0,\"hair\":\"03\",\"equipedOutfit\":{\"id\":\"jumpsuit\",\"type\":\"Outfit\",\"hasBeenAssigned\":false,\"hasRandonWeaponBeenAssigned\":false},\"equipedWeapon\":{\"id\":\"Fist\",\"type\":\"Weapon\",\"hasBeenAssigned\":false,\"hasRandonWeaponBeenAssigned\":false},\"savedRoom\":-1,\"lastChildBorn\":-1,\"rarity\":\"Normal\",\"deathTime\":-1}";
    }

    /// <summary>
    /// Stands in for an item whose id is not in the catalogue; ItemDB.CheckItem creates one per
    /// unknown id so that id can still be shown.
    /// </summary>
    public class ItemUnknown : ItemBase
    {
        public ItemUnknown(string typeID, string id) : base(typeID)
        {
            ID = id;
            // An id "abc" shows as Unknown item, "abc".
            DisplayName = "Unknown item, \"" + id + "\"";                   
            Rarity = ItemRarity.None;                   
        }

        public override void BuildDescriptionText()
        {
            Description = "Unknown item.";
        }
    }

    /// <summary>
    /// Per-gender image tables keyed by look id, filled by ItemDB.LoadLook from resources.
    /// </summary>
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
            // The description is just the rarity name.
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

        public override void BuildDescriptionText()
        {
            Description = Rarity.ToString();

            // A Rare outfit with S 3, E 0 and L 2 builds "Rare, S+3,L+2," and the trim gives
            // "Rare, S+3,L+2"; with no positive stat "Rare, " trims to "Rare", and an empty Stats
            // array leaves the rarity alone.
            if (Stats.Length > 0)
            {
                Description += ", ";

                for (int i = 0; i < Stats.Length; i++)
                {
                    if (Stats[i].Value > 0)
                    {
                        // Each stat is shown by the first letter of its enum name.
                        Description += Stats[i].Type.ToString().Substring(0, 1) + "+" + Stats[i].Value.ToString() + ",";
                    }
                }

                if (Description.Length > 0)
                {
                    // Drops the separator left after the last appended stat, or after the rarity
                    // when no stat is positive.
                    Description = Description.TrimEnd(',', ' ');
                }
            }
        }

        /// <summary>
        /// Returns the value of the first entry for that stat, or 0 when the outfit has none.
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

        public override void Save(BinaryWriter writer)
        {
            base.Save(writer);

            // The count is written as one byte and read back as one, so this format holds at most
            // 255 stats.
            writer.Write((byte)Stats.Length);

            for (int i = 0; i < Stats.Length; i++)
            {
                writer.Write((byte)Stats[i].Type);
                // The value is written as a 32-bit int, whereas the embedded catalogue stores it
                // as a single byte.
                writer.Write(Stats[i].Value);
            }
        }

        public override void Load(BinaryReader reader)
        {
            // Reads in exactly the order Save writes: base fields, count, then type and value for
            // each stat.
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
            // A missing display name is taken from BaseName.
            if (string.IsNullOrEmpty(DisplayName))
            {
                DisplayName = BaseName;
            }

            // Only the first buff is described, in the form rarity, type, effect, min->max, so the
            // pet needs at least one buff or the indexing throws.
            Description = Rarity.ToString() + ", " + PetType.ToString() + ", " + Buffs[0].Effect.ToString() + ", " + Buffs[0].Min.ToString() + "->" + Buffs[0].Max.ToString();

            // ID is replaced by PetID, the key PetByID uses; pets read from the custom file get
            // their ID this way.
            ID = PetID;
        }

        public override void Save(BinaryWriter writer)
        {
            base.Save(writer);

            // PetCodeID is not written; after Load, BuildDescriptionText restores ID from PetID.
            ConfigEXT.WriteConfigString(writer, PetID);
            ConfigEXT.WriteConfigString(writer, BaseName);

            writer.Write((int)Breed);
            writer.Write((int)PetType);

            // The buff count is a full Int32, unlike the one-byte outfit stat count.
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
            // Mirrors Save field for field; a change on one side breaks files written by the
            // other.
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
