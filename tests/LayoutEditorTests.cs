/*
 * Tests for LayoutEditorControl, the vault room planner. WithEditor shows a new editor in a
 * fixed-size form at the screen origin and starts a new plan holding Entrance and FakeWasteland.
 * Those two rooms take indexes 0 and 1, so Describe(e, 2) lists only the rooms a test adds. Input
 * is simulated by moving the real cursor onto a tile and invoking the protected Control.On*
 * methods through reflection, so the event coordinates and Cursor.Position agree. Private fields
 * (_roomControls, _roomArray, _selected, _brushGhost and named child controls) are read by name
 * through Ui.Get. Assertions check both the room controls and the JSON room array, which must stay
 * in step.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FSSE.LayoutEditor;
using Newtonsoft.Json.Linq;
using Xunit;

namespace FSSEWinSimple.Tests
{
    public class LayoutEditorTests
    {
        [Fact]
        public void NewPlanShowsEntranceAndWastelandAndThePaletteListsTheRoomTypes()
        {
            WithEditor(e =>
            {
                // A room is 132 px wide per merge unit: three 44 px tiles. Entrance's 264 px is
                // two units (cols 3 to 8); FakeWasteland is one unit (cols 0 to 2).
                Assert.Equal(new[] {"Entrance (3,0) 264x85", "FakeWasteland (0,0) 132x85"},
                    Rooms(e).Select(r => r.Room.RoomName + " (" + r.RoomPosition.X + "," + r.RoomPosition.Y + ") " + r.Width + "x" + r.Height));
                // The starting rooms add nothing to the build cost.
                Assert.Equal("0", Get<Label>(e, "lblBuildCost").Text);
                Assert.False(e.CheckRoomOverlaps());

                var palette = Selectors(e).ToList();
                // The palette shows each placeable type under its display name (LivingQuarters
                // shows as "Bunk Room") and leaves out the two starting rooms.
                Assert.Equal(15, palette.Count);
                Assert.Contains(palette, s => s.RoomName == "LivingQuarters" && s.Parent.Controls.OfType<Label>().Single().Text == "Bunk Room");
                Assert.Contains(palette, s => s.RoomName == "Elevator");
                Assert.DoesNotContain(palette, s => s.RoomName == "Entrance" || s.RoomName == "FakeWasteland");
            });
        }

        [Fact]
        public void BrushAndDragFromThePaletteAddRooms()
        {
            WithEditor(e =>
            {
                Brush(e, "Diner", new Point(3, 1));
                DropFromPalette(e, "PowerPlant", new Point(10, 2));

                // Both ways of placing a room add it at merge 1 on the tile under the pointer.
                Assert.Equal("Diner (3,1) merge 1, PowerPlant (10,2) merge 1", Describe(e, 2));
                var json = Get<JArray>(e, "_roomArray");
                // Two starting entries plus two added ones; each added entry starts at level 1.
                Assert.Equal(4, json.Count);
                Assert.Equal("PowerPlant", (string) json[3]["type"]);
                Assert.Equal(10, (int) json[3]["col"]);
                Assert.Equal(1, (int) json[3]["level"]);
            });
        }

        [Fact]
        public void ElevatorPlacementAddsTheOneBelowButNotUnderTheGrid()
        {
            WithEditor(e =>
            {
                Ui.Click(Get<CheckBox>(e, "cbElevatorPlacement"));
                Brush(e, "Elevator", new Point(9, 1));
                // With elevator placement on, brushing an elevator at (9,1) also adds one directly
                // below it at (9,2).
                Assert.Equal("Elevator (9,1) merge 1, Elevator (9,2) merge 1", Describe(e, 2));

                // The bottom row is row 24; nothing may be added on row 25.
                Get<Panel>(e, "panelRooms").AutoScrollPosition = new Point(0, 2000);
                Brush(e, "Elevator", new Point(12, 24));
                // At row 24 only the brushed elevator is added, because row 25 lies outside the
                // grid.
                Assert.Equal("Elevator (9,1) merge 1, Elevator (9,2) merge 1, Elevator (12,24) merge 1", Describe(e, 2));
            });
        }

        [Fact]
        public void AutoMergeMergesAPlacedRoomWithItsNeighbour()
        {
            WithEditor(e =>
            {
                Ui.Click(Get<CheckBox>(e, "cbAutoMerge"));
                // The first room covers cols 3 to 5, so the one brushed at col 6 touches it.
                Brush(e, "LivingQuarters", new Point(3, 1));
                Brush(e, "LivingQuarters", new Point(6, 1));

                // Auto merge folds the second room into the first: one room, merge 2, 264 px wide,
                // and a single JSON entry (2 + 1 = 3).
                Assert.Equal("LivingQuarters (3,1) merge 2", Describe(e, 2));
                Assert.Equal(264, Rooms(e)[2].Width);
                Assert.Equal(3, Get<JArray>(e, "_roomArray").Count);
            });
        }

        [Fact]
        public void ClickAndCtrlClickSelect()
        {
            WithEditor(e =>
            {
                Plan(e, "LivingQuarters 3 1 1 1", "Diner 6 1 1 2");
                var lq = Rooms(e)[2];
                var diner = Rooms(e)[3];

                Click(e, diner);
                Assert.True(diner.Selected);
                Assert.Equal("Diner", Get<Label>(e, "lblRoomName").Text);
                // The info labels follow the clicked room, here showing its level of 2.
                Assert.Equal("2", Get<Label>(e, "lblRoomLevel").Text);

                e.FireKeyDown(new KeyEventArgs(Keys.ControlKey));
                Click(e, lq);
                // With Ctrl held, a click adds to the selection, which keeps click order; two
                // selected rooms enable Merge.
                Assert.Equal(new[] {diner, lq}, Selected(e));
                Assert.True(Get<Button>(e, "btnMerge").Enabled);
                // A Ctrl-click on a room that is already selected removes it from the selection.
                Click(e, diner);
                e.FireKeyUp(new KeyEventArgs(Keys.ControlKey));
                Assert.Equal(new[] {lq}, Selected(e));

                Click(e, diner);
                // A plain click replaces the whole selection.
                Assert.Equal(new[] {diner}, Selected(e));
                Assert.False(lq.Selected);
            });
        }

        [Fact]
        public void BoxSelectionSelectsTheRoomsTheBoxTouches()
        {
            WithEditor(e =>
            {
                Plan(e, "LivingQuarters 3 1 1 1", "Diner 6 2 1 1", "Storage 20 4 1 1");
                var panel = Get<Panel>(e, "panelRooms");

                // The box is dragged from right to left and bottom to top, from (14,3) to (4,1),
                // so a reversed box must work too.
                Mouse(e, panel, "MouseDown", new Point(14, 3));
                Mouse(e, panel, "MouseMove", new Point(12, 3));
                Mouse(e, panel, "MouseMove", new Point(4, 1));
                Mouse(e, panel, "MouseUp", new Point(4, 1));

                // Rooms the box only touches are selected; Storage at (20,4) lies outside it.
                Assert.Equal(new[] {"Diner", "LivingQuarters"}, Selected(e).Select(r => r.Room.RoomName).OrderBy(n => n));
            });
        }

        [Fact]
        public void DraggingMovesTheRoomAndItsJson()
        {
            WithEditor(e =>
            {
                Plan(e, "LivingQuarters 3 2 1 1");
                var room = Rooms(e)[2];

                Mouse(e, room, "MouseDown", new Point(3, 2));
                // A 35 px offset stays inside tile 3 (44 px wide), so this move does not change
                // tiles.
                Mouse(e, room, "MouseMove", new Point(3, 2), dx: 35);
                Mouse(e, room, "MouseMove", new Point(5, 3));
                Mouse(e, room, "MouseUp", new Point(5, 3));

                Assert.Equal(new Point(5, 3), room.Room.TilePosition);
                // After the drop, the control snaps to the tile's position and the JSON col and
                // row follow.
                Assert.Equal(e.TileToPosition(new Point(5, 3)), room.Location);
                var json = Get<JArray>(e, "_roomArray")[2];
                Assert.Equal(5, (int) json["col"]);
                Assert.Equal(3, (int) json["row"]);
            });
        }

        [Fact]
        public void RemoveByButtonMenuAndDeleteKey()
        {
            WithEditor(e =>
            {
                Plan(e, "LivingQuarters 3 1 1 1", "Diner 6 1 1 1", "Storage 9 1 1 1");

                Click(e, Room(e, "Diner"));
                Ui.Click(Get<Button>(e, "btnRemoveRoom"));
                Assert.Equal("LivingQuarters (3,1) merge 1, Storage (9,1) merge 1", Describe(e, 2));

                var menu = Get<ContextMenuStrip>(e, "roomMenuStrip");
                // A right-button MouseUp on a room opens the room menu; the menu is closed after
                // the click so it does not stay open.
                Mouse(e, Room(e, "Storage"), "MouseUp", new Point(9, 1), MouseButtons.Right);
                Get<ToolStripMenuItem>(e, "removeToolStripMenuItem").PerformClick();
                menu.Close();
                Assert.Equal("LivingQuarters (3,1) merge 1", Describe(e, 2));

                Click(e, Room(e, "LivingQuarters"));
                e.FireKeyDown(new KeyEventArgs(Keys.Delete));
                Assert.Equal("", Describe(e, 2));
                // Removal also deletes the JSON entries, leaving only the two starting rooms.
                Assert.Equal(new[] {"Entrance", "FakeWasteland"}, Get<JArray>(e, "_roomArray").Select(r => (string) r["type"]));
            });
        }

        [Fact]
        public void UpgradeDowngradeAndUpgradeToStayWithinLevelsOneToThree()
        {
            WithEditor(e =>
            {
                Plan(e, "LivingQuarters 3 1 1 1");
                var room = Rooms(e)[2];
                var json = Get<JArray>(e, "_roomArray")[2];
                Click(e, room);

                // Downgrading at level 1 keeps level 1.
                Ui.Click(Get<Button>(e, "btnSelectionDowngrade"));
                Assert.Equal(1, (int) json["level"]);
                Ui.Click(Get<Button>(e, "btnSelectionUpgrade"));
                Assert.Equal("Living Quarters", Get<Label>(e, "lblRoomName").Text);
                Get<ToolStripMenuItem>(e, "upgradeToolStripMenuItem").PerformClick();
                // Upgrading at level 3 keeps level 3.
                Ui.Click(Get<Button>(e, "btnSelectionUpgrade"));
                Assert.Equal(3, (int) json["level"]);
                Assert.Equal("3", Get<Label>(e, "lblRoomLevel").Text);

                Get<NumericUpDown>(e, "numUpgradeLevel").Value = 2;
                // The tool sets the level given in numUpgradeLevel, so it can lower a level as
                // well as raise it.
                Ui.Click(Get<Button>(e, "btnToolUpgrade"));
                Assert.Equal(2, (int) json["level"]);

                Get<ToolStripMenuItem>(e, "level1ToolStripMenuItem").PerformClick();
                Assert.Equal(1, (int) json["level"]);
                Get<ToolStripMenuItem>(e, "downgradeToolStripMenuItem").PerformClick();
                // The menu downgrade at level 1 leaves the room model itself at level 1.
                Assert.Equal(1, room.Room.Level);
            });
        }

        [Fact]
        public void MergeJoinsNeighboursOfOneTypeAndLevel()
        {
            WithEditor(e =>
            {
                Plan(e, "LivingQuarters 3 1 1 2", "LivingQuarters 6 1 2 2");
                SelectRooms(e, Rooms(e)[2], Rooms(e)[3]);

                Ui.Click(Get<Button>(e, "btnMerge"));

                // A merge 1 room and a merge 2 room of the same type and level give merge 3, 396
                // px wide (3 × 132), stored in one JSON entry.
                Assert.Equal("LivingQuarters (3,1) merge 3", Describe(e, 2));
                Assert.Equal(396, Rooms(e)[2].Width);
                var json = Get<JArray>(e, "_roomArray")[2];
                Assert.Equal(3, (int) json["mergeLevel"]);
                Assert.Equal(2, (int) json["level"]);
            });
        }

        [Fact]
        public void MergeRefusesOtherFloorTypeLevelSizeAndGap()
        {
            // Each case holds two rooms and the one message expected. Different floor, type or
            // level are refused. So is a merge past size 3: 3 + 1 = 4, cols 3 to 11 plus 12. So is
            // a gap: col 7 leaves col 6 empty.
            var cases = new[]
            {
                new[] {"LivingQuarters 3 1 1 1", "LivingQuarters 3 2 1 1", "Unable to merge rooms on different floors!"},
                new[] {"LivingQuarters 3 1 1 1", "Diner 6 1 1 1", "Unable to merge different rooms!"},
                new[] {"LivingQuarters 3 1 1 1", "LivingQuarters 6 1 1 2", "Unable to merge rooms with different upgrade levels!"},
                new[] {"LivingQuarters 3 1 3 1", "LivingQuarters 12 1 1 1", "Unable to merge above maximum allowed size!"},
                new[] {"LivingQuarters 3 1 1 1", "LivingQuarters 7 1 1 1", "Rooms are too far away!"},
            };
            foreach (var c in cases)
            {
                // Each case gets a new editor so that refusals cannot affect each other.
                WithEditor(e =>
                {
                    Plan(e, c[0], c[1]);
                    SelectRooms(e, Rooms(e)[2], Rooms(e)[3]);
                    var texts = Ui.Answering(() => Ui.Click(Get<Button>(e, "btnMerge")), Ui.Reply(DialogResult.OK));
                    Assert.Equal(c[2], texts.Single());
                    // A refused merge leaves both the controls and the JSON unchanged.
                    Assert.Equal(4, Rooms(e).Count);
                    Assert.Equal(4, Get<JArray>(e, "_roomArray").Count);
                });
            }
        }

        [Fact]
        public void BuildCostFollowsEveryChange()
        {
            WithEditor(e =>
            {
                var host = new Host();
                e.ModificationListener = host;
                var cost = Get<Label>(e, "lblBuildCost");
                Brush(e, "LivingQuarters", new Point(3, 1));
                Assert.Equal("100", cost.Text);
                Click(e, Room(e, "LivingQuarters"));
                Ui.Click(Get<Button>(e, "btnSelectionUpgrade"));
                // One LivingQuarters costs 100 at level 1, 500 at level 2 and 1.700 at level 3.
                Assert.Equal("500", cost.Text);
                Ui.Click(Get<Button>(e, "btnSelectionUpgrade"));
                Assert.Equal("1.700", cost.Text);
                Brush(e, "LivingQuarters", new Point(6, 1));
                // The second room adds 150: 1.700 + 150 = 1.850.
                Assert.Equal("1.850", cost.Text);
                Ui.Click(Get<Button>(e, "btnRemoveRoom"));
                // The upgraded room was still selected and is removed; the room left is now priced
                // at 100, so a room's price depends on the other rooms in the plan.
                Assert.Equal("100", cost.Text);

                Click(e, Room(e, "LivingQuarters"));
                int told = host.Modified;
                Get<ToolStripMenuItem>(e, "level3ToolStripMenuItem").PerformClick();
                Assert.Equal("1.700", cost.Text);
                // A change made from the menu also reports a modification to the listener.
                Assert.True(host.Modified > told);
            });
        }

        [Fact]
        public void OverlapCheckReportsOverlappingRooms()
        {
            WithEditor(e =>
            {
                Brush(e, "Diner", new Point(3, 1));
                // Diner at row 1 is below Entrance on row 0, so the two do not overlap.
                Assert.False(e.CheckRoomOverlaps());
                Brush(e, "Storage", new Point(4, 0));
                // Storage at (4,0) falls inside Entrance's cols 3 to 8.
                Assert.True(e.CheckRoomOverlaps());

                Plan(e, "Diner 3 1 1 1", "Diner 3 1 1 1");
                // Two rooms on the same tile also count as an overlap.
                Assert.True(e.CheckRoomOverlaps());
            });
        }

        [Fact]
        public void SaveSaveAsAndLoadPlanRoundTrip()
        {
            WithEditor(e =>
            {
                var path = TempFile(".plan");
                Plan(e, "LivingQuarters 3 1 2 3");
                // The target is filled with 100000 bytes first, so a smaller file afterwards
                // proves the save replaced it.
                File.WriteAllBytes(path, new byte[100000]);
                // Ui.Answering answers the file dialog with the path and the overwrite prompt with
                // Yes.
                Ui.Answering(() => Ui.Click(Get<Button>(e, "btnSaveAs")), Ui.ChooseFile(path), Ui.Reply(DialogResult.Yes));
                Assert.Equal("File: " + path, Get<Label>(e, "lblFile").Text);
                Assert.Equal(Get<JArray>(e, "_roomArray").ToString(), ReadPlan(path).ToString());
                Assert.True(new FileInfo(path).Length < 100000);

                Brush(e, "Diner", new Point(3, 2));
                // Once a file is set, Save writes to it without asking.
                Ui.Click(Get<Button>(e, "btnSavePlan"));
                Assert.Equal(4, ReadPlan(path).Count);

                e.CreateNewVault();
                Ui.Answering(() => Ui.Click(Get<Button>(e, "btnLoadPlan")), Ui.ChooseFile(path));
                // Loading restores the merge and the level into a new plan.
                Assert.Equal("LivingQuarters (3,1) merge 2, Diner (3,2) merge 1", Describe(e, 2));
                Assert.Equal(3, Rooms(e)[2].Room.Level);
            });
        }

        [Fact]
        public void DamagedPlanFileGivesFailedToLoad()
        {
            WithEditor(e =>
            {
                var path = TempFile(".plan");
                File.WriteAllText(path, "not a plan");
                var texts = Ui.Answering(() => Ui.Click(Get<Button>(e, "btnLoadPlan")), Ui.ChooseFile(path), Ui.Reply(DialogResult.OK));
                // texts[1] is the second text shown during the load; the plan stays at the two
                // starting rooms and no file is set.
                Assert.StartsWith("Failed to load plan: ", texts[1]);
                Assert.Equal(2, Rooms(e).Count);
                Assert.Equal("", Get<Label>(e, "lblFile").Text);
            });
        }

        [Fact]
        public void RenderImageWritesAPngOfThePlan()
        {
            WithEditor(e =>
            {
                var path = TempFile(".png");
                var render = Get<Button>(e, "btnRenderImage");
                var texts = Ui.Answering(() => Ui.Click(render), Ui.ChooseFile(path), Ui.Reply(DialogResult.OK));
                // Rendering fails while RenderVersion is unset.
                Assert.StartsWith("Failed to render image: ", texts[1]);

                e.RenderVersion = new Version(1, 5, 8);
                texts = Ui.Answering(() => Ui.Click(render), Ui.ChooseFile(path), Ui.Reply(DialogResult.OK));
                // The message is matched exactly as the control shows it.
                Assert.Equal("Rendered iamge saved to: " + path, texts[1]);
                using (var image = new Bitmap(path))
                {
                    // The image spans FakeWasteland's 3 tiles plus Entrance's 6: 9 × 44 px wide
                    // and one 85 px row high.
                    Assert.Equal(new Size(9 * 44, 85), image.Size);
                    Assert.Equal(255, image.GetPixel(200, 60).A);
                }
            });
        }

        [Fact]
        public void SettingsCheckboxesReadAndWriteTheHostsDictionary()
        {
            WithEditor(e =>
            {
                var host = new Host();
                var settings = new Dictionary<string, string> {{"planner_AutoMerge", "True"}};
                e.ModificationListener = host;
                e.Settings = settings;
                // Settings keys carry a "planner_" prefix and boolean values as the strings "True"
                // and "False".
                Assert.True(Get<CheckBox>(e, "cbAutoMerge").Checked);
                Assert.False(Get<CheckBox>(e, "cbElevatorPlacement").Checked);

                Ui.Click(Get<CheckBox>(e, "cbElevatorPlacement"));
                Assert.Equal("True", settings["planner_Elevator"]);
                // A checkbox change writes into the same dictionary and hands it to SaveSettings.
                Assert.Same(settings, host.Saved);
            });
        }

        [Fact]
        public void VaultRoomsAreShownAndEditedInTheVaultsJson()
        {
            WithEditor(e =>
            {
                var host = new Host();
                e.ModificationListener = host;
                var vault = JObject.Parse("{\"vault\":{\"rooms\":[{\"type\":\"Entrance\",\"mergeLevel\":2,\"col\":3,\"row\":0,\"level\":1}," +
                                          "{\"type\":\"Storage\",\"mergeLevel\":1,\"col\":3,\"row\":1,\"level\":1,\"dwellers\":[]}]}}");
                var rooms = vault["vault"]["rooms"];
                e.LoadRoomsFromVault(vault);
                // A vault's rooms are shown as they are, with no FakeWasteland added, so the
                // description starts at index 0.
                Assert.Equal("Entrance (3,0) merge 2, Storage (3,1) merge 1", Describe(e, 0));

                // Another tab sets the vault door; a click in the editor must not undo it.
                rooms[0]["level"] = 3;
                Click(e, Room(e, "Storage"));
                Ui.Click(Get<Button>(e, "btnSelectionUpgrade"));

                // The editor edits the vault's room array in place rather than replacing it.
                Assert.Same(rooms, vault["vault"]["rooms"]);
                Assert.Equal(3, (int) rooms[0]["level"]);
                // Only the selected Storage entry changes; the Entrance level set from outside
                // stays at 3.
                Assert.Equal(2, (int) rooms[1]["level"]);
                Assert.True(host.Modified > 0);

                Brush(e, "Diner", new Point(6, 1));
                // New rooms are appended to the vault's own array.
                Assert.Equal("Diner", (string) vault["vault"]["rooms"][2]["type"]);
            });
        }

        #region Helpers

        /// <summary>
        /// A listener that counts modifications and keeps the last settings dictionary it was
        /// given.
        /// </summary>
        private class Host : OnModificationListener
        {
            public int Modified;
            public Dictionary<string, string> Saved;

            public void OnModified()
            {
                Modified++;
            }

            public void SaveSettings(Dictionary<string, string> settings)
            {
                Saved = settings;
            }
        }

        /// <summary>
        /// Runs the test on a new plan in an editor shown in a form, as the planner window does.
        /// </summary>
        private static void WithEditor(Action<LayoutEditorControl> test)
        {
            Ui.Run(() =>
            {
                // The fixed size and the position at the screen origin keep the tile-to-screen
                // mapping the same for every test.
                using (var form = new Form {StartPosition = FormStartPosition.Manual, Location = new Point(0, 0), ClientSize = new Size(896, 502)})
                {
                    var editor = new LayoutEditorControl {Dock = DockStyle.Fill};
                    form.Controls.Add(editor);
                    form.Show();
                    editor.CreateNewVault();
                    // Processes pending window messages so the editor is laid out before the test
                    // starts.
                    Application.DoEvents();
                    test(editor);
                }
            });
        }

        private static T Get<T>(LayoutEditorControl e, string field)
        {
            return Ui.Get<T>(e, field);
        }

        private static List<RoomControl> Rooms(LayoutEditorControl e)
        {
            return Get<List<RoomControl>>(e, "_roomControls");
        }

        private static RoomControl Room(LayoutEditorControl e, string type)
        {
            return Rooms(e).Single(r => r.Room.RoomName == type);
        }

        private static List<RoomControl> Selected(LayoutEditorControl e)
        {
            // The list keeps rooms in selection order, which the Ctrl-click checks depend on.
            return Get<List<RoomControl>>(e, "_selected");
        }

        private static IEnumerable<RoomSelectorControl> Selectors(LayoutEditorControl e)
        {
            return Get<TableLayoutPanel>(e, "newRoomTable").Controls.Cast<Control>().SelectMany(p => p.Controls.OfType<RoomSelectorControl>());
        }

        /// <summary>
        /// The rooms from the index on, as "type (col,row) merge n", from the rooms' JSON.
        /// </summary>
        private static string Describe(LayoutEditorControl e, int from)
        {
            return string.Join(", ", Rooms(e).Skip(from).Select(r => r.Room.RoomName + " (" + r.Room.TilePosition.X + "," + r.Room.TilePosition.Y + ") merge " + r.Room.MergeSize));
        }

        /// <summary>
        /// A new plan with extra rooms given as "type col row mergeLevel level".
        /// </summary>
        private static void Plan(LayoutEditorControl e, params string[] rooms)
        {
            // A new plan first, so the starting rooms keep indexes 0 and 1 and the added rooms
            // follow in argument order.
            e.CreateNewVault();
            foreach (var room in rooms.Select(r => r.Split(' ')))
            {
                Get<JArray>(e, "_roomArray").Add(new JObject {{"type", room[0]}, {"col", int.Parse(room[1])}, {"row", int.Parse(room[2])}, {"mergeLevel", int.Parse(room[3])}, {"level", int.Parse(room[4])}});
            }

            // The array is read back after the appends so the room controls match the JSON.
            e.LoadRoomsFromJSONArray(Get<JArray>(e, "_roomArray"));
        }

        /// <summary>
        /// Puts the pointer on a tile of the plan (dx, dy px into it) and raises a mouse event on
        /// the control there, as a real mouse would.
        /// </summary>
        private static void Mouse(LayoutEditorControl e, Control target, string name, Point tile, MouseButtons button = MouseButtons.Left, int dx = 20, int dy = 40)
        {
            // The default offset of (20, 40) lands inside a 44 × 85 tile.
            var point = e.TileToPosition(tile);
            point.Offset(dx, dy);
            Cursor.Position = Get<Panel>(e, "panelRooms").PointToScreen(point);
            // The screen point is turned into the target's own client coordinates, so the event
            // args match the cursor.
            var local = target.PointToClient(Cursor.Position);
            Raise(target, name, new MouseEventArgs(button, 1, local.X, local.Y, 0));
        }

        private static void Raise(Control target, string name, EventArgs args)
        {
            // Control's protected On<name> raises the event to the handlers the editor attached.
            typeof(Control).GetMethod("On" + name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[] {args});
        }

        private static void Click(LayoutEditorControl e, RoomControl room)
        {
            Mouse(e, room, "MouseDown", room.Room.TilePosition);
            Mouse(e, room, "MouseUp", room.Room.TilePosition);
        }

        private static void SelectRooms(LayoutEditorControl e, params RoomControl[] rooms)
        {
            Click(e, rooms[0]);
            e.FireKeyDown(new KeyEventArgs(Keys.ControlKey));
            // The first click is a plain one that resets the selection; the rest are made with
            // Ctrl held.
            foreach (var room in rooms.Skip(1)) Click(e, room);
            e.FireKeyUp(new KeyEventArgs(Keys.ControlKey));
        }

        /// <summary>
        /// Picks the room in the palette, places it with a left click on the tile and ends the
        /// brush with a right click.
        /// </summary>
        private static void Brush(LayoutEditorControl e, string type, Point tile)
        {
            // A left-button MouseUp on the palette entry picks the brush type.
            Raise(Selectors(e).Single(s => s.RoomName == type), "MouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Mouse(e, Get<Panel>(e, "panelRooms"), "MouseMove", tile);
            // The MouseMove above puts the brush ghost on the tile; a left click on the ghost
            // places the room there.
            Mouse(e, Get<RoomControl>(e, "_brushGhost"), "MouseDown", tile);
            // A right-button MouseUp on the ghost ends the brush.
            Mouse(e, Get<RoomControl>(e, "_brushGhost"), "MouseUp", tile, MouseButtons.Right);
        }

        /// <summary>
        /// Drags the palette entry's room onto the tile: the drop side of a drag and drop.
        /// </summary>
        private static void DropFromPalette(LayoutEditorControl e, string type, Point tile)
        {
            var panel = Get<Panel>(e, "panelRooms");
            // The drag data is the room name as a plain string.
            var data = new DataObject(Selectors(e).Single(s => s.RoomName == type).RoomName);
            foreach (var name in new[] {"DragEnter", "DragOver", "DragDrop"})
            {
                var point = e.TileToPosition(tile);
                point.Offset(20, 40);
                Cursor.Position = panel.PointToScreen(point);
                // DragEventArgs takes screen coordinates, so the cursor's screen position is
                // passed straight in.
                Raise(panel, name, new DragEventArgs(data, 0, Cursor.Position.X, Cursor.Position.Y, DragDropEffects.Move, DragDropEffects.Move));
            }
        }

        private static JArray ReadPlan(string path)
        {
            // Plan files are a JSON room array compressed with GZip.
            using (var zip = new GZipStream(File.OpenRead(path), CompressionMode.Decompress))
            using (var reader = new StreamReader(zip))
            {
                return JArray.Parse(reader.ReadToEnd());
            }
        }

        private static string TempFile(string extension)
        {
            // A unique name; deleting it makes sure no file exists at the path.
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
            File.Delete(path);
            return path;
        }

        #endregion
    }
}
