/*
 * Copies vault save files into a "Backups" folder beside the program, copies them back, restores
 * the game's own .bkp copies and copies a vault from one save location to another. The Load
 * handler must run first: it fills the path arrays (_vaults, _fsBackups, _win10Vaults), which
 * every button handler and CheckButtonEnables index by a slot taken from a button's Tag or a combo
 * box index. Backup file names encode the source slot and the time, and GetBackupItem parses them
 * back into BackupItem entries for the list box. After each copy into a vault, CheckButtonEnables
 * re-checks which files exist and updates the buttons.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace FSSEWinSimple
{
    public partial class BackupRestoreDialog_OLD : Form
    {
        /// <summary>
        /// Vault numbers of the found Win10 vaults, parallel by index to _win10Vaults; shown in
        /// button and combo texts instead of the slot number.
        /// </summary>
        private int[] _win10VaultNumbers;
        /// <summary>
        /// Up to three Win10 vault paths from EditScreen.FindWin10Vaults; slots with no vault found
        /// stay null, and File.Exists reports null as missing.
        /// </summary>
        private string[] _win10Vaults;
        private string[] _vaults; // Beth.NET or Steam vaults!
        /// <summary>
        /// Index i holds VaultN.sav.bkp with N = i + 1, the same slot as the _vaults entry at that
        /// index.
        /// </summary>
        private string[] _fsBackups; // Backups made by the game.
        private string _backupFolder;

        public BackupRestoreDialog_OLD()
        {
            InitializeComponent();
            // Created up front so that Directory.GetFiles in Load and File.Copy in the backup
            // handlers find the folder.
            _backupFolder = Path.Combine(Application.StartupPath, "Backups");
            if (!Directory.Exists(_backupFolder))
            {
                Directory.CreateDirectory(_backupFolder);
            }
        }

        /// <summary>Temporary struct.</summary>
        private struct BackupItem
        {
            /// <summary>Path of the file on the hard drive.</summary>
            public string FilePath;

            /// <summary>Original vault of the file. This is index of this program's backup structure.
            /// If its value is 4-6, then it was a Win10 save.</summary>
            public int OriginalVault;

            /// <summary>The date parsed from the file name, or the current time if the file name holds none.</summary>
            public DateTime BackupTime;

            /// <summary>
            /// False for files whose names don't follow the Backup-slot-time pattern; ToString and
            /// the grouping in Load branch on it.
            /// </summary>
            private bool _hasData;

            /// <summary>Create BackupItem with invalid data.</summary>
            /// <param name="path"></param>
            public BackupItem(string path)
            {
                FilePath = path;
                OriginalVault = 0;
                BackupTime = DateTime.Now;
                _hasData = false;
            }

            /// <summary>Create BackupItem with valid data.</summary>
            /// <param name="path"></param>
            /// <param name="vi"></param>
            /// <param name="time"></param>
            public BackupItem(string path, int vi, DateTime time)
            {
                FilePath = path;
                OriginalVault = vi;
                BackupTime = time;
                _hasData = true;
            }

            /// <summary>True if it is a backup created from save. False if it is an other file found inside this app's "Backups" folder.</summary>
            public bool HasBackupData
            { get { return _hasData; } }

            public override string ToString()
            {
                if (!_hasData)
                {
                    return Path.GetFileName(FilePath);
                }

                // Keeps the cats index within its six entries; GetBackupItem already clamps the
                // slot the same way.
                if (OriginalVault < 1 || OriginalVault > 6)
                {
                    OriginalVault = 1;
                }

                // Example: OriginalVault 5 picks cats[4], giving "Win10 #2 backup on " followed by
                // the time in yyyy.MM.dd - HH:mm:ss form.
                return cats[OriginalVault - 1] + " backup on \"" + BackupTime.ToString("yyyy.MM.dd - HH:mm:ss") + "\"";
            }
        }

        /// <summary>
        /// Labels by slot: 1 to 3 are the saves-folder vaults and 4 to 6 the Win10 slots; the order
        /// also sets the group order in the list box.
        /// </summary>
        private static string[] cats = new string[] { "Vault #1", "Vault #2", "Vault #3", "Win10 #1", "Win10 #2", "Win10 #3" };

        /// <summary>Fill the listBox and wait for actions.</summary>
        private void BackupRestoreDialog_Load(object sender, EventArgs e)
        {
            _vaults = new string[3];
            _fsBackups = new string[3];
            for (int i = 0; i < 3; i++)
            {
                // Index i holds VaultN with N = i + 1, so a button tagged "1" maps to index 0.
                _vaults[i] = Path.Combine(EditScreen.SavesFolder, "Vault" + (i + 1) + ".sav");
                _fsBackups[i] = Path.Combine(EditScreen.SavesFolder, "Vault" + (i + 1) + ".sav.bkp");
            }

            // Find Win10 vaults.
            List<Tuple<int, string>> win10 = EditScreen.FindWin10Vaults();
            _win10Vaults = new string[3];
            _win10VaultNumbers = new int[3];
            // At most three found vaults are kept; each adds a combo item after the three designer
            // items, so cbRestores index 3 + i restores to _win10Vaults[i].
            for (int i = 0; i < Math.Min(_win10Vaults.Length, win10.Count); i++)
            {
                _win10Vaults[i] = win10[i].Item2;
                _win10VaultNumbers[i] = win10[i].Item1;
                cbRestores.Items.Add("Win10 Vault #" + _win10VaultNumbers[i]);
            }

            // Enable / disable the buttons on the top.
            CheckButtonEnables();

            // Fill the "category dictionary" for the ListBox.
            var dict = new Dictionary<string, List<BackupItem>>();
            // Files whose names don't parse are grouped under this label and listed after all
            // vault groups.
            string other = "Unknown";
            foreach (var item in Directory.GetFiles(_backupFolder))
            {
                var backupItem = GetBackupItem(item);
                if (backupItem.HasBackupData)
                {
                    // OriginalVault is in 1 to 6 here because GetBackupItem clamps it.
                    AddToCategory(ref dict, cats[backupItem.OriginalVault - 1], backupItem);
                }
                else
                {
                    AddToCategory(ref dict, other, backupItem);
                }
            }

            // Fill the ListBox with the categories!
            bool isFirst = true;
            // Groups appear in cats order, then Unknown; inside a group, files keep the order
            // Directory.GetFiles returned.
            foreach (string cat in cats.Concat(new string[] { other }))
            {
                if (!dict.ContainsKey(cat) || dict[cat].Count == 0)
                {
                    continue;
                }

                if (isFirst)
                {
                    isFirst = false;
                }
                else
                {
                    // The separator is a plain string, so listBackups_SelectedIndexChanged keeps
                    // Restore disabled while it is selected.
                    listBackups.Items.Add(""); // Category separator.
                }

                foreach (var item in dict[cat])
                {
                    listBackups.Items.Add(item);
                }
            }

            // Defaults the restore target to the first vault; the designer items make sure index 0
            // exists.
            cbRestores.SelectedIndex = 0;
        }

        /// <summary>Enable / disable the buttons on the top.</summary>
        private void CheckButtonEnables()
        {
            // Each Tag holds slot 1 to 3, so the array index is Tag - 1; this relies on Load
            // having filled all three path arrays.
            foreach (var button in new Button[] { bkpV1, bkpV2, bkpV3 })
            {
                int vaultIndex = Convert.ToInt32((string)button.Tag);
                button.Enabled = File.Exists(_vaults[vaultIndex - 1]);
            }

            foreach (var button in new Button[] { btnResV1, btnResV2, btnResV3 })
            {
                int vaultIndex = Convert.ToInt32((string)button.Tag);
                button.Enabled = File.Exists(_fsBackups[vaultIndex - 1]);
            }

            foreach (var button in new Button[] { win10Backup1, win10Backup2, win10Backup3 })
            {
                int vaultIndex = Convert.ToInt32((string)button.Tag);
                button.Enabled = File.Exists(_win10Vaults[vaultIndex - 1]);
                if (button.Enabled)
                {
                    // An enabled Win10 button shows the found vault number: if the first vault
                    // found is number 2, button #1 reads "Win10 Vault #2"; a disabled one falls
                    // back to its slot number.
                    button.Text = "Win10 Vault #" + _win10VaultNumbers[vaultIndex - 1];
                }
                else
                {
                    button.Text = "Win10 Vault #" + vaultIndex;
                }
            }
        }

        /// <summary>Tries to add a key to dictionary with a value. If key exists, then it only adds the value to the list.</summary>
        private void AddToCategory<T>(ref Dictionary<string, List<T>> list, string cat, T item)
        {
            // Creates the list on the first use of a category and appends afterwards, so no
            // category added here holds an empty list.
            if (!list.ContainsKey(cat))
            {
                list.Add(cat, new List<T>() { item });
            }
            else
            {
                list[cat].Add(item);
            }
        }

        /// <summary>Parse file-name to get data that's needed for backup functions.</summary>
        /// <param name="file"></param>
        /// <returns></returns>
        private BackupItem GetBackupItem(string file)
        {
            // Example: "Backup-2-<filetime>.backup" splits into "Backup", "2" and the file time,
            // and the first part is compared ignoring case; any other shape, an extra dash or a
            // non-numeric part gives an item without backup data.
            string[] n = Path.GetFileNameWithoutExtension(file).Split('-');
            int vi;
            long time;
            if (n.Length == 3 && n[0].ToLower() == "backup" &&
                int.TryParse(n[1], out vi) && long.TryParse(n[2], out time))
            {
                // A slot outside 1 to 6 is treated as Vault #1.
                if (vi < 1 || vi > 6)
                {
                    vi = 1;
                }

                // The number is a Windows file time, as written with ToFileTime by the backup
                // handlers, turned into local time.
                return new BackupItem(file, vi, DateTime.FromFileTime(time));
            }
            else
            {
                return new BackupItem(file);
            }
        }

        private void bkpV1_Click(object sender, EventArgs e)
        {
            // Tags "1" to "3" give b from 0 to 2.
            int b = Convert.ToInt32((string)((Button)sender).Tag) - 1;
            if (!File.Exists(_vaults[b]))
            {
                MessageBox.Show(this, "File not found: \"" + _vaults[b], "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The name encodes slot b + 1 and the current file time so GetBackupItem can parse it
            // back; overwriting only matters if two backups share the same file time.
            string path = Path.Combine(_backupFolder,
                "Backup-" +
                (b + 1).ToString() + "-" +
                (DateTime.Now.ToFileTime()).ToString() +
                ".backup");
            File.Copy(_vaults[b], path, true);
            // The new entry goes to the top of the list rather than into its group, with no
            // separator, until the dialog loads again.
            listBackups.Items.Insert(0, GetBackupItem(path));
        }

        private void btnResV1_Click(object sender, EventArgs e)
        {
            int b = Convert.ToInt32((string)((Button)sender).Tag) - 1;
            if (!File.Exists(_fsBackups[b]))
            {
                MessageBox.Show(this, "File not found: \"" + _fsBackups[b], "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Copies the game's VaultN.sav.bkp over VaultN.sav of the same slot only after Yes; No
            // leaves both files as they are.
            if (MessageBox.Show(this, "Are you sure want to restore the backup made by the game? This overwrites your current save at the selected slot!", "Are you sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                == DialogResult.Yes)
            {
                File.Copy(_fsBackups[b], _vaults[b], true);
                CheckButtonEnables();
                MessageBox.Show(this, "Done!", "Save restored", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            // The cast holds because Restore is enabled only while a BackupItem is selected; items
            // in the Unknown group count too.
            BackupItem item = (BackupItem)(listBackups.Items[listBackups.SelectedIndex]);
            if (!File.Exists(item.FilePath))
            {
                MessageBox.Show(this, "File not found: \"" + item.FilePath, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Indexes 0 to 2 are the designer vault items and 3 upward the Win10 items added in
            // Load; the backup is copied whatever its OriginalVault, so a slot 1 backup can go to
            // slot 3.
            int target = cbRestores.SelectedIndex;
            if (target < 3)
            {
                if (MessageBox.Show(this, "Are you sure want to restore the selected backup to \"Vault #" + (target + 1) + "\"? This overwrites your current save at the selected slot!", "Are you sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    == DialogResult.Yes)
                {
                    File.Copy(item.FilePath, _vaults[target], true);
                    CheckButtonEnables();
                    MessageBox.Show(this, "Done!", "Save restored", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            else
            {
                // Example: combo index 4 becomes 1, the second Win10 vault found.
                target -= 3;
                if (MessageBox.Show(this, "Are you sure want to restore the selected backup to \"Win10 Vault #" + _win10VaultNumbers[target] + "\"? This overwrites your current save at the selected slot!", "Are you sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    == DialogResult.Yes)
                {
                    File.Copy(item.FilePath, _win10Vaults[target], true);
                    CheckButtonEnables();
                    MessageBox.Show(this, "Done!", "Save restored", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
        }

        /// <summary>
        /// The save of a transfer list's entry: Beth.NET #N is VaultN.sav in the saves folder,
        /// Steam #N the same name in the Steam folder, as File > Steam #N opens it, and Win10 #N
        /// the Nth Win10 vault found. Null for no entry or a Win10 slot with no vault.
        /// </summary>
        private string TransferPath(int index)
        {
            // -1 is what the combo box reports when no entry is selected.
            if (index < 0)
            {
                return null;
            }
            if (index < 3)
            {
                return _vaults[index];
            }
            if (index < 6)
            {
                // Entries 3 to 5 give Vault1 to Vault3 (index - 2) in Settings.SteamGamePath.
                return Path.Combine(Settings.SteamGamePath, "Vault" + (index - 2) + ".sav");
            }
            // Entries 6 to 8 map to _win10Vaults[0] to [2], which are null when fewer vaults were
            // found.
            return _win10Vaults[index - 6];
        }

        private void btnTransfer_Click(object sender, EventArgs e)
        {
            string source = TransferPath(cbSrcVault.SelectedIndex);
            string target = TransferPath(cbTrgVault.SelectedIndex);
            // File.Exists is false for null, so this also covers no selection and an empty Win10
            // slot.
            if (!File.Exists(source))
            {
                MessageBox.Show(this, "Source vault not found: \"" + cbSrcVault.Text + "\"", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Path.GetDirectoryName gives null for no target and "" for a Steam vault with no
            // Steam folder set; neither exists.
            if (target == source || !Directory.Exists(Path.GetDirectoryName(target)))
            {
                MessageBox.Show(this, "Choose a target vault other than the source, in a folder that exists.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Asks only when the target file already exists; a new target is written without a
            // prompt.
            if (File.Exists(target) && MessageBox.Show(this, "Are you sure want to transfer \"" + cbSrcVault.Text + "\" to \"" + cbTrgVault.Text + "\"? This overwrites your current save at the target slot!", "Are you sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                != DialogResult.Yes)
            {
                return;
            }

            File.Copy(source, target, true);
            // Refreshes the buttons because the target may be a vault file that did not exist
            // before.
            CheckButtonEnables();
            MessageBox.Show(this, "Done!", "Vault transferred", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void listBackups_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Checking SelectedIndex first avoids indexing with -1 when the selection is cleared.
            btnRestore.Enabled = listBackups.SelectedIndex > -1 && listBackups.Items[listBackups.SelectedIndex] is BackupItem;
        }

        private void win10Backup1_Click_1(object sender, EventArgs e)
        {
            int b = Convert.ToInt32((string)((Button)sender).Tag) - 1;
            if (!File.Exists(_win10Vaults[b]))
            {
                MessageBox.Show(this, "File not found: \"" + _win10Vaults[b], "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Win10 backups are stored with slot b + 4 (4 to 6), so they are grouped by button
            // position, not by the found vault number.
            string path = Path.Combine(_backupFolder,
                "Backup-" +
                (b + 4).ToString() + "-" +
                (DateTime.Now.ToFileTime()).ToString() +
                ".backup");
            File.Copy(_win10Vaults[b], path, true);
            listBackups.Items.Insert(0, GetBackupItem(path));
        }
    }
}
