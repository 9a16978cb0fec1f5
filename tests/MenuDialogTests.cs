/*
 * Drives the settings, custom item, quest, mod config and update check windows the way a user
 * would, then checks what they leave in Settings, ItemDB, fsse.cfg and on screen. Each test runs
 * on the shared STA thread through Ui.Run and calls Ui.LoadCatalogue first, so the catalogue and
 * settings exist before any window is built. Windows and the message boxes they raise are filled
 * and closed by answers handed to Ui.Answering, and their fields are reached by name through
 * Ui.Get. KeepSettings restores the static Settings and fsse.cfg around tests that save, and Serve
 * answers one HTTP request at a time for the update check.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using FSSEWinSimple.Controls;
using FSSEWinSimple.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace FSSEWinSimple.Tests
{
    /// <summary>
    /// The dialogs behind the Tools menu and the Quests tab, each shown and filled as a user would.
    /// </summary>
    public class MenuDialogTests
    {
        [Fact]
        public void SettingsDialogSavesPathsAndColoursAndRefusesAnInvalidGameFolder()
        {
            Ui.Run(() =>
            {
                Ui.LoadCatalogue();
                KeepSettings(() =>
                {
                    string game = TempDir();
                    Directory.CreateDirectory(Path.Combine(game, "FalloutShelter_Data"));
                    File.WriteAllText(Path.Combine(game, "FalloutShelter.exe"), "");
                    bool refused = false;
                    List<string> texts;
                    using (var dialog = new SettingsDialog())
                    {
                        // Two answers are queued: the first fills the settings window and the
                        // second closes the refusal message box. The message box opens inside the
                        // first answer and is answered by a later timer tick, so its text is added
                        // before the first answer returns its null; that is why texts[0] holds the
                        // refusal.
                        texts = Ui.Answering(() => dialog.ShowDialog(), form =>
                        {
                            // This folder has no FalloutShelter.exe directly inside it, so the OK
                            // click below is expected to raise the refusal message and leave the
                            // window open.
                            Ui.Get<TextBox>(form, "tbGamePath").Text = Path.Combine(game, "FalloutShelter_Data");
                            Ui.Click(Ui.Get<Button>(form, "btnOK"));
                            // Refused means the window is still showing and FoSPath was not set to
                            // the typed folder.
                            refused = form.Visible && Settings.FoSPath != Ui.Get<TextBox>(form, "tbGamePath").Text;
                            // The folder made above holds FalloutShelter.exe, so the second OK
                            // click is expected to be accepted and close the window.
                            Ui.Get<TextBox>(form, "tbGamePath").Text = game;
                            Ui.Get<TextBox>(form, "tbSteamPath").Text = "/steam";
                            Ui.Get<TextBox>(form, "tbWin10Path").Text = "/win10";
                            Ui.Get<TextBox>(form, "tbUpdateUrl").Text = "http://localhost/v.json";
                            // The first hair colour becomes 10, 20, 30, which the reload below
                            // must find as PresetColors["hairColor"][0].
                            Ui.Get<ColorPresetEditor>(form, "cpeHair").CopyColorsFrom(new[] { Color.FromArgb(10, 20, 30) });
                            Ui.Click(Ui.Get<Button>(form, "btnOK"));
                            return null;
                        }, Ui.Reply(DialogResult.OK));
                        Assert.Equal(DialogResult.OK, dialog.DialogResult);
                    }
                    Assert.True(refused);
                    Assert.Contains("FalloutShelter.exe", texts[0]);

                    // Blanking the in-memory values before Load means the assertions below can
                    // only pass if the OK click wrote them to fsse.cfg.
                    Settings.FoSPath = Settings.SteamGamePath = Settings.Win10SavesPath = "";
                    Settings.PresetColors.Clear();
                    Settings.AdditionalSettings.Clear();
                    Settings.Load();
                    Assert.Equal(game, Settings.FoSPath);
                    Assert.Equal("/steam", Settings.SteamGamePath);
                    Assert.Equal("/win10", Settings.Win10SavesPath);
                    Assert.Equal("http://localhost/v.json", Settings.AdditionalSettings["updateUrl"]);
                    Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), Settings.PresetColors["hairColor"][0].ToArgb());
                    Directory.Delete(game, true);
                });
            });
        }

        [Fact]
        public void CustomItemsAreAddedEditedRemovedAndSavedIntoTheCatalogueButATakenIdIsRefused()
        {
            Ui.Run(() =>
            {
                Ui.LoadCatalogue();
                try
                {
                    List<string> texts;
                    using (var dialog = new CustomItemsDialog())
                    {
                        texts = Ui.Answering(() => dialog.ShowDialog(), form =>
                        {
                            var list = Ui.Get<ListBox>(form, "listItems");
                            // The second argument is the type combo index: 1 is used for weapons
                            // here and 2 for junk. The first and third calls are expected to be
                            // refused with one message box each, because a weapon already has that
                            // ID; the junk Pistol_1 is accepted.
                            AddItem(form, 1, "Pistol_1");   // a catalogue weapon
                            AddItem(form, 1, "Blaster");
                            AddItem(form, 1, "Blaster");    // a custom weapon
                            AddItem(form, 2, "Pistol_1");   // junk may reuse a weapon's ID
                            // The list text has the form type: ID - display name, for example
                            // Weapon: Blaster - Blaster.
                            string added = string.Join("|", list.Items.Cast<object>().Select(list.GetItemText));
                            list.SelectedIndex = 0;
                            // Typing a display name into the editor is expected to rename the
                            // selected list entry at once, with no further button press.
                            Ui.Get<TextBox>(Ui.Get<ItemDataEditor>(form, "itemEditor"), "tbDisplayName").Text = "Blaster Mk2";
                            string edited = list.GetItemText(list.Items[0]);
                            // Index 1 is the junk Pistol_1, so after Remove and Save the catalogue
                            // holds only the edited Blaster.
                            list.SelectedIndex = 1;
                            Ui.Click(Ui.Get<Button>(form, "btnRemove"));
                            Ui.Click(Ui.Get<Button>(form, "btnSave"));
                            return added + "|" + edited;
                        }, Ui.Reply(DialogResult.OK), Ui.Reply(DialogResult.OK));
                    }
                    Assert.Contains("\"Pistol_1\" already exists", texts[0]);
                    Assert.Contains("\"Blaster\" already exists", texts[1]);
                    Assert.Equal("Weapon: Blaster - Blaster|Junk: Pistol_1 - Pistol_1|Weapon: Blaster - Blaster Mk2", texts[2]);
                    Assert.Equal("Blaster Mk2", ItemDB.WeaponByID["Blaster"].DisplayName);
                    Assert.False(ItemDB.JunkByID.ContainsKey("Pistol_1"));
                    Assert.Single(ItemDB.CustomItemList);
                }
                finally
                {
                    // LoadCatalogue loads ItemDB only once for the whole run, so the saved custom
                    // items file is removed and the catalogue reloaded to keep Blaster out of
                    // later tests.
                    File.Delete(Path.Combine(Application.StartupPath, "customitems.db"));
                    ItemDB.Load();
                }
            });
        }

        [Fact]
        public void QuestSelectReturnsOnlyPickedNewQuestsAndThePickerTellsTheNewId()
        {
            Ui.Run(() =>
            {
                Ui.LoadCatalogue();
                string listed = null;
                // The quest already in the given list is expected to be left out of the listing
                // checked below.
                using (var select = new QuestSelectForm(new List<string> { "q_first_steps" }))
                {
                    Ui.Answering(() => select.ShowDialog(), form =>
                    {
                        var list = Ui.Get<ListBox>(form, "listQuests");
                        var quests = list.Items.Cast<QuestListItemEntry>().ToList();
                        listed = string.Join(",", quests.Select(q => q.ID));
                        // The position is found by ID, so the pick does not depend on where the
                        // quest sits in the list.
                        list.SetSelected(quests.FindIndex(q => q.ID == "q_lost_and_found"), true);
                        Ui.Click(Ui.Get<Button>(form, "btnOK"));
                        return null;
                    });
                    Assert.Equal(DialogResult.OK, select.DialogResult);
                    Assert.Equal(new[] { "q_lost_and_found" }, select.SelectedIDs);
                }
                Assert.Equal("q_lost_and_found,q_raider_trouble", listed);

                var changes = new List<string>();
                string shown = null;
                // The picker sits in a plain form shown modally so that its controls are live;
                // f.Close ends that ShowDialog call.
                using (var form = new Form())
                {
                    var picker = new QuestPickerControl();
                    form.Controls.Add(picker);
                    picker.QuestChanged += id => changes.Add(id);
                    Ui.Answering(() => form.ShowDialog(), f =>
                    {
                        // Setting QuestID from code, even to an ID missing from the catalogue, is
                        // expected to raise no QuestChanged; the single recorded change comes from
                        // the combo selection below. The unknown ID is expected to show as the
                        // combo text unchanged.
                        picker.QuestID = "q_raider_trouble";
                        picker.QuestID = "q_from_a_newer_game";
                        var combo = Ui.Get<ComboBox>(picker, "cbQuest");
                        shown = combo.Text;
                        combo.SelectedIndex = combo.Items.Cast<QuestListItemEntry>().ToList().FindIndex(q => q.ID == "q_first_steps");
                        f.Close();
                        return null;
                    });
                    Assert.Equal("q_first_steps", picker.QuestID);
                }
                Assert.Equal("q_from_a_newer_game", shown);
                Assert.Equal(new[] { "q_first_steps" }, changes);
            });
        }

        [Fact]
        public void ModConfigTellsAValidFromAnInvalidSetupAndKeepsTheValues()
        {
            Ui.Run(() =>
            {
                Ui.LoadCatalogue();
                KeepSettings(() =>
                {
                    string mods = TempDir();
                    string config = Path.Combine(mods, "mods.cfg");
                    // The config file must exist for this setup to count as valid; missing.cfg,
                    // typed below, does not.
                    File.WriteAllText(config, "");
                    string invalid = null, valid = null;
                    using (var dialog = new ModConfigDialog())
                    {
                        Ui.Answering(() => dialog.ShowDialog(), form =>
                        {
                            Ui.Get<TextBox>(form, "tbModsFolder").Text = mods;
                            Ui.Get<TextBox>(form, "tbModsConfig").Text = Path.Combine(mods, "missing.cfg");
                            // The label is read straight after the text changes, so it is expected
                            // to update while the fields are typed, with no button press.
                            invalid = Ui.Get<Label>(form, "lblValid").Text;
                            Ui.Get<TextBox>(form, "tbModsConfig").Text = config;
                            Ui.Get<TextBox>(form, "tbModsData").Text = "data";
                            valid = Ui.Get<Label>(form, "lblValid").Text;
                            Ui.Click(Ui.Get<Button>(form, "btnOK"));
                            return null;
                        });
                    }
                    Assert.StartsWith("Not valid", invalid);
                    Assert.StartsWith("Valid", valid);
                    Assert.Equal(mods, Settings.AdditionalSettings["modsFolder"]);
                    // A fresh dialog is expected to load the saved fields and show them as valid
                    // from its constructor, before it is shown.
                    using (var again = new ModConfigDialog())
                    {
                        Assert.Equal(config, Ui.Get<TextBox>(again, "tbModsConfig").Text);
                        Assert.Equal("data", Ui.Get<TextBox>(again, "tbModsData").Text);
                        Assert.StartsWith("Valid", Ui.Get<Label>(again, "lblValid").Text);
                    }
                    Directory.Delete(mods, true);
                });
            });
        }

        [Fact]
        public void UpdateCheckTellsANewerOrTheSameVersionAndAMissingOrUnreachableAddress()
        {
            Ui.Run(() =>
            {
                Ui.LoadCatalogue();
                // StubDocument finds this document by walking up from the start folder; its
                // version is expected to be newer than EditorVersion.
                var stub = JObject.Parse(File.ReadAllText(StubDocument()));
                var same = (JObject)stub.DeepClone();
                // A copy whose version equals the running editor's, used for the latest-version
                // message.
                same["version"] = EditScreen.EditorVersion.ToString();
                Action check = () => UpdateChecker.CheckForUpdates(null);
                var texts = new List<string>();
                KeepSettings(() =>
                {
                    Settings.AdditionalSettings.Remove("updateUrl");
                    // Each check raises exactly one message box, answered with OK, and its text is
                    // appended to texts in order.
                    texts.AddRange(Ui.Answering(check, Ui.Reply(DialogResult.OK)));
                    // Nothing listens on the port from FreePort yet, so this check fails to
                    // connect and reports that it could not check.
                    int port = FreePort();
                    Settings.AdditionalSettings["updateUrl"] = "http://127.0.0.1:" + port + "/version.json";
                    texts.AddRange(Ui.Answering(check, Ui.Reply(DialogResult.OK)));
                    // Serve answers the single request of this check, which is also expected to
                    // copy the mods download link and the config links into AdditionalEditorInfo.
                    Serve(port, stub.ToString(), () => texts.AddRange(Ui.Answering(check, Ui.Reply(DialogResult.OK))));
                    Assert.Equal((string)stub["PCModsDownloadLink"], EditScreen.AdditionalEditorInfo.PCModsDownloadLink);
                    Assert.Equal(stub["ModConfigLinks"].ToObject<string[]>(), EditScreen.AdditionalEditorInfo.ModConfigLinks);
                    Serve(port, same.ToString(), () => texts.AddRange(Ui.Answering(check, Ui.Reply(DialogResult.OK))));
                    // AdditionalEditorInfo is static, so it is cleared to keep the served values
                    // out of later tests.
                    EditScreen.AdditionalEditorInfo = null;
                });
                Assert.StartsWith("No update address is set", texts[0]);
                Assert.StartsWith("Could not check for updates", texts[1]);
                Assert.StartsWith("Version " + stub["version"] + " is out", texts[2]);
                Assert.StartsWith("This is the latest version", texts[3]);
            });
        }

        /// <summary>
        /// Fills the item editor as a user would: New, the type by combo index, the ID and display
        /// name both set to id, then Add. When the ID is taken, Add raises a message box that the
        /// calling test must answer.
        /// </summary>
        private static void AddItem(Form form, int kind, string id)
        {
            Ui.Click(Ui.Get<Button>(form, "btnNew"));
            var editor = Ui.Get<ItemDataEditor>(form, "itemEditor");
            Ui.Get<ComboBox>(editor, "cbType").SelectedIndex = kind;
            Ui.Get<TextBox>(editor, "tbItemID").Text = id;
            Ui.Get<TextBox>(editor, "tbDisplayName").Text = id;
            Ui.Click(Ui.Get<Button>(form, "btnAdd"));
        }

        /// <summary>
        /// Runs the body and then puts back Settings and fsse.cfg as they were.
        /// </summary>
        private static void KeepSettings(Action body)
        {
            // Keeps the raw bytes of fsse.cfg, or null when it is absent, so the finally block can
            // write it back exactly or delete the file the body created.
            string cfg = Path.Combine(Application.StartupPath, "fsse.cfg");
            byte[] file = File.Exists(cfg) ? File.ReadAllBytes(cfg) : null;
            var paths = new[] { Settings.FoSPath, Settings.SteamGamePath, Settings.Win10SavesPath };
            // Each colour array is cloned, so changes to the live arrays during the body do not
            // reach the saved copy.
            var presets = Settings.PresetColors.ToDictionary(p => p.Key, p => (Color[])p.Value.Clone());
            var additional = new Dictionary<string, string>(Settings.AdditionalSettings);
            try
            {
                body();
            }
            finally
            {
                Settings.FoSPath = paths[0];
                Settings.SteamGamePath = paths[1];
                Settings.Win10SavesPath = paths[2];
                Settings.PresetColors = presets;
                Settings.AdditionalSettings = additional;
                if (file == null)
                    File.Delete(cfg);
                else
                    File.WriteAllBytes(cfg, file);
            }
        }

        private static string TempDir()
        {
            // A random name under the temp folder gives each test its own empty folder.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return dir;
        }

        private static string StubDocument()
        {
            var dir = new DirectoryInfo(Application.StartupPath);
            while (!File.Exists(Path.Combine(dir.FullName, "stubs", "update", "version.json")))
                dir = dir.Parent;
            return Path.Combine(dir.FullName, "stubs", "update", "version.json");
        }

        private static int FreePort()
        {
            // Port 0 makes the system pick a free loopback port; stopping the listener releases
            // it, so the port is free and unanswered until Serve binds it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Answers one request on 127.0.0.1:port with the body while run runs.
        /// </summary>
        private static void Serve(int port, string body, Action run)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            var thread = new Thread(() =>
            {
                try
                {
                    // GetContext blocks until a request arrives; only that first request is
                    // answered.
                    var context = listener.GetContext();
                    byte[] bytes = Encoding.UTF8.GetBytes(body);
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                }
                catch (Exception)
                {
                    // The listener stopped before a request came.
                }
            });
            thread.Start();
            try
            {
                run();
            }
            finally
            {
                // Stopping the listener makes a still-waiting GetContext throw, which the thread
                // catches, so Join returns even when the check sent no request.
                listener.Stop();
                thread.Join();
            }
        }
    }
}
