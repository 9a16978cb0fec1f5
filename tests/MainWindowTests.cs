using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace FSSEWinSimple.Tests
{
    /// <summary>
    /// The main window as Program.Main starts it, driven through its menus, tabs and buttons on
    /// saves the tests write.
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own empty folder under
        /// the temp path.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "fsse-" + Guid.NewGuid().ToString("N"));

        public MainWindowTests()
        {
            Directory.CreateDirectory(_folder);
            // SavesFolder is static. Every window opened by this test reads File > Vault #N from
            // this folder, and the transfer dialog treats it as the Beth.NET folder.
            EditScreen.SavesFolder = _folder;
        }

        public void Dispose()
        {
            // The recursive delete also removes everything a test wrote here, such as copies,
            // plans, CSV and JSON files, and the opener script.
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// Opens the window with the test vault loaded through File > Vault #1, runs the test, and
        /// closes the window without saving.
        /// </summary>
        private void WithVault(Action<EditScreen> test, JObject vault = null)
        {
            Ui.Run(() =>
            {
                Ui.LoadCatalogue();
                // The save is written before the window opens, under the name File > Vault #1
                // reads from SavesFolder.
                TestVault.Write(vault ?? TestVault.Make(), Path.Combine(_folder, "Vault1.sav"));
                var screen = new EditScreen();
                screen.Show();
                try
                {
                    Menu(screen, "vault1ToolStripMenuItem").PerformClick();
                    test(screen);
                }
                finally
                {
                    // Closing the window lets the shared item browser close for good, as the
                    // program ends then; the next test still needs it.
                    Ui.Answering(screen.Close, Ui.Reply(DialogResult.No));
                    screen.Dispose();
                    // Closing the window sets this flag, as the Exit test shows. It has to be
                    // cleared again before the next test opens the browser.
                    ItemDB.ItemDialog.CloseDialog = false;
                }
            });
        }

        private static ToolStripMenuItem Menu(EditScreen screen, string name)
        {
            return Ui.Get<ToolStripMenuItem>(screen, name);
        }

        private static JToken Vault(EditScreen screen)
        {
            // This returns the screen's live token. Edits made through it change the open vault,
            // and Assert.Same can tell whether a new vault replaced it.
            return Ui.Get<JToken>(screen, "_vault");
        }

        private static void Press(EditScreen screen, string button)
        {
            Ui.Click(Ui.Get<Button>(screen, button));
        }

        /// <summary>
        /// Brings a tab to the front, as a click on it does, and returns one of its controls.
        /// </summary>
        private static T ShowTab<T>(EditScreen screen, string tab, string control)
        {
            Ui.Get<TabControl>(screen, "tabs").SelectedTab = Ui.Get<TabPage>(screen, tab);
            return Ui.Get<T>(screen, control);
        }

        private static List<string> Column(ListView list, int column)
        {
            return list.Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).ToList();
        }

        [Fact]
        public void TheWindowStartsWiredToTheLayoutEditorAndTheItemBrowser()
        {
            Ui.Run(() =>
            {
                Ui.LoadCatalogue();
                using (var screen = new EditScreen())
                {
                    screen.Show();
                    var layout = Ui.Get<FSSE.LayoutEditor.LayoutEditorControl>(screen, "layoutEditorControl");
                    Assert.Equal("FSSE v" + EditScreen.EditorVersion, screen.Text);
                    Assert.Same(screen, layout.ModificationListener);
                    Assert.Same(Settings.AdditionalSettings, layout.Settings);
                    Assert.Equal(EditScreen.EditorVersion, layout.RenderVersion);
                    // With no vault open, the tabs and Save stay disabled.
                    Assert.False(Ui.Get<TabControl>(screen, "tabs").Enabled);
                    Assert.False(Menu(screen, "saveToolStripMenuItem").Enabled);
                }
            });
        }

        [Fact]
        public void AVaultOpensEditsAndSavesBack()
        {
            WithVault(screen =>
            {
                Assert.True(Ui.Get<TabControl>(screen, "tabs").Enabled);
                Assert.Equal(500, Ui.Get<NumericUpDown>(screen, "numCaps").Value);
                Assert.DoesNotContain("*", screen.Text);

                Ui.Get<NumericUpDown>(screen, "numCaps").Value = 12345;
                // A trailing "*" in the title marks unsaved changes, and saving clears it.
                Assert.EndsWith("*", screen.Text);
                Menu(screen, "saveToolStripMenuItem").PerformClick();

                Assert.DoesNotContain("*", screen.Text);
                string text = File.ReadAllText(Path.Combine(_folder, "Vault1.sav"));
                Assert.Equal(12345.0, (double)TestVault.Read(Path.Combine(_folder, "Vault1.sav"))["vault"]["storage"]["resources"]["Nuka"]);
                // The decrypted save holds no line breaks, so the vault is written as single-line
                // JSON.
                Assert.DoesNotContain("\n", NorvaRia.MsCommonToolset.Library.StringCipher.Decrypt(text, TestVault.PassPhrase));
            });
        }

        [Fact]
        public void SteamAndWin10VaultsOpenFromTheirFolders()
        {
            string steam = Path.Combine(_folder, "steam");
            string win10 = Path.Combine(_folder, "win10", "user");
            Directory.CreateDirectory(steam);
            Directory.CreateDirectory(win10);
            var vault = TestVault.Make();
            // The object is reused. Each Write has already stored the name set before it, so the
            // two files differ.
            vault["vault"]["VaultName"] = "007";
            TestVault.Write(vault, Path.Combine(steam, "Vault2.sav"));
            vault["vault"]["VaultName"] = "012";
            TestVault.Write(vault, Path.Combine(win10, "Vault5.sav"));
            Settings.SteamGamePath = steam;
            // The parent folder is given while the save sits one level down in "user", so
            // discovery must look into subfolders.
            Settings.Win10SavesPath = Path.Combine(_folder, "win10");
            try
            {
                WithVault(screen =>
                {
                    Menu(screen, "steam2ToolStripMenuItem").PerformClick();
                    // The name "007" shows as 7; leading zeros are dropped in the number box.
                    Assert.Equal(7, Ui.Get<NumericUpDown>(screen, "numVault").Value);

                    var said = Ui.Answering(Menu(screen, "discoverWin10VaultsToolStripMenuItem").PerformClick, Ui.Reply(DialogResult.OK));
                    Assert.Equal("Found 1 Win10 vaults.", said.Single());
                    var win10Item = Menu(screen, "win10Vault1ToolStripMenuItem");
                    Assert.Equal("Win10 Vault #5", win10Item.Text);
                    // Only one vault was found, so the second Win10 item stays disabled. The first
                    // is labelled with the found slot number, 5.
                    Assert.False(Menu(screen, "win10Vault2ToolStripMenuItem").Enabled);
                    win10Item.PerformClick();
                    Assert.Equal(12, Ui.Get<NumericUpDown>(screen, "numVault").Value);
                });
            }
            finally
            {
                // Settings are static and outlive this test. They are reset so later tests see
                // unset game paths.
                Settings.SteamGamePath = Settings.Win10SavesPath = string.Empty;
            }
        }

        [Fact]
        public void OpenFileAndSaveAsGoThroughFileDialogs()
        {
            string other = Path.Combine(_folder, "other.sav");
            string copy = Path.Combine(_folder, "copy.sav");
            var vault = TestVault.Make();
            vault["vault"]["VaultName"] = "321";
            TestVault.Write(vault, other);
            WithVault(screen =>
            {
                Ui.Answering(Menu(screen, "openFileToolStripMenuItem").PerformClick, Ui.ChooseFile(other));
                Assert.Equal(321, Ui.Get<NumericUpDown>(screen, "numVault").Value);

                Ui.Answering(Menu(screen, "saveAsToolStripMenuItem").PerformClick, Ui.ChooseFile(copy));
                Assert.Equal("321", (string)TestVault.Read(copy)["vault"]["VaultName"]);
                // After Save As the window remembers the new path, so a later plain Save writes
                // there.
                Assert.Equal(copy, Ui.Get<string>(screen, "_vaultFile"));
            });
        }

        [Fact]
        public void AMissingOrUnreadableFileGivesAMessageAndKeepsTheOpenVault()
        {
            // Vault3 holds text that cannot be read as a save, while Vault2 does not exist, so
            // each message path is reached once.
            File.WriteAllText(Path.Combine(_folder, "Vault3.sav"), "this is no save");
            WithVault(screen =>
            {
                var vault = Vault(screen);
                var said = Ui.Answering(Menu(screen, "vault2ToolStripMenuItem").PerformClick, Ui.Reply(DialogResult.OK));
                Assert.StartsWith("File not found: ", said.Single());
                said = Ui.Answering(Menu(screen, "vault3ToolStripMenuItem").PerformClick, Ui.Reply(DialogResult.OK));
                Assert.StartsWith("Failed to read the vault: ", said.Single());
                // Neither failure replaces the vault that was already open.
                Assert.Same(vault, Vault(screen));
            });
        }

        [Fact]
        public void UnsavedChangesAreAskedAboutBeforeTheyAreLost()
        {
            WithVault(screen =>
            {
                // Typed and not left: only a save or close takes the boxes' text.
                Type(screen, "numFood", "77");
                Type(screen, "numLStarter", "1");

                var said = Ui.Answering(Menu(screen, "closeVaultToolStripMenuItem").PerformClick, Ui.Reply(DialogResult.Cancel));
                Assert.Equal("The vault has unsaved changes. Save them?", said.Single());
                Assert.NotNull(Vault(screen));

                // Cancel on the unsaved-changes question must stop the window from closing.
                Ui.Answering(() => Assert.False(CloseWindow(screen)), Ui.Reply(DialogResult.Cancel));
                Assert.True(screen.Visible);

                Ui.Answering(Menu(screen, "closeVaultToolStripMenuItem").PerformClick, Ui.Reply(DialogResult.Yes));
                Assert.Null(Vault(screen));
                Assert.False(Ui.Get<TabControl>(screen, "tabs").Enabled);
                var saved = TestVault.Read(Path.Combine(_folder, "Vault1.sav"))["vault"];
                Assert.Equal(77.0, (double)saved["storage"]["resources"]["Food"]);
                // Worked count: 2 of type 0 + 1 of type 2 already in the save + 1 typed into
                // numLStarter = 4.
                Assert.Equal(4, (int)saved["LunchBoxesCount"]);
            });
        }

        /// <summary>
        /// Types into a number box's text box, as keys do, without leaving the box.
        /// </summary>
        private static void Type(EditScreen screen, string box, string text)
        {
            // Setting the inner text box bypasses validation, so Value does not change until the
            // control commits the text. Single throws unless there is exactly one text box.
            Ui.Get<NumericUpDown>(screen, box).Controls.OfType<TextBox>().Single().Text = text;
        }

        private static bool CloseWindow(EditScreen screen)
        {
            screen.Close();
            // A cancelled Close leaves the form visible, so this returns false.
            return !screen.Visible;
        }

        [Fact]
        public void ExitClosesTheWindowAndLetsTheItemBrowserClose()
        {
            Ui.Run(() =>
            {
                Ui.LoadCatalogue();
                var screen = new EditScreen();
                screen.Show();
                Menu(screen, "exitToolStripMenuItem").PerformClick();
                // Either outcome counts as closed: disposed, or only hidden.
                Assert.True(screen.IsDisposed || !screen.Visible);
                Assert.True(ItemDB.ItemDialog.CloseDialog);
                ItemDB.ItemDialog.CloseDialog = false;
            });
        }

        [Fact]
        public void CtrlSSavesAndKeysReachTheLayoutOnlyOnItsTab()
        {
            WithVault(screen =>
            {
                Type(screen, "numWater", "5");
                var layout = Ui.Get<FSSE.LayoutEditor.LayoutEditorControl>(screen, "layoutEditorControl");
                // OnKeyDown is protected and is invoked by reflection to feed keys to the form
                // without real input.
                var keyDown = typeof(Form).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

                // Ctrl+S saves the typed-but-uncommitted water value as well.
                keyDown.Invoke(screen, new object[] { new KeyEventArgs(Keys.Control | Keys.S) });
                Assert.DoesNotContain("*", screen.Text);
                Assert.Equal(5.0, (double)TestVault.Read(Path.Combine(_folder, "Vault1.sav"))["vault"]["storage"]["resources"]["Water"]);

                // The Control key reaches the layout editor only while its tab is selected.
                keyDown.Invoke(screen, new object[] { new KeyEventArgs(Keys.ControlKey | Keys.Control) });
                Assert.False(Ui.Get<bool>(layout, "_controlKey"));
                var tabs = Ui.Get<TabControl>(screen, "tabs");
                tabs.SelectedTab = Ui.Get<TabPage>(screen, "tabLayout");
                keyDown.Invoke(screen, new object[] { new KeyEventArgs(Keys.ControlKey | Keys.Control) });
                Assert.True(Ui.Get<bool>(layout, "_controlKey"));
            });
        }

        [Fact]
        public void TheVaultTabShowsTheVaultAndWritesTypedOrSteppedValues()
        {
            WithVault(screen =>
            {
                Assert.Equal(42, Ui.Get<NumericUpDown>(screen, "numVault").Value);
                Assert.False(Ui.Get<CheckBox>(screen, "cbVaultSurvival").Checked);
                Assert.Equal("v1.14.2", Ui.Get<Label>(screen, "lblSaveGameVer").Text);
                // The format is days.hours:minutes:seconds; 16:40 is 1000 seconds.
                Assert.Equal("0.00:16:40", Ui.Get<Label>(screen, "lblGameTime").Text);
                // The picker holds local time, so both sides are compared in UTC. Otherwise the
                // result would depend on the machine's time zone.
                Assert.Equal(new DateTime(2017, 7, 14, 2, 40, 0, DateTimeKind.Utc), Ui.Get<DateTimePicker>(screen, "dtGameBegin").Value.ToUniversalTime());
                Assert.Equal(2, Ui.Get<NumericUpDown>(screen, "numLSimple").Value);
                Assert.Equal(1, Ui.Get<NumericUpDown>(screen, "numLPet").Value);

                var vault = Vault(screen)["vault"];
                var caps = Ui.Get<NumericUpDown>(screen, "numCaps");
                caps.Text = "250000";
                // OnKeyUp is protected and is reached by reflection. A key release alone must
                // write the typed text into the vault without leaving the box.
                typeof(Control).GetMethod("OnKeyUp", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(caps, new object[] { new KeyEventArgs(Keys.D0) });
                Assert.Equal(250000.0, (double)vault["storage"]["resources"]["Nuka"]);

                Ui.Get<NumericUpDown>(screen, "numLHandy").Value = 2;
                // There were two boxes of type 0 and one of type 2. The two new ones are type 1,
                // and the array comes out grouped in type order. Boxes of type 1 are also mirrored
                // into resources.MrHandy.
                Assert.Equal(new[] { 0, 0, 1, 1, 2 }, vault["LunchBoxesByType"].Select(t => (int)t));
                Assert.Equal(5, (int)vault["LunchBoxesCount"]);
                Assert.Equal(2.0, (double)vault["storage"]["resources"]["MrHandy"]);

                Ui.Get<NumericUpDown>(screen, "numVault").Value = 7;
                Ui.Get<CheckBox>(screen, "cbVaultSurvival").Checked = true;
                Ui.Get<DateTimePicker>(screen, "dtGameBegin").Value = new DateTime(2020, 1, 1, 0, 0, 0, DateTimeKind.Utc).ToLocalTime();
                // The number box value 7 is stored zero-padded to three digits.
                Assert.Equal("007", (string)vault["VaultName"]);
                Assert.Equal("Survival", (string)vault["VaultMode"]);
                // Milliseconds since the Unix epoch: 1577836800 s for 2020-01-01 00:00 UTC, ×
                // 1000.
                Assert.Equal(1577836800000L, (long)Vault(screen)["timeMgr"]["timeGameBegin"]);
            });
        }

        [Fact]
        public void TheToolsMenuOpensEachTool()
        {
            WithVault(screen =>
            {
                string Closing(Form form)
                {
                    form.Close();
                    return form.GetType().Name;
                }

                var opened = new List<string>();
                foreach (var item in new[] { "settingsToolStripMenuItem1", "customItemsToolStripMenuItem", "modConfigToolStripMenuItem", "layoutPlannerToolStripMenuItem", "backupRestoreToolStripMenuItem" })
                {
                    opened.AddRange(Ui.Answering(Menu(screen, item).PerformClick, Closing));
                }
                Assert.Equal(new[] { "SettingsDialog", "CustomItemsDialog", "ModConfigDialog", "LayoutPlannerDialog", "BackupRestoreDialog_OLD" }, opened);

                Menu(screen, "itemDatabaseToolStripMenuItem").PerformClick();
                Assert.True(ItemDB.ItemDialog.Visible);
                // Opened from the Item Database menu, the browser shows a Close button.
                Assert.True(Ui.Get<Button>(ItemDB.ItemDialog, "btnClose").Visible);
                Ui.Click(Ui.Get<Button>(ItemDB.ItemDialog, "btnClose"));

                // A stand-in for the desktop's opener, first on the PATH, writes down the folder.
                string openerLog = Path.Combine(_folder, "opener.log");
                // The script writes to a temporary name and then renames it, so the log appears
                // complete at once and the polling loop below never reads a half-written folder
                // path.
                File.WriteAllText(Path.Combine(_folder, "xdg-open"), "#!/bin/sh\necho \"$1\" > \"$0.tmp\" && mv \"$0.tmp\" '" + openerLog + "'\n");
                // The script needs the execute bit before the shell will run it, so this waits for
                // chmod to finish before any menu item can start the opener.
                System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(_folder, "xdg-open")).WaitForExit();
                string path = Environment.GetEnvironmentVariable("PATH");
                // The folder goes first on the PATH, with the Unix ':' separator, so this opener
                // is found before any other of the same name. The finally block restores PATH for
                // later tests and processes.
                Environment.SetEnvironmentVariable("PATH", _folder + ":" + path);
                // The folder name contains a space so the check covers the path reaching the
                // opener as one argument. A split path would make the echoed "$1" differ from
                // SavesFolder.
                EditScreen.SavesFolder = Directory.CreateDirectory(Path.Combine(_folder, "My Games")).FullName;
                try
                {
                    Assert.Empty(Ui.Answering(Menu(screen, "savesToolStripMenuItem").PerformClick, Ui.Reply(DialogResult.OK)));
                    // The opener runs as a separate process and may finish later, so this waits up
                    // to 100 × 50 ms = 5 s for its log.
                    for (int i = 0; i < 100 && !File.Exists(openerLog); i++)
                    {
                        System.Threading.Thread.Sleep(50);
                    }
                    // Trim drops the newline that echo adds.
                    Assert.Equal(EditScreen.SavesFolder, File.ReadAllText(openerLog).Trim());
                }
                finally
                {
                    Environment.SetEnvironmentVariable("PATH", path);
                }

                var said = new List<string>();
                EditScreen.SavesFolder = Path.Combine(_folder, "missing");
                foreach (var item in new[] { "androidRemoteEditdeprecatedToolStripMenuItem", "checkForUpdatesToolStripMenuItem", "savesToolStripMenuItem", "bethNETInstallationToolStripMenuItem" })
                {
                    said.AddRange(Ui.Answering(Menu(screen, item).PerformClick, Ui.Reply(DialogResult.OK)));
                }
                Assert.StartsWith("Android remote edit is deprecated", said[0]);
                Assert.Equal(4, said.Count);
                Assert.Equal("Folder not found: \"" + EditScreen.SavesFolder + "\"", said[2]);
                Assert.StartsWith("The game folder is not set", said[3]);
            });
        }

        [Fact]
        public void TransferCopiesAVaultOverAnotherAfterAskingAndRefusesAMissingSourceOrTheSameTarget()
        {
            string steam = Path.Combine(_folder, "steam");
            Directory.CreateDirectory(steam);
            File.WriteAllText(Path.Combine(steam, "Vault2.sav"), "old");
            try
            {
                WithVault(screen =>
                {
                    // The path is set after the window opens. The dialog reads it when it is
                    // shown.
                    Settings.SteamGamePath = steam;
                    var seen = new List<string>();
                    // The answers are used in order. The form callback drives the dialog, and the
                    // six replies answer its messages: missing source, same target, the first
                    // confirm (No), the second confirm (Yes), then one "Done!" for each finished
                    // transfer.
                    var said = Ui.Answering(Menu(screen, "backupRestoreToolStripMenuItem").PerformClick, form =>
                    {
                        void Transfer(int source, int target)
                        {
                            Ui.Get<ComboBox>(form, "cbSrcVault").SelectedIndex = source;
                            Ui.Get<ComboBox>(form, "cbTrgVault").SelectedIndex = target;
                            Ui.Click(Ui.Get<Button>(form, "btnTransfer"));
                        }

                        // Index 1 is "Beth.NET - Vault #2", which does not exist yet, so the
                        // transfer is refused before any question is asked.
                        Transfer(1, 0);
                        Transfer(0, 0);
                        // Index 4 is "Steam - Vault #2". Answering No to the overwrite question
                        // leaves its "old" content in place, as the first entry in seen records.
                        Transfer(0, 4);
                        seen.Add(File.ReadAllText(Path.Combine(steam, "Vault2.sav")));
                        Transfer(0, 4);
                        seen.Add(Ui.Get<Button>(form, "bkpV2").Enabled.ToString());
                        // The Beth.NET slot 2 file is missing, so no overwrite question is asked.
                        // Once the file exists, its backup button turns on ("False" before, "True"
                        // after).
                        Transfer(0, 1);
                        seen.Add(Ui.Get<Button>(form, "bkpV2").Enabled.ToString());
                        form.Close();
                        return "closed";
                    }, Ui.Reply(DialogResult.OK), Ui.Reply(DialogResult.OK), Ui.Reply(DialogResult.No), Ui.Reply(DialogResult.Yes), Ui.Reply(DialogResult.OK), Ui.Reply(DialogResult.OK));

                    Assert.Equal("Source vault not found: \"Beth.NET - Vault #2\"", said[0]);
                    Assert.StartsWith("Choose a target vault other than the source", said[1]);
                    Assert.Equal("Are you sure want to transfer \"Beth.NET - Vault #1\" to \"Steam - Vault #2\"? This overwrites your current save at the target slot!", said[2]);
                    Assert.Equal(new[] { "Done!", "Done!", "closed" }, said.Skip(4));
                    Assert.Equal(new[] { "old", "False", "True" }, seen);
                    byte[] vault1 = File.ReadAllBytes(Path.Combine(_folder, "Vault1.sav"));
                    // The transfer copies the file byte for byte, with no re-encryption.
                    Assert.Equal(vault1, File.ReadAllBytes(Path.Combine(steam, "Vault2.sav")));
                    Assert.Equal(vault1, File.ReadAllBytes(Path.Combine(_folder, "Vault2.sav")));
                });
            }
            finally
            {
                Settings.SteamGamePath = string.Empty;
            }
        }

        [Fact]
        public void TheDwellerListShowsEveryColumnAndSorts()
        {
            var vault = TestVault.Make();
            // Dweller 1 gets a level and weapon that differ from the others, so row 1 shows them
            // in its cells.
            vault["dwellers"]["dwellers"][1]["experience"]["currentLevel"] = 12;
            vault["dwellers"]["dwellers"][1]["equipedWeapon"]["id"] = "Shotgun_3";
            WithVault(screen =>
            {
                var list = ShowTab<ListView>(screen, "tabsDwellers", "listDwellers");
                Assert.Equal(19, list.Columns.Count);
                Assert.Equal(new[] { "Bob Last", "Normal", "12", "105/105", "100", "0", "Male", "1", "1", "1", "1", "1", "1", "1", "Fine Shotgun", "9 - 14", "Vault Suit", "Rex, Collie", "LivingQuarters" },
                    list.Items[1].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text));
                // Column 18 is the room; the third dweller is in the waiting line.
                Assert.Equal(new[] { "LivingQuarters", "LivingQuarters", "Waiting" }, Column(list, 18));

                var click = typeof(ListView).GetMethod("OnColumnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                // The first click on a column sorts ascending and puts level 12 last; the second
                // click reverses the order.
                click.Invoke(list, new object[] { new ColumnClickEventArgs(2) });
                Assert.Equal("12", list.Items[list.Items.Count - 1].SubItems[2].Text);
                click.Invoke(list, new object[] { new ColumnClickEventArgs(2) });
                Assert.Equal("12", list.Items[0].SubItems[2].Text);
                click.Invoke(list, new object[] { new ColumnClickEventArgs(15) });
                var ranges = (System.Collections.IComparer)list.ListViewItemSorter;
                var bob = list.Items.Cast<ListViewItem>().Single(i => i.Text == "Bob Last");
                var rows = list.Items.Cast<ListViewItem>().Where(i => i != bob).ToList();
                Assert.Equal(0, ranges.Compare(bob, bob));
                // The comparer reads cell text at call time, so editing Text feeds straight into
                // Compare without a re-sort. Ranges that differ only in their lower bound (1.5 or
                // 2) compare the same against "9 - 14".
                rows[0].SubItems[15].Text = "1.5 - 3";
                rows[1].SubItems[15].Text = "2 - 3";
                Assert.Equal(ranges.Compare(rows[1], bob), ranges.Compare(rows[0], bob));
            }, vault);
        }

        [Fact]
        public void NewAndRandomDwellersJoinTheWaitingLineUntilItIsFull()
        {
            WithVault(screen =>
            {
                var vault = Vault(screen);
                Press(screen, "btnNewDweller");
                Press(screen, "btnRandomDweller");

                var added = vault["dwellers"]["dwellers"].Skip(3).ToList();
                Assert.Equal(new[] { 4, 5 }, added.Select(d => (int)d["serializeId"]));
                Assert.Equal("First", (string)added[0]["name"]);
                // stats[0] is left out; the max-SPECIAL tool also leaves it at 1.
                Assert.All(added[1]["stats"]["stats"].Skip(1), st => Assert.InRange((int)st["value"], 1, 10));
                Assert.Contains((string)added[1]["hair"], ItemDB.GetLookData((int)added[1]["gender"]).Hairs.Keys);
                Assert.Equal(5, Ui.Get<ListView>(screen, "listDwellers").Items.Count);
                // Three dwellers were already waiting, so the new IDs 4 and 5 follow them.
                Assert.Equal(new[] { 3, 4, 5 }, vault["dwellerSpawner"]["dwellersWaiting"].Select(w => (int)w["dwellerId"]));

                for (int i = 0; i < 8; i++)
                {
                    Press(screen, "btnNewDweller");
                }
                // 3 + 2 + 8 = 13 dwellers, 11 of them waiting. The next one is refused, and the
                // line stays at 11.
                var said = Ui.Answering(() => Press(screen, "btnNewDweller"), Ui.Reply(DialogResult.OK));
                Assert.Equal("The waiting line is full!", said.Single());
                Assert.Equal(11, vault["dwellerSpawner"]["dwellersWaiting"].Count());
            });
        }

        [Fact]
        public void SelectedDwellersAreRemovedOrSentToCoffeeBreak()
        {
            WithVault(screen =>
            {
                var vault = Vault(screen);
                var list = ShowTab<ListView>(screen, "tabsDwellers", "listDwellers");
                list.Items[1].Selected = true;
                Assert.True(Ui.Get<Button>(screen, "btnDwCoffeeBreak").Enabled);
                Ui.Answering(() => Press(screen, "btnDwCoffeeBreak"), Ui.Reply(DialogResult.OK));
                // The dweller in row 1 leaves room 0 together with its slot and partner entries,
                // and its room cell goes blank.
                Assert.Equal(new[] { 1 }, vault["vault"]["rooms"][0]["dwellers"].Select(t => (int)t));
                Assert.Single(vault["vault"]["rooms"][0]["slots"]);
                Assert.Empty(vault["vault"]["rooms"][0]["partners"]);
                Assert.False((bool)vault["dwellers"]["dwellers"][1]["assigned"]);
                Assert.Equal("", list.Items[1].SubItems[18].Text);

                // Row 1 is still selected, so both dwellers are affected and the room ends up
                // empty.
                list.Items[0].Selected = true;
                Ui.Answering(Ui.Get<ToolStripMenuItem>(screen, "sendToCoffeeBreakToolStripMenuItem").PerformClick, Ui.Reply(DialogResult.OK));
                Assert.Empty(vault["vault"]["rooms"][0]["dwellers"]);

                // Answering No to the removal question leaves all three dwellers.
                Ui.Answering(() => Press(screen, "btnDwellerRem"), Ui.Reply(DialogResult.No));
                Assert.Equal(3, vault["dwellers"]["dwellers"].Count());
                Ui.Answering(() => Press(screen, "btnDwellerRem"), Ui.Reply(DialogResult.Yes));
                Assert.Equal(new[] { 3 }, vault["dwellers"]["dwellers"].Select(d => (int)d["serializeId"]));
                Assert.DoesNotContain(vault["dwellers"]["actors"], a => (int)a["characterType"] == 3);

                list.Items[0].Selected = true;
                Ui.Answering(Ui.Get<ToolStripMenuItem>(screen, "removeToolStripMenuItem").PerformClick, Ui.Reply(DialogResult.Yes));
                Assert.Empty(vault["dwellers"]["dwellers"]);
                Assert.Empty(list.Items);
                Assert.EndsWith("*", screen.Text);
            });
        }

        [Fact]
        public void StorageGroupsItemsAndEditsTheirCount()
        {
            WithVault(screen =>
            {
                var items = (JArray)Vault(screen)["vault"]["inventory"]["items"];
                var list = ShowTab<ListView>(screen, "tabsStorage", "listVaultStorage");
                // The two "Fist" entries are grouped into one row with count 2, so four items give
                // three rows.
                Assert.Equal(new[] { "Fist", "Duct Tape", "Tom (Tabby)" }, Column(list, 1));
                Assert.Equal(new[] { "2", "1", "1" }, Column(list, 3));
                Assert.Equal("Normal, Cat, Happiness, 0.5->1.5, Happiness 1", list.Items[2].SubItems[4].Text);

                list.Items[2].Selected = true;
                Assert.True(Ui.Get<Button>(screen, "btnStorageEditPet").Enabled);
                // Pets cannot be counted, so the count box is off while a pet row is selected.
                Assert.False(Ui.Get<GroupBox>(screen, "groupVaultStorageNum").Enabled);
                list.Items[2].Selected = false;
                list.Items[0].Selected = true;
                var count = Ui.Get<NumericUpDown>(screen, "numStorageItem");
                Assert.Equal(2, count.Value);
                // The count sets how many entries with this ID exist, adding copies or deleting
                // them.
                count.Value = 5;
                Assert.Equal(5, items.Count(i => (string)i["id"] == "Fist"));
                count.Value = 1;
                Assert.Single(items, i => (string)i["id"] == "Fist");
                Assert.Equal("1", list.Items[0].SubItems[3].Text);

                Press(screen, "btnStorageRemove");
                Assert.DoesNotContain(items, i => (string)i["id"] == "Fist");
                Assert.Equal(2, list.Items.Count);

                var click = typeof(ListView).GetMethod("OnColumnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                click.Invoke(list, new object[] { new ColumnClickEventArgs(1) });
                Assert.Equal(new[] { "Tom (Tabby)", "Duct Tape" }, Column(list, 1));
            });
        }

        [Fact]
        public void AddItemTakesTheBrowsersChoiceWithItsCount()
        {
            WithVault(screen =>
            {
                var items = Vault(screen)["vault"]["inventory"]["items"];
                Press(screen, "btnAddStorage");
                var browser = ItemDB.ItemDialog;
                Assert.True(browser.Visible);
                Ui.Get<TabControl>(browser, "tabs").SelectedTab = Ui.Get<TabPage>(browser, "tabPT");
                Ui.Get<ListView>(browser, "listPets").Items[1].Selected = true;
                browser.SelectedCount = 2;
                Ui.Click(Ui.Get<Button>(browser, "btnOK"));

                var pets = items.Where(i => (string)i["id"] == "husky_r").ToList();
                Assert.Equal(2, pets.Count);
                Assert.Equal("Pet", (string)pets[0]["type"]);
                Assert.Equal("Health", (string)pets[0]["extraData"]["bonus"]);
                Assert.Contains((string)pets[0]["extraData"]["uniqueName"], ItemDB.PetNamePool[PetType.Dog]);
                // 3 rows + 2 new pet rows = 5, because each pet gets its own row instead of being
                // grouped.
                Assert.Equal(5, Ui.Get<ListView>(screen, "listVaultStorage").Items.Count);
            });
        }

        [Fact]
        public void ImportReadsWhatExportStorageWrote()
        {
            string csv = Path.Combine(_folder, "storage.csv");
            var vault = TestVault.Make();
            // A comma and quotes in the pet name check that CSV quoting survives the export and
            // import round trip.
            vault["vault"]["inventory"]["items"][3]["extraData"]["uniqueName"] = "Tom, \"the\" cat";
            WithVault(screen =>
            {
                // said[0] is returned by the file chooser's answer; the message comes second.
                var said = Ui.Answering(() => Press(screen, "btnCsvStorage"), Ui.ChooseFile(csv), Ui.Reply(DialogResult.OK));
                Assert.Equal("CSV saved to: \"" + csv + "\"", said[1]);
                var items = (JArray)Vault(screen)["vault"]["inventory"]["items"];
                var before = items.DeepClone();

                said = Ui.Answering(() => Press(screen, "btnImportStorage"), Ui.ChooseFile(csv), Ui.Reply(DialogResult.OK));
                Assert.Equal("4 items imported!", said[1]);
                Assert.Equal(8, items.Count);
                // Four imported items are appended after the original four, so items[7] is the
                // copy of the pet at items[3].
                Assert.True(JToken.DeepEquals(before[3], items[7]));
                // The Fist count is 2 original + 2 imported.
                Assert.Equal("4", Ui.Get<ListView>(screen, "listVaultStorage").Items[0].SubItems[3].Text);

                // "lots" is not a number, so the import fails and the item count stays at 8.
                File.WriteAllText(csv, "ItemID,Type,PetType,PetBonusType,PetBonusValue,PetName\r\nx,Pet,Cat,Damage,lots,Bad\r\n");
                said = Ui.Answering(() => Press(screen, "btnImportStorage"), Ui.ChooseFile(csv), Ui.Reply(DialogResult.OK));
                Assert.StartsWith("Failed to import: ", said[1]);
                Assert.Equal(8, items.Count);
            }, vault);
        }

        [Fact]
        public void QuestsRecipesMrHandysAndLayoutAreFilledAndWriteBack()
        {
            WithVault(screen =>
            {
                var vault = Vault(screen);
                var quests = Ui.Get<ListBox>(screen, "listCompletedQuests");
                // A known quest shows its name with its ID; an unknown ID is shown bare.
                Assert.Equal(new[] { "First Steps (q_first_steps)", "q_gone" }, quests.Items.Cast<object>().Select(o => o.ToString()));
                Assert.Equal("q_lost_and_found", Ui.Get<Controls.QuestPickerControl>(screen, "questPickerStandalone").QuestID);
                quests.SelectedIndex = 1;
                Press(screen, "btnCquestRemove");
                Assert.Equal(new[] { "q_first_steps" }, vault["completedQuestDataManager"]["completedQuests"].Select(t => (string)t));
                ((JObject)vault["completedQuestDataManager"]).Remove("standaloneQuestPicker");
                var picker = Ui.Get<ComboBox>(Ui.Get<Controls.QuestPickerControl>(screen, "questPickerStandalone"), "cbQuest");
                picker.SelectedIndex = 0;
                Assert.Equal(((QuestListItemEntry)picker.Items[0]).ID, (string)vault["completedQuestDataManager"]["standaloneQuestPicker"]["currentStandalone"]);

                var recipes = Ui.Get<CheckedListBox>(screen, "cbListRecipes");
                Assert.Equal(new[] { "Fine Shotgun", "Lab Coat", "Rusty Pistol", "Sturdy Vault Suit" }, recipes.Items.Cast<object>().Select(o => o.ToString()));
                Assert.Equal(new[] { "Rusty Pistol" }, recipes.CheckedItems.Cast<object>().Select(o => o.ToString()));
                recipes.SetItemChecked(1, true);
                Assert.Equal(new[] { "labcoat_1", "Pistol_1" }, vault["survivalW"]["recipes"].Select(t => (string)t).OrderBy(t => t));

                var handys = Ui.Get<ListView>(screen, "listHandy");
                Assert.Equal("2. row, \"LivingQuarters\"", handys.Items[0].SubItems[2].Text);

                var layout = Ui.Get<FSSE.LayoutEditor.LayoutEditorControl>(screen, "layoutEditorControl");
                // The editor holds the vault's own rooms array, so layout edits go straight into
                // the vault.
                Assert.Same(vault["vault"]["rooms"], Ui.Get<JArray>(layout, "_roomArray"));
                Assert.Single(Ui.Get<List<FSSE.LayoutEditor.RoomControl>>(layout, "_roomControls"));
            });
        }

        [Fact]
        public void SavingAsksFirstWhenRoomsOnTheLayoutTabOverlap()
        {
            string path = Path.Combine(_folder, "Vault1.sav");
            string copy = Path.Combine(_folder, "copy.sav");
            var vault = TestVault.Make();
            ((JArray)vault["vault"]["rooms"]).Add(JObject.Parse("{'deserializeID':8,'type':'LivingQuarters','class':'Misc','row':1,'col':10,'level':1,'mergeLevel':1,'dwellers':[],'mrHandyList':[]}"));
            WithVault(screen =>
            {
                string before = File.ReadAllText(path);
                var said = Ui.Answering(Menu(screen, "saveToolStripMenuItem").PerformClick, Ui.Reply(DialogResult.No));
                Assert.Equal("Some rooms on the Layout tab overlap. Save anyway?", said.Single());
                // Answering No leaves the file on disk untouched.
                Assert.Equal(before, File.ReadAllText(path));

                Ui.Answering(Menu(screen, "saveAsToolStripMenuItem").PerformClick, Ui.ChooseFile(copy), Ui.Reply(DialogResult.Yes));
                Assert.Equal(2, TestVault.Read(copy)["vault"]["rooms"].Count());
            }, vault);
        }

        /// <summary>
        /// An answer that fills a dialog of the program and presses its OK button.
        /// </summary>
        private static Func<Form, string> Confirm(Action<Form> fill)
        {
            return form =>
            {
                fill(form);
                // GetField sees only fields declared on the dialog's own class. A dialog with a
                // btnOK is confirmed through it; any other dialog is closed through btnClose.
                Ui.Click(Ui.Get<Button>(form, form.GetType().GetField("btnOK", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic) != null ? "btnOK" : "btnClose"));
                return form.GetType().Name;
            };
        }

        [Fact]
        public void TheDwellerDialogsEditRenameAddAndShowRelations()
        {
            WithVault(screen =>
            {
                var vault = Vault(screen);
                var list = ShowTab<ListView>(screen, "tabsDwellers", "listDwellers");
                list.Items[0].Selected = true;
                var doubleClick = typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                Ui.Answering(() => doubleClick.Invoke(list, new object[] { EventArgs.Empty }), Confirm(f => Ui.Get<TextBox>(f, "tbName").Text = "Anna"));
                Assert.Equal("Anna", (string)vault["dwellers"]["dwellers"][0]["name"]);
                Assert.Equal("Anna Last", list.Items[0].Text);
                Assert.True(list.Items[0].Selected);

                Ui.Answering(Ui.Get<ToolStripMenuItem>(screen, "editToolStripMenuItem").PerformClick, Confirm(f => Ui.Get<NumericUpDown>(f, "numLevel").Value = 20));
                Assert.Equal(20, (int)vault["dwellers"]["dwellers"][0]["experience"]["currentLevel"]);

                var parents = new List<string>();
                list.Items[0].Selected = false;
                list.Items[2].Selected = true;
                Ui.Answering(() => Press(screen, "btnFamilyTree"), Confirm(f => parents.AddRange(Ui.Get<ListBox>(f, "listParents").Items.Cast<object>().Select(o => o.ToString()))));
                Assert.Equal(2, parents.Count);

                Ui.Answering(() => Press(screen, "btnDwellerRename"), Confirm(f =>
                {
                    Ui.Get<TextBox>(f, "tbFind").Text = "Last";
                    Ui.Get<TextBox>(f, "tbReplace").Text = "Vault";
                }));
                // Only the selected dweller (row 2) is renamed.
                Assert.Equal(new[] { "Last", "Last", "Vault" }, vault["dwellers"]["dwellers"].Select(d => (string)d["lastName"]));

                Ui.Answering(() => Press(screen, "btnNewNamedDweller"), Confirm(f => Ui.Get<ListView>(f, "listDwellers").Items.Cast<ListViewItem>().First(i => i.Text.Contains("Gus")).Selected = true));
                Assert.Equal("Gus Marlow", list.Items[3].Text);
                // The named dweller is added as a fourth row and also joins the waiting line.
                Assert.Equal("Waiting", list.Items[3].SubItems[18].Text);
            });
        }

        [Fact]
        public void TheDwellerEditorsItemBrowserTakesInputEveryTimeAndItemDatabaseListsEveryKind()
        {
            WithVault(screen =>
            {
                var browser = ItemDB.ItemDialog;
                Press(screen, "btnAddStorage");
                Ui.Click(Ui.Get<Button>(browser, "btnCancel"));
                var list = ShowTab<ListView>(screen, "tabsDwellers", "listDwellers");
                list.Items[0].Selected = true;
                bool takesInput = false;
                Ui.Answering(Ui.Get<ToolStripMenuItem>(screen, "editToolStripMenuItem").PerformClick, Confirm(f =>
                {
                    Ui.Click(Ui.Get<Button>(f, "btnWeapon"));
                    // Mono disables a window below Control.Enabled, in its windowing layer.
                    var xplat = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI");
                    // The browser has already been opened and cancelled once from storage, so this
                    // checks that a second opening from the dweller editor still takes input.
                    takesInput = (bool)xplat.GetMethod("IsEnabled", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).Invoke(null, new object[] { browser.Handle });
                    browser.SelectedItem = ItemDB.WeaponByID["Shotgun_3"];
                    Ui.Click(Ui.Get<Button>(browser, "btnOK"));
                }));
                Assert.True(takesInput);
                Assert.Equal("Shotgun_3", (string)Vault(screen)["dwellers"]["dwellers"][0]["equipedWeapon"]["id"]);

                Menu(screen, "itemDatabaseToolStripMenuItem").PerformClick();
                Assert.Equal(new[] { "tabWP", "tabOF", "tabPT", "tabJK" }, Ui.Get<TabControl>(browser, "tabs").TabPages.Cast<TabPage>().Select(t => t.Name));
                Ui.Click(Ui.Get<Button>(browser, "btnClose"));
            });
        }

        [Fact]
        public void EditPetRenamesAStoragePet()
        {
            WithVault(screen =>
            {
                var list = ShowTab<ListView>(screen, "tabsStorage", "listVaultStorage");
                list.Items[2].Selected = true;
                Ui.Answering(() => Press(screen, "btnStorageEditPet"), Confirm(f => Ui.Get<TextBox>(f, "tbName").Text = "Felix"));
                // Storage row 2 is items[3] because the two Fist entries share row 0 and Duct Tape
                // (items[2]) is row 1.
                Assert.Equal("Felix", (string)Vault(screen)["vault"]["inventory"]["items"][3]["extraData"]["uniqueName"]);
                Assert.Equal("Felix (Tabby)", list.Items[2].SubItems[1].Text);
            });
        }

        [Fact]
        public void TheLayoutPlannerStartsANewPlanAndSavesAndLoadsIt()
        {
            string plan = Path.Combine(_folder, "my.plan");
            WithVault(screen =>
            {
                var rooms = new List<int>();
                Ui.Answering(Menu(screen, "layoutPlannerToolStripMenuItem").PerformClick, form =>
                {
                    var layout = Ui.Get<FSSE.LayoutEditor.LayoutEditorControl>(form, "layoutEditorControl");
                    rooms.Add(Ui.Get<JArray>(layout, "_roomArray").Count);
                    Ui.Answering(() => Ui.Click(Ui.Get<Button>(layout, "btnSaveAs")), Ui.ChooseFile(plan));
                    layout.LoadRoomsFromJSONArray(new JArray());
                    Ui.Answering(() => Ui.Click(Ui.Get<Button>(layout, "btnLoadPlan")), Ui.ChooseFile(plan));
                    rooms.Add(Ui.Get<JArray>(layout, "_roomArray").Count);
                    form.Close();
                    return "";
                });
                // The planner's plan holds 2 rooms. The same count comes back after clearing and
                // loading, and the vault keeps its single room.
                Assert.Equal(new[] { 2, 2 }, rooms);
                Assert.True(File.Exists(plan));
                Assert.Single(Vault(screen)["vault"]["rooms"]);
            });
        }

        /// <summary>
        /// Presses a Tools tab button and answers its message; returns the message.
        /// </summary>
        private static string Tool(EditScreen screen, string button)
        {
            // Each tool answers with exactly one message.
            return Ui.Answering(() => Press(screen, button), Ui.Reply(DialogResult.OK)).Single();
        }

        [Fact]
        public void TheDwellerToolsChangeEveryDweller()
        {
            var vault = TestVault.Make();
            foreach (var d in vault["dwellers"]["dwellers"])
            {
                d["health"]["healthValue"] = 40.0;
                d["health"]["radiationValue"] = 30.0;
                d["happiness"]["happinessValue"] = 10.0;
            }
            WithVault(screen =>
            {
                var dwellers = Vault(screen)["dwellers"]["dwellers"];
                Assert.Equal("All dwellers healed!", Tool(screen, "button1"));
                Assert.All(dwellers, d => Assert.Equal(105.0, (double)d["health"]["healthValue"]));
                Tool(screen, "button2");
                Assert.All(dwellers, d => Assert.Equal(0.0, (double)d["health"]["radiationValue"]));
                Tool(screen, "btnDwMaxSPEC");
                Assert.All(dwellers, d => Assert.Equal(new[] { 1, 10, 10, 10, 10, 10, 10, 10 }, d["stats"]["stats"].Select(st => (int)st["value"])));
                Tool(screen, "btnDwMaxHappy");
                Assert.All(dwellers, d => Assert.Equal(100.0, (double)d["happiness"]["happinessValue"]));
                Tool(screen, "btnDwLvl50");
                Assert.All(dwellers, d => Assert.Equal(2916000.0, (double)d["experience"]["experienceValue"]));
                Assert.Equal("50", Ui.Get<ListView>(screen, "listDwellers").Items[0].SubItems[2].Text);

                dwellers[0]["health"]["radiationValue"] = 5.0;
                dwellers[0]["experience"]["currentLevel"] = 3;
                Assert.Equal("All dwellers are super!", Tool(screen, "button3"));
                Assert.Equal(0.0, (double)dwellers[0]["health"]["radiationValue"]);
                Assert.Equal(50, (int)dwellers[0]["experience"]["currentLevel"]);

                Ui.Get<RadioButton>(screen, "rbMaxHpFixed").Checked = true;
                Ui.Get<NumericUpDown>(screen, "numMaxHpFixed").Value = 10;
                // The window is saved first, so the "*" that follows shows the recalculation
                // itself marked the vault changed.
                Menu(screen, "saveToolStripMenuItem").PerformClick();
                Tool(screen, "btnRecalculateMaxHP");
                Assert.Equal(472.5, (double)dwellers[0]["health"]["maxHealth"]);
                Assert.EndsWith("*", screen.Text);
            }, vault);
        }

        [Fact]
        public void TheFixToolsResyncTimesAndDwellerIds()
        {
            var vault = TestVault.Make();
            vault["dwellers"]["id"] = 1;
            vault["vault"]["rooms"][0]["dwellers"] = new JArray(1, 2, 9);
            vault["dwellerSpawner"]["dwellersWaiting"].Last.AddAfterSelf(JObject.Parse("{'charType':'Dweller','dwellerId':9}"));
            vault["happinessManager"]["vault"] = JArray.Parse("[{'type':-5},{'type':2}]");
            WithVault(screen =>
            {
                var v = Vault(screen);
                Assert.Equal("Times resynced, 1 tasks fixed.", Tool(screen, "btnFixTimeglitch"));
                Assert.Equal(1000.0, (double)v["taskMgr"]["time"]);
                Assert.Equal(new[] { 1000.0, 1100.0 }, new[] { (double)v["taskMgr"]["tasks"][0]["startTime"], (double)v["taskMgr"]["tasks"][0]["endTime"] });
                Assert.Equal(100.0, (double)v["taskMgr"]["tasks"][1]["startTime"]);

                Tool(screen, "btnFixDwIDs");
                // The ID counter is raised to the highest serializeId, 3. Room and waiting-line
                // entries for the unknown dweller 9 are dropped.
                Assert.Equal(3, (int)v["dwellers"]["id"]);
                Assert.Equal(new[] { 1, 2 }, v["vault"]["rooms"][0]["dwellers"].Select(t => (int)t));
                Assert.Equal(new[] { 3 }, v["dwellerSpawner"]["dwellersWaiting"].Select(w => (int)w["dwellerId"]));

                Assert.Equal("Happiness fixed!", Tool(screen, "btnFixHappiness"));
                // The happiness entry with a negative type is removed.
                Assert.Equal(new[] { 2 }, v["happinessManager"]["vault"].Select(t => (int)t["type"]));
            }, vault);
        }

        [Fact]
        public void TheExplorerToolsCleanTeamsAndBringThemHome()
        {
            var vault = TestVault.Make();
            // A dead explorer, with health 0 and a death time set, is what the resurrect tool
            // revives.
            vault["dwellers"]["dwellers"][2]["health"]["healthValue"] = 0.0;
            vault["dwellers"]["dwellers"][2]["deathTime"] = 555.0;
            WithVault(screen =>
            {
                var team = Vault(screen)["vault"]["wasteland"]["teams"][0];
                var loot = new Func<IEnumerable<string>>(() => team["teamEquipment"]["inventory"]["items"].Select(i => (string)i["id"]));
                Assert.Equal("1 items removed!", Tool(screen, "button5"));
                Assert.Equal(new[] { "Junk_DuctTape", "BBGun", "Shotgun_3" }, loot());
                Tool(screen, "button6");
                Assert.Equal(new[] { "BBGun", "Shotgun_3" }, loot());
                Tool(screen, "btnQuestTeamRemoveExceptRecipes");
                Assert.Equal(new[] { "BBGun" }, loot());

                Ui.Get<NumericUpDown>(screen, "numWastelandTeamStims").Value = 25;
                Tool(screen, "btnSetWastelandTeamRes");
                Assert.Equal(25, (int)team["teamEquipment"]["storage"]["resources"]["StimPack"]);
                Tool(screen, "btnQuestTeamRemovePickedDwellers");
                Assert.Empty(team["teamEquipment"]["dwellers"]);

                Assert.Equal("1 explorers resurrected!", Tool(screen, "btnResDw"));
                var cid = Vault(screen)["dwellers"]["dwellers"][2];
                Assert.Equal(105.0, (double)cid["health"]["healthValue"]);
                Assert.Equal(-1, (int)cid["deathTime"]);

                Assert.Equal("Returned 1 explorers to vault!", Tool(screen, "btnReturnExpToVault"));
                Assert.Equal("ReturnedToVault", (string)team["status"]);
            }, vault);
        }

        [Fact]
        public void TheMiscToolsUnlockClearAndComplete()
        {
            var vault = TestVault.Make();
            // Room 0 is made the entrance so the vault-door tools act on it, and the unlock tool
            // leaves it out of claimed.
            vault["vault"]["rooms"][0]["type"] = "Entrance";
            vault["vault"]["emergencyData"] = JObject.Parse("{'randomEventTaskId':4,'active':true,'kind':'fire'}");
            vault["vault"]["Achievements"] = JObject.Parse("{'objectivesInProgress':[{'completed':false}]}");
            vault["dwellers"]["actors"][1]["health"] = 0;
            vault["dwellers"]["actors"][1]["death"] = true;
            WithVault(screen =>
            {
                var v = Vault(screen);
                Assert.Equal("Achievements completed!", Tool(screen, "btnAch"));
                Assert.True((bool)v["vault"]["Achievements"]["objectivesInProgress"][0]["completed"]);
                Assert.EndsWith("*", screen.Text);
                // Saving between tools shows that each tool marks the vault changed again.
                Menu(screen, "saveToolStripMenuItem").PerformClick();
                Tool(screen, "btnVaultDoorMax");
                Assert.Equal(3, (int)v["vault"]["rooms"][0]["level"]);
                Assert.EndsWith("*", screen.Text);
                Tool(screen, "btnUnlockAllRooms");
                Assert.Contains("LivingQuarters", v["unlockableMgr"]["claimed"].Select(t => (string)t));
                Assert.DoesNotContain("Entrance", v["unlockableMgr"]["claimed"].Select(t => (string)t));
                Assert.Equal("2 rocks removed!", Tool(screen, "btnRemLocks"));
                Assert.Empty(v["vault"]["rocks"]);

                Assert.Equal(new[] { "Collect100Caps", "Equip3Weapons" }, Ui.Get<ComboBox>(screen, "combObjs").Items.Cast<string>());
                Ui.Get<ComboBox>(screen, "combObjs").SelectedIndex = 1;
                Tool(screen, "btnCompObj");
                Assert.Equal(new[] { false, true }, v["objectiveMgr"]["objectivesInProgress"].Select(o => (bool)o["completed"]));
                Tool(screen, "btnCompObjAll");
                Assert.All(v["objectiveMgr"]["objectivesInProgress"], o => Assert.True((bool)o["completed"]));

                Tool(screen, "btnVaultDoorDown");
                Assert.Equal(1, (int)v["vault"]["rooms"][0]["level"]);
                Tool(screen, "btnIncidentsStop");
                // Stopping incidents keeps the task ID, sets active to false and drops every other
                // key.
                Assert.Equal("{\"randomEventTaskId\":4,\"active\":false}", v["vault"]["emergencyData"].ToString(Newtonsoft.Json.Formatting.None));

                Assert.Equal("All entries unlocked!", Tool(screen, "btnVDSGUnlockAll"));
                Assert.Equal(new[] { "OLegendGus", "ORareTess" }, v["survivalW"]["dwellers"].Select(t => (string)t));
                Assert.Equal(6, v["survivalW"]["breeds"].Count());

                Assert.Equal("1 MrHandys resurrected!", Tool(screen, "btnResHandy"));
                Assert.Equal(5000, (int)v["dwellers"]["actors"][1]["health"]);
                Assert.Equal("5000/5000", Ui.Get<ListView>(screen, "listHandy").Items[0].SubItems[3].Text);
            }, vault);
        }

        [Fact]
        public void TheBreedingToolsFinishTheirTasks()
        {
            var vault = TestVault.Make();
            var room = vault["vault"]["rooms"][0];
            room["currentState"] = JObject.Parse("{'breedingTaskId':1}");
            room["partners"][0]["t"] = 2;
            room["children"] = JArray.Parse("[{'taskID':1}]");
            vault["dwellers"]["dwellers"][0]["pregnant"] = true;
            WithVault(screen =>
            {
                var tasks = Vault(screen)["taskMgr"]["tasks"];
                Assert.Equal("Done for 1 relations.", Tool(screen, "btnBreed"));
                Assert.Equal(901.0, (double)tasks[0]["endTime"]);
                Assert.Equal("Done for 1 dwellers.", Tool(screen, "btnHaveBabies"));
                Assert.Equal(901.0, (double)tasks[1]["endTime"]);
                Assert.Equal("Done for 1 dwellers.", Tool(screen, "btnGrowAllChildren"));
                Assert.Equal("Done for 1 dwellers.", Tool(screen, "btnAbortAllChildren"));
                Assert.False((bool)Vault(screen)["dwellers"]["dwellers"][0]["pregnant"]);
            }, vault);
        }

        [Fact]
        public void CsvAndJsonExportsWriteTheVaultAndJsonImportReplacesIt()
        {
            var vault = TestVault.Make();
            // The empty previousVResources leaves only daysPlayed and Food in the stats CSV.
            vault["StatsWindow"] = JObject.Parse("{'vaultData':{'daysPlayed':12,'collectedRes':{'Food':3.5,'previousVResources':{}}}}");
            WithVault(screen =>
            {
                string dwellersCsv = Path.Combine(_folder, "d.csv"), statsCsv = Path.Combine(_folder, "s.csv"), json = Path.Combine(_folder, "v.json");
                Ui.Answering(() => Press(screen, "btnCsvDwellers"), Ui.ChooseFile(dwellersCsv), Ui.Reply(DialogResult.OK));
                var rows = File.ReadAllLines(dwellersCsv);
                // One header row + 3 dwellers = 4 lines.
                Assert.Equal(4, rows.Length);
                Assert.Equal(33, CSV.SplitRow(rows[0]).Count);
                Assert.Equal(new[] { "3", "Cid", "Last" }, CSV.SplitRow(rows[3]).Take(3));
                Assert.Equal("collie_c", CSV.SplitRow(rows[2])[20]);

                Ui.Answering(() => Press(screen, "btnCsvVaultStats"), Ui.ChooseFile(statsCsv), Ui.Reply(DialogResult.OK));
                Assert.Equal(new[] { "Name,Value", "daysPlayed,12", "Food,3.5" }, File.ReadAllLines(statsCsv));

                Ui.Answering(() => Press(screen, "btnExport"), Ui.ChooseFile(json), Ui.Reply(DialogResult.OK));
                var exported = JObject.Parse(File.ReadAllText(json));
                // The export holds the vault unchanged.
                Assert.True(JToken.DeepEquals(Vault(screen), exported));

                exported["vault"]["VaultName"] = "999";
                File.WriteAllText(json, exported.ToString());
                var said = Ui.Answering(() => Press(screen, "btnImport"), Ui.ChooseFile(json), Ui.Reply(DialogResult.OK));
                Assert.Equal("JSON imported successfully!", said[1]);
                Assert.Equal(999, Ui.Get<NumericUpDown>(screen, "numVault").Value);
                // An imported JSON replaces the vault and marks it changed.
                Assert.EndsWith("*", screen.Text);
            }, vault);
        }
    }
}
