/*
 * Edits a vault's room layout on a scrollable grid: room records from a JSON array become
 * RoomControl children placed by tile, and the user adds, drags, box-selects, merges, re-levels
 * and removes them. Loading builds controls straight from the array, while catalog drag-and-drop,
 * brush painting and merging all insert through AddRoom, which appends the room's JSON and may add
 * an elevator or auto-merge. Room mouse events are forwarded to panel handlers that read
 * Cursor.Position, and each gesture is armed by one flag and made active by another once a
 * distance threshold is passed. OnPlanModified follows each edit, and plans save and load as
 * gzip-compressed JSON.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using FSSE.LayoutEditor.ImpostorData;
using FSSE.LayoutEditor.RoomData;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace FSSE.LayoutEditor
{
    public partial class LayoutEditorControl : UserControl
    {
        /// <summary>
        /// Grid bounds in tiles, 26 columns by 25 rows. ClampRoomPosition, CanMoveSelection and
        /// GetRoomAt treat valid tiles as 0 to 25 across and 0 to 24 down, and the loader puts a
        /// one-pixel panel just past this corner so the scroll area covers the whole grid.
        /// </summary>
        private Point _gridSize = new Point(26, 25);
        /// <summary>
        /// Pixel size of a three-column, one-row room at scale 1. One column is therefore 132 / 3 =
        /// 44 px wide and one row 85 px high; every tile-to-pixel conversion and the box-selection
        /// threshold derive from this.
        /// </summary>
        private Point _roomControlSizeUnit = new Point(132, 85);
        /// <summary>
        /// Multiplier used by the tile and pixel conversions and the background bitmap; nothing in
        /// this class changes it from 1, and image rendering does not use it.
        /// </summary>
        private float _scale = 1f;

        /// <summary>
        /// True while the Control key is held, as tracked by the key handlers; a left click on a
        /// room then toggles that room in the selection instead of replacing the selection.
        /// </summary>
        private bool _controlKey;
        /// <summary>
        /// The plan's room records. Each RoomControl's Room.JSONRoom is an element of this array:
        /// AddRoom appends it, RemoveRoom detaches it, and saving writes exactly this array. It is
        /// null until a vault or plan is loaded, so rooms can only be added after a load.
        /// </summary>
        private JArray _roomArray; //serialized data
        /// <summary>
        /// Whole save document given to LoadRoomsFromVault; when set, its vault.rooms entry is
        /// pointed at _roomArray after each load and edit.
        /// </summary>
        private JToken _vault;
        /// <summary>
        /// Placed rooms in load or insertion order, which decides which room GetRoomAt finds first
        /// and the order in which costs are summed. The brush ghost and a catalog drag preview are
        /// not in it until AddRoom accepts them.
        /// </summary>
        private List<RoomControl> _roomControls = new List<RoomControl>(); //visual representation of rooms
        /// <summary>
        /// Rooms whose Selected flag is set, kept in step with that flag by UpdateSelection so it
        /// never holds duplicates.
        /// </summary>
        private readonly List<RoomControl> _selected = new List<RoomControl>();
        /// <summary>
        /// String settings; each settings checkbox's Tag is its key, and values are stored as bool
        /// text such as True.
        /// </summary>
        private Dictionary<string, string> _settings = new Dictionary<string, string>();
        /// <summary>
        /// Optional callback told about plan edits through OnModified and about setting changes
        /// through SaveSettings.
        /// </summary>
        public OnModificationListener ModificationListener;
        /// <summary>
        /// Version whose major and minor numbers are stamped on rendered images.
        /// </summary>
        public Version RenderVersion;

        /// <summary>
        /// Assigning a new dictionary pushes its values into the settings checkboxes at once.
        /// </summary>
        public Dictionary<string, string> Settings
        {
            get => _settings;
            set
            {
                _settings = value;
                LoadSettings();
            }
        }

        #region Vars

        /// <summary>
        /// Catalog cell chosen as the paint brush. Brush mode is only switched on together with
        /// setting this, and EndBrushMode clears both, so _brushMode being true implies this is not
        /// null.
        /// </summary>
        private Panel _selectedBrushRoom;
        /// <summary>
        /// While true, moving over the panel shows a ghost room that a left click places and a
        /// right click dismisses.
        /// </summary>
        private bool _brushMode;
        /// <summary>
        /// Armed by a left press on a catalog tile; the catalog drag starts only if the mouse then
        /// moves more than 10 px while this is set.
        /// </summary>
        private bool _canDragNewRoom;

        /// <summary>
        /// Box selection runs in two stages: _canBoxSelect is armed by a left press on empty panel,
        /// and _doingBoxSelection takes over once the pointer has moved more than one column width
        /// (44 px).
        /// </summary>
        private bool _canBoxSelect;
        private bool _doingBoxSelection;
        /// <summary>
        /// Anchor corner in panel client coordinates; reset to the pointer position at the moment
        /// the box becomes active.
        /// </summary>
        private Point _boxSelectStart;
        /// <summary>
        /// Four thin panels drawn as the box outline, created on first use and hidden rather than
        /// removed when a box ends.
        /// </summary>
        private DoubleBufferedPanel[] _boxSelectionPanels;

        /// <summary>
        /// Preview room that follows the mouse in brush mode; it sits on the panel but outside
        /// _roomControls until placed.
        /// </summary>
        private RoomControl _brushGhost;

        /// <summary>
        /// Tile under the pointer at the last processed drag step; each move is measured from here,
        /// not from the press point.
        /// </summary>
        private Point _dragStartTile;
        /// <summary>
        /// Screen position of the press that armed a room drag, used for the 10 px start threshold.
        /// </summary>
        private Point _dragPosition;
        /// <summary>
        /// Room that was pressed; it joins the selection when the drag actually starts.
        /// </summary>
        private RoomControl _dragSource;
        /// <summary>
        /// Room dragging also has two stages: _canDrag is armed by a left press on a room, and
        /// _dragging is set once the pointer has moved more than 10 px.
        /// </summary>
        private bool _canDrag;
        private bool _dragging;

        /// <summary>
        /// Preview room created when a catalog tile is dragged over the panel and committed by the
        /// drop.
        /// </summary>
        private RoomControl _newRoomControl;

        /// <summary>
        /// Path of the current plan file; when it is null or empty, Save behaves as Save As.
        /// </summary>
        private string _file;

        #endregion

        #region Init

        /// <summary>
        /// Builds the editor with no rooms loaded, so _roomArray stays null until one of the load
        /// methods runs.
        /// </summary>
        public LayoutEditorControl()
        {
            // The catalog must be ready before InitUI, which lists and filters room names from it.
            RoomCatalog.Init();

            InitializeComponent();
            // The help tab shows RTF text stored in the project resources.
            helpText.Rtf = Properties.Resources.help;
            InitUI();
            // Applies the current settings dictionary; at construction it is empty, so both boxes
            // read false.
            LoadSettings();
            FillPanelBackground();
            // With no rooms yet the cost label shows 0.
            CalculateBuildCost();
        }

        /// <summary>
        /// Fills the panelRooms background.
        /// </summary>
        private void FillPanelBackground()
        {
            // A new bitmap is made on every call, so the old one is released first.
            if (panelRooms.BackgroundImage != null)
            {
                panelRooms.BackgroundImage.Dispose();
            }

            // The bitmap is one room unit, 132 x 85 px at scale 1; a panel's background image
            // tiles by default, so the rock texture repeats once per three-column room slot.
            panelRooms.BackgroundImage = new Bitmap((int) (_roomControlSizeUnit.X * _scale), (int) (_roomControlSizeUnit.Y * _scale));
            using (var g = Graphics.FromImage(panelRooms.BackgroundImage))
            {
                // Stretches the rock image over the whole bitmap.
                g.DrawImage(EditorGraphics.EditorGraphics.rocks, new Rectangle(0, 0, panelRooms.BackgroundImage.Width, panelRooms.BackgroundImage.Height));
            }
        }

        /// <summary>
        /// Initializes UI.
        /// </summary>
        private void InitUI()
        {
            // Counts only the rooms that are shown, so skipped catalog names leave no gaps in the
            // table.
            var index = 0;
            foreach (var room in RoomCatalog.GetSortedRoomNames())
            {
                // Rooms without an impostor are left out of the catalog.
                if (!RoomCatalog.HasImpostor(room)) continue;

                var panel = new Panel();
                // Two columns filled row by row: index 5 goes to column 1, row 2.
                newRoomTable.Controls.Add(panel, index % 2, index / 2);
                panel.Dock = DockStyle.Fill;

                var selector = new RoomSelectorControl();
                panel.Controls.Add(selector);
                // The cell keeps a reference to its selector, while GetRoomBrushID finds the
                // selector among the cell's child controls.
                panel.Tag = selector;
                selector.BackColor = Color.White;
                selector.RoomName = room;
                selector.Location = new Point(0, 0);
                selector.Dock = DockStyle.Fill;
                selector.MouseDown += Selector_MouseDown;
                selector.MouseMove += Selector_MouseMove;
                selector.MouseLeave += Selector_MouseLeave;
                selector.MouseUp += Selector_MouseUp;

                var label = new Label();
                panel.Controls.Add(label);
                label.Dock = DockStyle.Bottom;
                label.TextAlign = ContentAlignment.BottomCenter;
                // The caption uses the level-1 display name.
                label.Text = RoomDatabase.GetName(room, 1);
                label.ForeColor = Color.Black;
                label.BringToFront();

                // Releases on the cell itself, outside the selector, also pick the brush.
                panel.MouseUp += Panel_MouseUp;

                // The table starts with two row styles from the layout code; those are switched to
                // AutoSize, and each further row gets a new AutoSize style.
                if (newRoomTable.RowStyles.Count <= index / 2)
                {
                    newRoomTable.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                }
                else
                {
                    newRoomTable.RowStyles[index / 2].SizeType = SizeType.AutoSize;
                }

                index++;
            }
        }

        /// <summary>
        /// Forwards with the cell panel as sender, so Selector_MouseUp uses it directly.
        /// </summary>
        private void Panel_MouseUp(object sender, MouseEventArgs e)
        {
            Selector_MouseUp(sender, e);
        }

        /// <summary>
        /// A release on a catalog tile that did not turn into a drag picks that room as the brush:
        /// it disarms the drag, unhighlights the previous cell, highlights this one and turns brush
        /// mode on.
        /// </summary>
        private void Selector_MouseUp(object sender, MouseEventArgs e)
        {
            _canDragNewRoom = false;
            Panel source = null;
            if (sender is RoomSelectorControl)
            {
                ((RoomSelectorControl) sender).Tag = null;
                // The selector's parent is the cell panel created in InitUI.
                source = (Panel) ((RoomSelectorControl) sender).Parent;
            }
            else if (sender is Panel)
            {
                source = (Panel) sender;
            }

            if (_selectedBrushRoom != null)
            {
                SetBrushPanelSelect(_selectedBrushRoom, false);
            }

            if (source != null)
            {
                _selectedBrushRoom = source;

                SetBrushPanelSelect(_selectedBrushRoom, true);
                _brushMode = true;
                // Dropping the old ghost lets the next panel mouse move build a new one for the
                // newly chosen room.
                if (_brushGhost != null)
                {
                    panelRooms.Controls.Remove(_brushGhost);
                    _brushGhost = null;
                }
            }

            return;
        }

        private void Selector_MouseMove(object sender, MouseEventArgs e)
        {
            if (_canDragNewRoom)
            {
                var src = (RoomSelectorControl) sender;
                // Tag holds the press location in selector coordinates; it is set on a left press
                // and cleared on leave or release.
                if (src.Tag != null && src.Tag is Point)
                {
                    var loc = (Point) src.Tag;
                    var difX = loc.X - e.X;
                    var difY = loc.Y - e.Y;
                    // The catalog drag begins once the pointer is more than 10 px from the press
                    // point; a move of (8, 7) is about 10.6 px and starts it.
                    if (Math.Sqrt(difX * difX + difY * difY) > 10)
                    {
                        // DoDragDrop runs the whole drag-and-drop loop before returning; the room
                        // name string is the data panelRooms_DragEnter accepts.
                        src.DoDragDrop(src.RoomName, DragDropEffects.Move);
                        // A tile dragged onto the panel replaces any active brush.
                        if (_brushMode) EndBrushMode();
                    }
                }
            }
        }

        /// <summary>
        /// Forgets the press point when the pointer leaves the tile, so a drag cannot start later
        /// from stale coordinates.
        /// </summary>
        private void Selector_MouseLeave(object sender, EventArgs e)
        {
            ((RoomSelectorControl) sender).Tag = null;
        }

        private void Selector_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button arms a catalog drag.
            if (e.Button == MouseButtons.Left)
            {
                ((RoomSelectorControl) sender).Tag = e.Location;
                _canDragNewRoom = true;
            }
        }

        #endregion

        #region Selection

        /// <summary>
        /// When brush mode is off, unhighlights every catalog cell and takes any ghost off the
        /// panel; every child of the table is one of the cell panels from InitUI.
        /// </summary>
        private void cbBrushMode_CheckedChanged(object sender, EventArgs e)
        {
            if (!_brushMode)
            {
                foreach (Panel panel in newRoomTable.Controls)
                {
                    SetBrushPanelSelect(panel, false);
                }

                if (_brushGhost != null)
                {
                    panelRooms.Controls.Remove(_brushGhost);
                    _brushGhost = null;
                }
            }
        }

        /// <summary>
        /// Highlights a catalog cell in light blue or restores white, and copies the color to the
        /// cell's selector and caption.
        /// </summary>
        private void SetBrushPanelSelect(Panel p, bool selected)
        {
            var color = selected ? Color.LightBlue : Color.White;
            p.BackColor = color;
            foreach (Control control in p.Controls)
            {
                control.BackColor = p.BackColor;
            }
        }

        /// <summary>
        /// Returns the room name from the brush cell's selector, or null when no brush cell is
        /// chosen or the cell holds no selector.
        /// </summary>
        private string GetRoomBrushID()
        {
            if (_selectedBrushRoom == null)
                return null;

            foreach (Control control in _selectedBrushRoom.Controls)
            {
                if (!(control is RoomSelectorControl))
                    continue;

                return ((RoomSelectorControl) control).RoomName;
            }

            return null;
        }

        #endregion

        #region Rooms

        /// <summary>
        /// Starting room array for a new vault: two room records, an Entrance with merge level 2 at
        /// row 0, column 3, and a FakeWasteland with merge level 1 at row 0, column 0.
        /// </summary>
        private static string _emptyVault =
            "[{\"emergencyDone\":false,\"type\":\"Entrance\",\"class\":\"Facility\",\"mergeLevel\":2,\"row\":0,\"col\":3,\"power\":true,\"roomHealth\":{\"damageValue\":0,\"initialValue\":0},\"mrHandyList\":[],\"rushTask\":-1,\"level\":1,\"dwellers\":[],\"deadDwellers\":[],\"currentStateName\":\"Idle\",\"currentState\":{},\"deserializeID\":1,\"assignedDecoration\":\"\",\"roomVisibility\":false,\"roomOutline\":false,\"broken\":false},{\"emergencyDone\":false,\"type\":\"FakeWasteland\",\"class\":\"Facility\",\"mergeLevel\":1,\"row\":0,\"col\":0,\"power\":true,\"roomHealth\":{\"damageValue\":0,\"initialValue\":0},\"mrHandyList\":[],\"rushTask\":-1,\"level\":1,\"dwellers\":[],\"deadDwellers\":[],\"currentStateName\":\"Idle\",\"currentState\":{},\"deserializeID\":2,\"assignedDecoration\":\"\",\"roomVisibility\":false,\"roomOutline\":false}]";

        /// <summary>
        /// Loads the starting array without touching _vault, so if a vault was loaded earlier its
        /// rooms are replaced by this array.
        /// </summary>
        public void CreateNewVault()
        {
            LoadRoomsFromJSONArray((JArray) JsonConvert.DeserializeObject(_emptyVault));
        }

        /// <summary>
        /// Loads rooms from json source.
        /// </summary>
        /// <param name="vault">The vault data.</param>
        public void LoadRoomsFromVault(JToken vault)
        {
            // The vault is stored even when it lacks a rooms entry; in that case the panel keeps
            // what it already showed.
            _vault = vault;
            if (vault["vault"] == null)
            {
                return;
            }

            if (vault["vault"]["rooms"] == null)
            {
                return;
            }

            // The array is used in place, not copied, so editing the rooms edits this vault
            // document.
            LoadRoomsFromJSONArray((JArray) vault["vault"]["rooms"]);
        }

        /// <summary>
        /// Loads rooms from the json array.
        /// </summary>
        /// <param name="rooms"></param>
        public void LoadRoomsFromJSONArray(JArray rooms)
        {
            panelRooms.Controls.Clear();
            // The box outline and the brush ghost went with the panel's controls; they are made
            // again when next needed.
            _boxSelectionPanels = null;
            _brushGhost = null;

            // A 1 x 1 panel at tile (27, 26), one past the grid corner, stretches the auto-scroll
            // area so the whole 26 x 25 grid can be scrolled into view.
            var dummy = new Panel();
            panelRooms.Controls.Add(dummy);
            dummy.Location = TileToPosition(new Point(_gridSize.X + 1, _gridSize.Y + 1));
            dummy.Size = new Size(1, 1);

            // Every room control is rebuilt from the new array.
            _roomControls.Clear();
            _roomArray = rooms;
            for (var i = 0; i < _roomArray.Count; i++)
            {
                var obj = _roomArray[i];

                CreateRoomFromJSON(obj);
            }

            // Points the vault document at the array just loaded, as after CreateNewVault or
            // opening a plan file.
            if (_vault != null && !ReferenceEquals(_vault["vault"]["rooms"], _roomArray))
            {
                _vault["vault"]["rooms"] = _roomArray;
            }

            CalculateBuildCost();
        }

        /// <summary>
        /// Creates a room from the json data.
        /// </summary>
        /// <param name="json">The json data.</param>
        private void CreateRoomFromJSON(JToken json)
        {
            // The room joins the panel before its layout is suspended and it is sized and
            // positioned.
            var room = new RoomControl(this);
            panelRooms.Controls.Add(room);

            room.SuspendLayout();

            room.Room = new RoomInfo(json);

            // The default footprint is three columns by one row; only a room type whose database
            // base width is 1 uses its own base size instead.
            var gs = new Point(3, 1);
            var roomData = RoomDatabase.GetInfo(room.Room.RoomName);
            if (roomData != null)
            {
                if (roomData.BaseSize.X == 1)
                {
                    gs = roomData.BaseSize;
                }
            }

            // Width grows with merge size: a default room with MergeSize 2 becomes 6 x 1 tiles,
            // while a width-1 room with MergeSize 1 stays one column wide.
            gs.X *= room.Room.MergeSize;
            room.RoomTileSize = gs;
            // The on-screen tile starts at the stored tile; the two only differ while a drag is in
            // progress.
            room.RoomPosition = room.Room.TilePosition;


            AttachRoomEvents(room);
            room.ResumeLayout();

            _roomControls.Add(room);
        }

        /// <summary>
        /// Returs the room size in panel coordinates.
        /// </summary>
        /// <param name="tile"></param>
        /// <returns></returns>
        public Point TileToSize(Point tile)
        {
            // Column width is the integer 132 / 3 = 44 px before scaling, so at scale 1 a 6 x 1
            // room is 264 x 85 px.
            return (new Point((int) (_roomControlSizeUnit.X / 3 * tile.X * _scale), (int) (_roomControlSizeUnit.Y * tile.Y * _scale)));
        }

        /// <summary>
        /// Returns the tile position on the panel.
        /// </summary>
        /// <param name="tilePosition">The tile position.</param>
        /// <returns></returns>
        public Point TileToPosition(Point tilePosition)
        {
            // Subtracts the scroll offsets because child Locations in a scrolled panel are
            // relative to the visible area: tile (3, 2) with the view scrolled 100 px right gives
            // (32, 170).
            return (new Point(
                (int) (_roomControlSizeUnit.X / 3 * tilePosition.X * _scale) - panelRooms.HorizontalScroll.Value,
                (int) (_roomControlSizeUnit.Y * tilePosition.Y * _scale) - panelRooms.VerticalScroll.Value));
        }

        /// <summary>
        /// Converts panel position to tile position.
        /// </summary>
        /// <param name="panelPosition">The panel position.</param>
        /// <returns></returns>
        public Point PositionToTile(Point panelPosition)
        {
            // Tile sizes in pixels, 44 x 85 at scale 1.
            var tx = (int) (_roomControlSizeUnit.X / 3f * _scale);
            var ty = (int) (_roomControlSizeUnit.Y * _scale);
            // Adds the scroll offsets back before dividing. Integer division truncates, so point
            // (90, 100) unscrolled maps to tile (2, 1), and any x from -43 to 43 maps to column 0.
            return (new Point(
                (panelPosition.X + panelRooms.HorizontalScroll.Value) / tx,
                (panelPosition.Y + panelRooms.VerticalScroll.Value) / ty)
            );
        }

        /// <summary>
        /// Called when plan changes.
        /// Updates the vault in the parent form.
        /// </summary>
        public void OnPlanModified()
        {
            // Runs after every edit, including each tile step of a drag; besides notifying the
            // listener, it re-links the vault's rooms to _roomArray and refreshes the cost label.
            if (ModificationListener != null)
            {
                ModificationListener.OnModified();
            }

            if (_vault != null && !ReferenceEquals(_vault["vault"]["rooms"], _roomArray))
            {
                _vault["vault"]["rooms"] = _roomArray;
            }

            CalculateBuildCost();
        }

        #endregion

        /// <summary>
        /// Calculates whether any of the rooms overlap.
        /// </summary>
        /// <returns></returns>
        public bool CheckRoomOverlaps()
        {
            // Each room rectangle shrinks by 5 px on every side so rooms that only share an edge
            // do not count: 132 px rooms at x 0 and 132 become spans 5 to 127 and 137 to 259,
            // which do not meet.
            var buff = 5; // 5px buffer
            var list = new List<Rectangle>();
            foreach (var roomControl in _roomControls)
            {
                // Uses on-screen Locations; every room shares the same scroll offset, so their
                // relative placement is unaffected.
                list.Add(new Rectangle(roomControl.Location.X + buff, roomControl.Location.Y + buff, roomControl.Width - (buff * 2), roomControl.Height - (buff * 2)));
            }

            var overLaps = false;
            // Compares every ordered pair and stops at the first intersection found.
            for (var i = 0; i < list.Count; i++)
            {
                for (var j = 0; j < list.Count; j++)
                {
                    // Only a room with itself is skipped; two rooms on the same tiles overlap.
                    if (i == j) continue;

                    if (!list[i].IntersectsWith(list[j])) continue;

                    overLaps = true;
                    break;
                }

                if (overLaps)
                {
                    break;
                }
            }

            return overLaps;
        }

        /// <summary>
        /// Creates a room control at mouse position.
        /// </summary>
        /// <param name="roomID">The room ID.</param>
        /// <returns></returns>
        private RoomControl CreateRoomControlAtMouse(string roomID)
        {
            // The control is not added to the panel here; callers add it and copy RoomPosition
            // into Room.TilePosition before handing it to AddRoom.
            var newRoom = new RoomControl(this);
            newRoom.Room = new RoomInfo(roomID);
            // Starts at the tile under the cursor, without clamping.
            newRoom.RoomPosition = PositionToTile(panelRooms.PointToClient(Cursor.Position));
            // A new room starts at its type's minimum merge level.
            newRoom.Room.MergeSize = RoomDatabase.GetRoomMinMergeLevel(roomID);

            newRoom.RoomTileSize = RoomDatabase.GetRoomGridSize(roomID);
            // Only three-column rooms widen with merge size: a minimum merge level of 2 gives 6
            // columns.
            if (newRoom.RoomTileSize.X == 3)
            {
                newRoom.RoomTileSize = new Point(newRoom.RoomTileSize.X * newRoom.Room.MergeSize, newRoom.RoomTileSize.Y);
            }

            // Only MouseMove is hooked so that moving over the preview keeps driving the panel's
            // move handling; AttachRoomEvents replaces it once the room is added.
            newRoom.MouseMove += Room_MouseMove;
            return newRoom;
        }

        /// <summary>
        /// Corrects any position to being within the grid.
        /// </summary>
        /// <param name="pos">The current position.</param>
        /// <param name="roomSize">Size of the room.</param>
        /// <returns></returns>
        private Point ClampRoomPosition(Point pos, Point roomSize)
        {
            // Negative tiles snap to 0.
            if (pos.X < 0) pos.X = 0;
            if (pos.Y < 0) pos.Y = 0;

            // A room running past the right or bottom edge is pulled back inside: position (25, 3)
            // for a 3 x 1 room becomes (23, 3), since 25 + 3 exceeds 26 columns.
            if (pos.X + roomSize.X > _gridSize.X) pos.X = _gridSize.X - roomSize.X;
            if (pos.Y + roomSize.Y > _gridSize.Y) pos.Y = _gridSize.Y - roomSize.Y;

            return pos;
        }

        /// <summary>
        /// Clears all event handlers of a specific event.
        /// </summary>
        /// <param name="b">The control.</param>
        /// <param name="eventName">Name of the event.</param>
        private void ClearEvents(Control b, string eventName)
        {
            // Reads Control's non-public static key, "Event" + eventName on .NET Framework and
            // eventName + "Event" on Mono, and its non-public Events list.
            // RemoveHandler with the combined delegate removes every handler stored under the key.
            var eventAddress = (typeof(Control).GetField("Event" + eventName, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static) ?? typeof(Control).GetField(eventName + "Event", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)).GetValue(b);
            var eventHandlerList = (EventHandlerList) b.GetType().GetProperty("Events", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(b, null);
            eventHandlerList.RemoveHandler(eventAddress, eventHandlerList[eventAddress]);
        }

        /// <summary>
        /// Called when a room is clicked.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void Selection_MouseDown(object sender, MouseEventArgs e)
        {
            // A left press on a room only arms a drag; Dragging_MouseMove starts it after 10 px of
            // movement, measured in the same screen coordinates.
            if (e.Button == MouseButtons.Left)
            {
                _canDrag = true;
                _dragSource = (RoomControl) sender;
                _dragPosition = Cursor.Position;
            }
        }

        /// <summary>
        /// Called when a room is clicked.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void Selection_MouseUp(object sender, MouseEventArgs e)
        {
            // If a drag was armed or running, panelRooms_MouseUp ends it first. After a real drag
            // the release stops there and the selection stays; after a press without movement the
            // drag state is reset and the release goes on to act as a click.
            if (_dragging || _canDrag)
            {
                // Read before the call, which clears _dragging.
                var b = _dragging;
                panelRooms_MouseUp(sender, e);
                if (b) return;
            }

            var ctrl = (RoomControl) sender;

            if (e.Button == MouseButtons.Left)
            {
                // Control-click toggles one room without touching the rest of the selection.
                if (_controlKey)
                {
                    ctrl.Selected = !ctrl.Selected;
                    UpdateSelection(ctrl);
                    UpdateSelectionInfo();
                }
                else
                {
                    // A plain click leaves only this room selected.
                    SetSelectionTo(ctrl);
                }
            }
        }

        /// <summary>
        /// Only makes control selected and all others unselected.
        /// </summary>
        /// <param name="control">The control.</param>
        private void SetSelectionTo(RoomControl control)
        {
            // Layout is suspended while every room's Selected flag is rewritten.
            panelRooms.SuspendLayout();
            foreach (var roomControl in _roomControls)
            {
                roomControl.Selected = roomControl == control;
                UpdateSelection(roomControl);
            }

            panelRooms.ResumeLayout();
            UpdateSelectionInfo();
        }

        /// <summary>
        /// Updates the selection list.
        /// </summary>
        /// <param name="control">The control.</param>
        private void UpdateSelection(RoomControl control)
        {
            // Adds or removes the control so that _selected mirrors its Selected flag.
            if (control.Selected)
            {
                if (!_selected.Contains(control))
                {
                    _selected.Add(control);
                }
            }
            else if (_selected.Contains(control))
            {
                _selected.Remove(control);
            }
        }

        /// <summary>
        /// Updates info about current selection.
        /// </summary>
        private void UpdateSelectionInfo()
        {
            // Details show only for exactly one room; merging needs two or more; the tools need at
            // least one.
            groupSelectionInfo.Enabled = _selected.Count == 1;
            btnMerge.Enabled = _selected.Count > 1;
            if (_selected.Count == 1)
            {
                var info = _selected[0].Room;
                lblRoomName.Text = RoomDatabase.GetName(info.RoomName, info.Level);
                lblRoomLevel.Text = info.Level.ToString();
                lblRoomMerge.Text = info.MergeSize.ToString();
            }
            else
            {
                lblRoomName.Text = lblRoomLevel.Text = lblRoomMerge.Text = "-";
            }

            groupTools.Enabled = _selected.Count > 0;
            if (groupTools.Enabled)
            {
                // The level box takes the highest level in the selection: levels 1, 3 and 2 give
                // 3. That value must lie in the box's range of 1 to 3, as NumericUpDown rejects
                // other values with an exception.
                numUpgradeLevel.Value = _selected.Aggregate((a, b) => a.Room.Level > b.Room.Level ? a : b).Room.Level;
            }
        }

        /// <summary>
        /// Called when a room is clicked.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void Room_MouseDown(object sender, MouseEventArgs e)
        {
            // Room presses feed the same drag-arming logic as selection clicks.
            Selection_MouseDown(sender, e);
        }

        /// <summary>
        /// Called when a room is in a process of being dragged.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void Room_MouseMove(object sender, MouseEventArgs e)
        {
            // Forwarding works because the panel handlers read Cursor.Position and convert it
            // themselves, ignoring the room-relative e.Location.
            panelRooms_MouseMove(sender, e);
        }

        /// <summary>
        /// Called when a room is clicked.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void Room_MouseUp(object sender, MouseEventArgs e)
        {
            // A right click ends brush mode if it is active; otherwise it adjusts the selection
            // and opens the context menu at the cursor.
            if (e.Button == MouseButtons.Right)
            {
                if (_brushMode)
                {
                    EndBrushMode();
                    return;
                }

                // With at most one room selected, the right-clicked room becomes the only
                // selection; with several selected, the group is kept and the clicked room is
                // added to it.
                if (_selected.Count <= 1)
                {
                    foreach (var roomControl in _selected)
                    {
                        roomControl.Selected = false;
                    }

                    _selected.Clear();
                }

                var ctrl = (RoomControl) sender;
                if (!ctrl.Selected)
                {
                    ctrl.Selected = true;
                    UpdateSelection(ctrl);
                }

                // The menu items act on _selected through the shared button handlers.
                roomMenuStrip.Show(Cursor.Position);
                return;
            }

            // Any other button takes the normal click and drag-end path.
            Selection_MouseUp(sender, e);
        }

        /// <summary>
        /// Called when the panelRooms is clicked.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void panelRooms_MouseDown(object sender, MouseEventArgs e)
        {
            // A press on empty panel area arms box selection.
            BoxSelection_MouseDown(e);
        }

        /// <summary>
        /// Called when the panelRooms is in a process of being dragged.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void panelRooms_MouseMove(object sender, MouseEventArgs e)
        {
            // Box selection is checked first. The active flag is read before the call because the
            // call may switch from armed to active; only a box that was already active consumes
            // the move, so while it is merely armed a room drag or the brush ghost still update.
            if (_doingBoxSelection || _canBoxSelect)
            {
                var b = _doingBoxSelection;
                BoxSelection_MouseMove(e);
                if (b) return;
            }

            // A room drag takes precedence over moving the brush ghost.
            if (_canDrag || _dragging)
            {
                Dragging_MouseMove(e);
            }
            else if (_brushMode && _selectedBrushRoom != null)
            {
                Brush_MouseMove(e);
            }
        }

        /// <summary>
        /// Called when the panelRooms is clicked.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void panelRooms_MouseUp(object sender, MouseEventArgs e)
        {
            // An active box just ends; the selection stays as the box left it.
            if (_doingBoxSelection)
            {
                BoxSelection_MouseUp(e);
                return;
            }

            // A box that never passed its threshold is disarmed, and the release goes to
            // Dragging_MouseUp, which clears the selection when no room press is pending.
            if (_canBoxSelect)
            {
                _canBoxSelect = false;
            }

            Dragging_MouseUp(e);
        }

        /// <summary>
        /// Entry points that run this control's key handlers for key events received elsewhere.
        /// </summary>
        public void FireKeyDown(KeyEventArgs e)
        {
            LayoutEditorControl_KeyDown(this, e);
        }

        public void FireKeyUp(KeyEventArgs e)
        {
            LayoutEditorControl_KeyUp(this, e);
        }

        /// <summary>
        /// Called when a key is pressed.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="KeyEventArgs"/> instance containing the event data.</param>
        private void LayoutEditorControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Control arms multi-select clicks; Delete removes every selected room.
            if (e.KeyCode == Keys.ControlKey)
            {
                _controlKey = true;
            }
            else if (e.KeyCode == Keys.Delete)
            {
                btnRemoveRoom_Click(sender, e);
            }
        }

        /// <summary>
        /// Called when a key is released.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="KeyEventArgs"/> instance containing the event data.</param>
        private void LayoutEditorControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ControlKey)
            {
                _controlKey = false;
            }
        }

        /// <summary>
        /// Adds new room to the plan.
        /// </summary>
        /// <param name="newRoom">The new room.</param>
        private void AddRoom(RoomControl newRoom)
        {
            // The contains checks let callers pass controls already on the panel, such as the
            // brush ghost or a drag preview.
            if (!_roomControls.Contains(newRoom))
            {
                _roomControls.Add(newRoom);
            }

            if (!panelRooms.Controls.Contains(newRoom))
            {
                panelRooms.Controls.Add(newRoom);
            }

            // The JSON record is appended without a duplicate check, so the same room must not be
            // added twice.
            _roomArray.Add(newRoom.Room.JSONRoom);
            // Replaces any ghost or preview handlers with the normal room handlers, so a placed
            // ghost no longer places rooms when clicked.
            AttachRoomEvents(newRoom);
            OnPlanModified();

            // With game-like elevator placement, a new elevator with no elevator directly above
            // gets a second one below if that tile is empty and inside the grid. Placing one at
            // (10, 4) with (10, 3) and (10, 5) free adds one at (10, 5); that nested AddRoom finds
            // the elevator above and stops.
            if (newRoom.Room.RoomName == "Elevator" && cbElevatorPlacement.Checked)
            {
                var topSide = GetRoomAt(newRoom.Room.TilePosition.X, newRoom.Room.TilePosition.Y - 1);
                if (topSide == null || (topSide != null && topSide.Room.RoomName != "Elevator"))
                {
                    var bottomSide = GetRoomAt(newRoom.Room.TilePosition.X, newRoom.Room.TilePosition.Y + 1);

                    if (bottomSide == null && newRoom.Room.TilePosition.Y + 1 < _gridSize.Y)
                    {
                        var newRoom2 = new RoomControl(this);
                        newRoom2.Room = new RoomInfo(newRoom.Room.RoomName);
                        newRoom2.RoomPosition = new Point(newRoom.Room.TilePosition.X, newRoom.Room.TilePosition.Y + 1);
                        newRoom2.Room.TilePosition = newRoom2.RoomPosition;
                        newRoom2.Room.MergeSize = RoomDatabase.GetRoomMinMergeLevel(newRoom.Room.RoomName);
                        newRoom2.RoomTileSize = RoomDatabase.GetRoomGridSize(newRoom.Room.RoomName);
                        if (newRoom2.RoomTileSize.X == 3)
                        {
                            newRoom2.RoomTileSize = new Point(newRoom2.RoomTileSize.X * newRoom2.Room.MergeSize, newRoom2.RoomTileSize.Y);
                        }

                        // The nested call also runs the auto-merge step for the added elevator.
                        AddRoom(newRoom2);
                    }
                }
            }

            // Auto-merge looks at the tile just left of the room and the tile just past its right
            // edge, and merges with one same-named neighbor, preferring the left one.
            if (cbAutoMerge.Checked)
            {
                var leftSide = GetRoomAt(newRoom.Room.TilePosition.X - 1, newRoom.Room.TilePosition.Y);
                var rightSide = GetRoomAt(newRoom.Room.TilePosition.X + newRoom.RoomTileSize.X, newRoom.Room.TilePosition.Y);

                var s = new List<RoomControl> {newRoom};
                if (leftSide != null && leftSide.Room.RoomName == newRoom.Room.RoomName)
                {
                    s.Add(leftSide);
                }
                else if (rightSide != null && rightSide.Room.RoomName == newRoom.Room.RoomName)
                {
                    s.Add(rightSide);
                }

                if (s.Count > 1)
                {
                    // Errors are suppressed, so mismatched levels or sizes simply leave the rooms
                    // apart. A successful merge re-enters AddRoom with the merged room, which can
                    // merge again: rooms at columns 0-2 and 6-8 plus a new one at 3-5 end as one
                    // 9-column room if the size limit allows.
                    Merge(s, false);
                }
            }
        }

        /// <summary>
        /// Attaches the room events.
        /// </summary>
        /// <param name="control">The control.</param>
        private void AttachRoomEvents(RoomControl control)
        {
            // Clearing every MouseUp, MouseDown and MouseMove handler first keeps exactly one set
            // attached, even when a control is added again or was a ghost with its own handlers.
            ClearEvents(control, "MouseUp");
            ClearEvents(control, "MouseDown");
            ClearEvents(control, "MouseMove");
            control.MouseUp += Room_MouseUp;
            control.MouseDown += Room_MouseDown;
            control.MouseMove += Room_MouseMove;
        }

        /// <summary>
        /// Removes the room.
        /// </summary>
        /// <param name="ctr">The control.</param>
        private void RemoveRoom(RoomControl ctr)
        {
            // The control is taken off the panel and out of the room list.
            panelRooms.Controls.Remove(ctr);
            _roomControls.Remove(ctr);

            // A selected room is deselected first so _selected and the tool panels stay
            // consistent.
            if (_selected.Contains(ctr))
            {
                ctr.Selected = false;
                UpdateSelection(ctr);
                UpdateSelectionInfo();
            }

            // Only a record still inside an array is removed; JToken.Remove throws when the token
            // has no parent.
            if (ctr.Room.JSONRoom.Parent != null)
            {
                ctr.Room.JSONRoom.Remove();
            }

            // Each removal notifies on its own, so removing n rooms sends n notifications plus any
            // from the caller.
            OnPlanModified();
        }

        /// <summary>
        /// Gets the room control at the tile position.
        /// </summary>
        /// <param name="tileX">The tile x.</param>
        /// <param name="tileY">The tile y.</param>
        /// <returns></returns>
        private RoomControl GetRoomAt(int tileX, int tileY)
        {
            // Tiles outside the grid, 0.._gridSize - 1, give null. Inside, the first room whose
            // half-open span [x, x + width) by [y, y + height) holds the tile wins. Lookups use
            // Room.TilePosition, so a room being dragged is found at its last committed place.
            if (tileX < 0 || tileY < 0 || tileX >= _gridSize.X || tileY >= _gridSize.Y) return null;
            foreach (var roomControl in _roomControls)
            {
                var x = roomControl.Room.TilePosition.X;
                var y = roomControl.Room.TilePosition.Y;
                var x2 = x + roomControl.RoomTileSize.X;
                var y2 = y + roomControl.RoomTileSize.Y;

                if (tileX < x || tileY < y || tileX >= x2 || tileY >= y2) continue;

                return roomControl;
            }

            return null;
        }

        #region Control Events

        /// <summary>
        /// upgrade selected rooms to a level.
        /// </summary>
        private void btnToolUpgrade_Click(object sender, EventArgs e)
        {
            // Sets every selected room to the level in the box, which allows 1 to 3.
            var newLevel = (int) numUpgradeLevel.Value;
            foreach (var selRoom in _selected)
            {
                selRoom.Room.Level = newLevel;
                // Refresh repaints the room with its new level.
                selRoom.Refresh();
            }

            OnPlanModified();
        }

        /// <summary>
        /// Removes the selection.
        /// </summary>
        private void btnRemoveRoom_Click(object sender, EventArgs e)
        {
            // Iterates a copy because RemoveRoom takes each room out of _selected.
            foreach (var roomControl in _selected.ToArray())
            {
                RemoveRoom(roomControl);
            }

            // Runs even when nothing was selected, for example after a Delete key press.
            OnPlanModified();
        }

        /// <summary>
        /// Upgrades the selection.
        /// </summary>
        private void btnSelectionUpgrade_Click(object sender, EventArgs e)
        {
            // Raises each selected room by one level.
            foreach (var roomControl in _selected)
            {
                roomControl.Room.Level++;
                roomControl.Refresh();
            }

            // Refreshes the labels and the level box, which takes the new highest level.
            UpdateSelectionInfo();

            OnPlanModified();
        }

        /// <summary>
        /// Downgrades the selection.
        /// </summary>
        private void btnSelectionDowngrade_Click(object sender, EventArgs e)
        {
            // Lowers each selected room by one level.
            foreach (var roomControl in _selected)
            {
                roomControl.Room.Level--;
                roomControl.Refresh();
            }

            UpdateSelectionInfo();

            OnPlanModified();
        }

        /// <summary>
        /// Merges the selection.
        /// </summary>
        private void btnMerge_Click(object sender, EventArgs e)
        {
            Merge(_selected);
        }

        /// <summary>
        /// Merges started from the button or menu report rule violations in message boxes.
        /// </summary>
        private void Merge(List<RoomControl> merge)
        {
            Merge(merge, true);
        }

        /// <summary>
        /// Merges a list of rooms into one, checking in order: same row, same room name, same
        /// level, total merge size within the type's limits, and columns forming one gap-free run.
        /// The first failed rule ends the merge with nothing changed. The list must not be empty.
        /// </summary>
        private void Merge(List<RoomControl> merge, bool showErrors)
        {
            // The first room's row is the one every other room must share.
            var tileY = merge[0].Room.TilePosition.Y;
            foreach (var roomControl in merge)
            {
                if (tileY != roomControl.Room.TilePosition.Y)
                {
                    if (showErrors)
                        MessageBox.Show(this, "Unable to merge rooms on different floors!", "Info", MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                    return;
                }
            }

            var name = merge[0].Room.RoomName;
            foreach (var roomControl in merge)
            {
                if (name != roomControl.Room.RoomName)
                {
                    if (showErrors)
                        MessageBox.Show(this, "Unable to merge different rooms!", "Info", MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                    return;
                }
            }

            var upgradeLevel = merge[0].Room.Level;
            foreach (var roomControl in merge)
            {
                if (upgradeLevel != roomControl.Room.Level)
                {
                    if (showErrors)
                        MessageBox.Show(this, "Unable to merge rooms with different upgrade levels!", "Info",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            // The merged size is the sum of the parts: two size-1 rooms give 2.
            var mergeSize = 0;
            foreach (var roomControl in merge)
            {
                mergeSize += roomControl.Room.MergeSize;
            }

            var rInfo = RoomDatabase.GetInfo(name);
            // The summed size must lie between the type's MinMergeLevel and MaxLevel.
            if (mergeSize < rInfo.MinMergeLevel || mergeSize > rInfo.MaxLevel)
            {
                if (showErrors)
                    MessageBox.Show(this, "Unable to merge above maximum allowed size!", "Info", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                return;
            }

            // Each room claims MergeSize x 3 columns from its left tile; a size-1 room at column 3
            // claims 3, 4 and 5.
            var tiles = new List<Point>();
            foreach (var roomControl in merge)
            {
                for (var x = roomControl.Room.TilePosition.X; x < roomControl.Room.TilePosition.X + roomControl.Room.MergeSize * 3; x++)
                {
                    tiles.Add(new Point(x, tileY));
                }
            }

            var leftMost = merge[0].Room.TilePosition.X;
            foreach (var roomControl in merge)
            {
                if (roomControl.Room.TilePosition.X < leftMost)
                {
                    leftMost = roomControl.Room.TilePosition.X;
                }
            }

            var mergeTileSize = mergeSize * 3;
            if (mergeTileSize != tiles.Count)
            {
                if (showErrors)
                    MessageBox.Show(this, "Rooms are too far away!", "Info", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                return;
            }

            // Every column from the leftmost tile across the merged width must be claimed: size-1
            // rooms at columns 0 and 3 cover 0 to 5 and pass, while rooms at 0 and 4 claim 0-2 and
            // 4-6, leave column 3 open and fail.
            for (var x = leftMost; x < leftMost + mergeTileSize; x++)
            {
                var p = new Point(x, tileY);
                if (!tiles.Contains(p))
                {
                    if (showErrors)
                        MessageBox.Show(this, "Rooms are too far away!", "Info", MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                    return;
                }
            }

            // Copies the list first because it may be _selected itself, which RemoveRoom edits.
            foreach (var roomControl in merge.ToArray())
            {
                RemoveRoom(roomControl);
            }

            // The replacement keeps the shared level, takes the summed merge size and starts at
            // the leftmost column.
            var newMerge = new RoomControl(this);
            newMerge.Room = new RoomInfo(name);
            newMerge.Room.Level = upgradeLevel;
            newMerge.Room.MergeSize = mergeSize;
            newMerge.Room.TilePosition = new Point(leftMost, tileY);
            newMerge.RoomPosition = newMerge.Room.TilePosition;
            newMerge.RoomTileSize = RoomDatabase.GetRoomGridSize(name);

            // Width scales with the merged size; a three-column type at merge size 2 becomes 6
            // columns.
            newMerge.RoomTileSize = new Point(newMerge.RoomTileSize.X * mergeSize, newMerge.RoomTileSize.Y);

            // AddRoom writes the new record into the array and may auto-merge it further.
            AddRoom(newMerge);
        }

        #endregion

        #region PanelRooms Events

        #region Box Selection

        /// <summary>
        /// Handles the beginning of box selection.
        /// </summary>
        /// <param name="e"></param>
        private void BoxSelection_MouseDown(MouseEventArgs e)
        {
            // Records the start in panel client coordinates; nothing is drawn until the pointer
            // passes the threshold.
            if (e.Button == MouseButtons.Left)
            {
                _canBoxSelect = true;
                _boxSelectStart = panelRooms.PointToClient(Cursor.Position);
            }
        }

        /// <summary>
        /// Performs box selection if mouse position moved far enough from the beginning of point.
        /// </summary>
        /// <param name="e"></param>
        private void BoxSelection_MouseMove(MouseEventArgs e)
        {
            if (_canBoxSelect)
            {
                var mouse = panelRooms.PointToClient(Cursor.Position);
                var difMouse = new Point(mouse.X - _boxSelectStart.X, mouse.Y - _boxSelectStart.Y);
                // The threshold is one column, 132 / 3 = 44 px: a move of (30, 35) is about 46 px
                // and activates the box.
                if (Math.Sqrt(difMouse.X * difMouse.X + difMouse.Y * difMouse.Y) > _roomControlSizeUnit.X / 3)
                {
                    _canBoxSelect = false;
                    _doingBoxSelection = true;

                    // The box is anchored where the threshold was passed, not where the press
                    // happened, and this move draws nothing; the next one does.
                    _boxSelectStart = mouse;
                    return;
                }
            }
            else
            {
                if (_doingBoxSelection)
                {
                    var mp = panelRooms.PointToClient(Cursor.Position);
                    // Each later move redraws the outline and recomputes the selection.
                    DoBoxSelection(_boxSelectStart, mp);
                }
            }
        }

        /// <summary>
        /// Ends the box selection.
        /// </summary>
        /// <param name="e"></param>
        private void BoxSelection_MouseUp(MouseEventArgs e)
        {
            // The outline panels are hidden and kept for the next box, and the selection stays as
            // it is.
            if (_doingBoxSelection)
            {
                _doingBoxSelection = false;
                if (_boxSelectionPanels != null)
                {
                    foreach (var pnl in _boxSelectionPanels)
                    {
                        pnl.BringToFront();
                        pnl.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Performs the box selection.
        /// </summary>
        /// <param name="a">Start panel point.</param>
        /// <param name="b">End panel point.</param>
        private void DoBoxSelection(Point a, Point b)
        {
            // Normalizes the two corners: a = (100, 50) and b = (40, 120) give a rectangle at (40,
            // 50) sized 60 x 70.
            var topLeftPoint = new Point(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y));
            var bottomRightPoint = new Point(Math.Max(a.X, b.X), Math.Max(a.Y, b.Y));
            var mouseRect = new Rectangle(topLeftPoint, new Size(bottomRightPoint.X - topLeftPoint.X, bottomRightPoint.Y - topLeftPoint.Y));

            // The outline panels are made once and added to panelRooms, so a load clears them with
            // the other children.
            if (_boxSelectionPanels == null)
            {
                _boxSelectionPanels = new DoubleBufferedPanel[4];
                for (var i = 0; i < _boxSelectionPanels.Length; i++)
                {
                    _boxSelectionPanels[i] = new DoubleBufferedPanel();
                    panelRooms.Controls.Add(_boxSelectionPanels[i]);
                    _boxSelectionPanels[i].BackColor = Color.LightBlue;
                }
            }

            // Outline strips are 2 px thick: left, top, bottom and right edges in that order.
            var borderW = 2;
            _boxSelectionPanels[0].Location = topLeftPoint;
            _boxSelectionPanels[0].Size = new Size(borderW, mouseRect.Height);

            _boxSelectionPanels[1].Location = topLeftPoint;
            _boxSelectionPanels[1].Size = new Size(mouseRect.Width, borderW);

            _boxSelectionPanels[2].Location = new Point(topLeftPoint.X, bottomRightPoint.Y - borderW);
            _boxSelectionPanels[2].Size = new Size(mouseRect.Width, borderW);

            _boxSelectionPanels[3].Location = new Point(bottomRightPoint.X - borderW, topLeftPoint.Y);
            _boxSelectionPanels[3].Size = new Size(borderW, mouseRect.Height);

            foreach (var panel in _boxSelectionPanels)
            {
                panel.Refresh();
            }


            // The box replaces the selection: each room touching or inside the box, or containing
            // it, is selected and every other room is deselected. Room Locations and the box share
            // panel client coordinates.
            foreach (var roomControl in _roomControls)
            {
                var roomRect = new Rectangle(roomControl.Location, roomControl.Size);
                roomControl.Selected = mouseRect.IntersectsWith(roomRect) || mouseRect.Contains(roomRect) || roomRect.Contains(mouseRect);
                UpdateSelection(roomControl);
            }

            // The outline is brought above the rooms and shown.
            foreach (var pnl in _boxSelectionPanels)
            {
                pnl.BringToFront();
                pnl.Visible = true;
                pnl.Refresh();
            }

            UpdateSelectionInfo();
            panelRooms.Refresh();
        }

        #endregion

        #region Brush Mode

        /// <summary>
        /// Ends the brush mode.
        /// </summary>
        private void EndBrushMode()
        {
            // Removes the ghost, switches brush mode off and unhighlights the catalog cell; it
            // needs a brush cell to be set, which holds whenever _brushMode is true.
            if (_brushGhost != null)
            {
                panelRooms.Controls.Remove(_brushGhost);
                _brushGhost = null;
            }

            _brushMode = false;
            SetBrushPanelSelect(_selectedBrushRoom, false);
            _selectedBrushRoom = null;
        }

        private void Brush_MouseMove(MouseEventArgs e)
        {
            if (_selectedBrushRoom == null)
                return;

            // The first move after a brush is chosen creates the ghost at the cursor tile and
            // hooks its click handlers; later moves only reposition it.
            if (_brushGhost == null)
            {
                _brushGhost = CreateRoomControlAtMouse(GetRoomBrushID());
                panelRooms.Controls.Add(_brushGhost);
                _brushGhost.BringToFront();

                _brushGhost.MouseDown += _brushGhost_MouseDown;
                _brushGhost.MouseUp += _brushGhost_MouseUp;
            }
            else
            {
                var pos = PositionToTile(panelRooms.PointToClient(Cursor.Position));
                // Centers the ghost on the cursor column: with the cursor on column 10, a
                // three-column room starts at 9 and a six-column room at 7, and the position is
                // then clamped into the grid.
                pos.X = pos.X - (_brushGhost.RoomTileSize.X / 2);

                _brushGhost.RoomPosition = ClampRoomPosition(pos, _brushGhost.RoomTileSize);
            }
        }

        /// <summary>
        /// Right-clicking the ghost ends brush mode.
        /// </summary>
        private void _brushGhost_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && _brushMode)
            {
                EndBrushMode();
            }
        }

        /// <summary>
        /// Performs placement of rooms when adding room via brush mode.
        /// </summary>
        private void _brushGhost_MouseDown(object sender, MouseEventArgs e)
        {
            if (_brushMode && e.Button == MouseButtons.Left)
            {
                // Commits the ghost's on-screen tile as its stored position before AddRoom reads
                // it.
                _brushGhost.Room.TilePosition = _brushGhost.RoomPosition;
                AddRoom(_brushGhost);
                // Dropping the reference and calling the move handler at once creates a fresh
                // ghost under the cursor, so rooms can be painted with repeated clicks.
                _brushGhost = null;
                Brush_MouseMove(e);
            }
        }

        #endregion

        #region Dragging

        /// <summary>
        /// Performs dragging of rooms.
        /// </summary>
        /// <param name="e"></param>
        private void Dragging_MouseMove(MouseEventArgs e)
        {
            // Starts a drag once the cursor is more than 10 px from the press, in screen
            // coordinates.
            if (_canDrag && !_dragging)
            {
                var difMouse = new Point(Cursor.Position.X - _dragPosition.X, Cursor.Position.Y - _dragPosition.Y);
                if (Math.Sqrt(difMouse.X * difMouse.X + difMouse.Y * difMouse.Y) > 10)
                {
                    _dragging = true;
                    // With a single room selected, that room is dropped so the pressed room moves
                    // alone; with several selected, the pressed room joins them and the whole
                    // group moves.
                    if (_selected.Count == 1)
                    {
                        _selected[0].Selected = false;
                        UpdateSelection(_selected[0]);
                        _selected.Clear();
                    }

                    _dragSource.Selected = true;
                    UpdateSelection(_dragSource);
                    // The tile under the pointer becomes the reference for later steps.
                    _dragStartTile = PositionToTile(panelRooms.PointToClient(Cursor.Position));
                }
            }
            else if (_dragging)
            {
                var mousePos = panelRooms.PointToClient(Cursor.Position);
                var dif = PositionToTile(mousePos);
                // Acts only when the pointer enters a new tile, moving the selection by the tile
                // difference.
                if (dif.X != _dragStartTile.X || dif.Y != _dragStartTile.Y)
                {
                    var moveDif = new Point(dif.X - _dragStartTile.X, dif.Y - _dragStartTile.Y);
                    // The reference is updated even when the move is refused, so blocked movement
                    // is discarded instead of building up.
                    _dragStartTile = dif;
                    var canMove = true;
                    canMove = CanMoveSelection(moveDif);
                    // If the full step would leave the grid, the horizontal part alone is tried,
                    // then the vertical part: a group whose right edge is at column 26 asked to
                    // move (1, 1) moves (0, 1).
                    if (!canMove)
                    {
                        if (CanMoveSelection(new Point(moveDif.X, 0)))
                        {
                            moveDif.Y = 0;
                            canMove = true;
                        }
                        else if (CanMoveSelection(new Point(0, moveDif.Y)))
                        {
                            moveDif.X = 0;
                            canMove = true;
                        }
                    }

                    if (canMove)
                    {
                        foreach (var sel in _selected)
                        {
                            sel.BringToFront();
                            // Only RoomPosition changes here; Room.TilePosition is updated on
                            // release.
                            sel.RoomPosition = new Point(sel.RoomPosition.X + moveDif.X, sel.RoomPosition.Y + moveDif.Y);
                        }

                        OnPlanModified();
                    }
                }
            }
        }

        /// <summary>
        /// True when every selected room, shifted by moveDif, stays within the grid's columns and
        /// rows; other rooms are not considered.
        /// </summary>
        private bool CanMoveSelection(Point moveDif)
        {
            foreach (var sel in _selected)
            {
                var newPos = new Point(sel.RoomPosition.X + moveDif.X, sel.RoomPosition.Y + moveDif.Y);
                if (newPos.X < 0 || newPos.Y < 0) return false;
                if (!(newPos.X + sel.RoomTileSize.X <= _gridSize.X && newPos.Y + sel.RoomTileSize.Y <= _gridSize.Y)) return false;
            }

            return true;
        }

        private void Dragging_MouseUp(MouseEventArgs e)
        {
            // After a drag or a press on a room, copies each selected room's on-screen tile into
            // its stored tile position and resets the drag state.
            if (_dragging || _canDrag)
            {
                _dragging = false;
                _canDrag = false;
                _dragSource = null;
                foreach (var sel in _selected)
                {
                    sel.Room.TilePosition = sel.RoomPosition;
                }

                UpdateSelectionInfo();
                OnPlanModified();
            }
            else
            {
                // A release with no room press pending, such as a click on empty panel, clears the
                // selection.
                foreach (var sel in _selected)
                {
                    sel.Selected = false;
                }

                _selected.Clear();
                UpdateSelectionInfo();
            }
        }

        #endregion

        #region Drag and Drop rooms

        private void panelRooms_DragEnter(object sender, DragEventArgs e)
        {
            // Only string data, the room name sent by a catalog tile, is accepted; a preview room
            // for it is created at the cursor and shown above the others.
            if (e.Data.GetDataPresent(typeof(string)))
            {
                e.Effect = e.AllowedEffect;
                _newRoomControl = CreateRoomControlAtMouse((string) e.Data.GetData(typeof(string)));
                panelRooms.Controls.Add(_newRoomControl);
                _newRoomControl.BringToFront();
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void panelRooms_DragDrop(object sender, DragEventArgs e)
        {
            // e.Effect stays as set in DragEnter, so a drop of accepted data commits the preview's
            // current tile and adds it as a room.
            if (e.Effect == e.AllowedEffect)
            {
                _newRoomControl.Room.TilePosition = _newRoomControl.RoomPosition;
                AddRoom(_newRoomControl);
            }
        }

        private void panelRooms_DragLeave(object sender, EventArgs e)
        {
            // Leaving the panel removes the preview; entering again creates a new one.
            if (_newRoomControl != null)
            {
                panelRooms.Controls.Remove(_newRoomControl);
            }
        }

        private void panelRooms_DragOver(object sender, DragEventArgs e)
        {
            if (_newRoomControl != null)
            {
                // The preview follows the cursor tile, clamped so it stays inside the grid.
                _newRoomControl.RoomPosition = ClampRoomPosition(PositionToTile(panelRooms.PointToClient(Cursor.Position)), _newRoomControl.RoomTileSize);
            }
        }

        #endregion

        #region Context menu item clicks

        /// <summary>
        /// Called when upgrade menu is clicked.
        /// </summary>
        private void upgradeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnSelectionUpgrade_Click(sender, e);
        }

        /// <summary>
        /// Called when downgrade menu is clicked.
        /// </summary>
        private void downgradeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnSelectionDowngrade_Click(sender, e);
        }

        /// <summary>
        /// Called when merge menu is clicked.
        /// </summary>
        private void mergeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnMerge_Click(sender, e);
        }

        #endregion //context menu

        /// <summary>
        /// Called when context menu is opening.
        /// </summary>
        private void roomMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // With nothing selected the whole menu is disabled; merge needs two or more rooms.
            roomMenuStrip.Enabled = _selected.Count > 0;
            mergeToolStripMenuItem.Enabled = _selected.Count > 1;
        }

        /// <summary>
        /// Called when remove menu is clicked.
        /// </summary>
        private void removeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnRemoveRoom_Click(sender, e);
        }

        /// <summary>
        /// Upgrades to level.
        /// </summary>
        private void level1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shared by the three level items; each item's Tag holds its level as text, so the
            // Level 2 item parses to 2.
            var level = Convert.ToInt32(((ToolStripMenuItem) sender).Tag);
            foreach (var selRoom in _selected)
            {
                selRoom.Room.Level = level;
                selRoom.Refresh();
            }

            UpdateSelectionInfo();

            OnPlanModified();
        }

        #endregion

        #region Load, Save and Render

        /// <summary>
        /// Called when save plan button is clicked.
        /// </summary>
        private void btnSavePlan_Click(object sender, EventArgs e)
        {
            // Without a current file the user is asked for one.
            if (string.IsNullOrEmpty(_file))
            {
                btnSaveAs_Click(sender, e);
                return;
            }

            SaveToFile(_file);
        }

        /// <summary>
        /// Called when save as button is clicked.
        /// </summary>
        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            var dlg = new SaveFileDialog();
            dlg.Filter = "Vault plan (*.plan)|*.plan|All files (*.*)|*.*";
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                // The chosen path becomes the current file for later plain saves.
                _file = dlg.FileName;
                lblFile.Text = "File: " + _file;
                SaveToFile(_file);
            }
        }

        /// <summary>
        /// Saves to file.
        /// </summary>
        /// <param name="path">The file path.</param>
        private void SaveToFile(string path)
        {
            try
            {
                // File.Create overwrites an existing file.
                using (var stream = File.Create(path))
                {
                    using (var zip = new GZipStream(stream, CompressionMode.Compress))
                    {
                        // Only the room array is written, as UTF-8 JSON inside a gzip stream; the
                        // rest of the vault document is not part of a plan.
                        var bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(_roomArray));
                        zip.Write(bytes, 0, bytes.Length);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any I/O or serialization failure is shown in a message box rather than thrown.
                MessageBox.Show(this, "Failed to save plan: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads a plan file from disk.
        /// </summary>
        private void btnLoadPlan_Click(object sender, EventArgs e)
        {
            var d = new OpenFileDialog();
            d.Filter = "Vault plan (*.plan)|*.plan|All files (*.*)|*.*";
            if (d.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    // Reads in the reverse order of SaveToFile: gzip, then text, then JSON.
                    using (var stream = File.OpenRead(d.FileName))
                    {
                        using (var zip = new GZipStream(stream, CompressionMode.Decompress))
                        {
                            using (var sr = new StreamReader(zip))
                            {
                                // A file whose JSON is not an array fails this cast and ends in
                                // the error message.
                                var j = (JArray) JsonConvert.DeserializeObject(sr.ReadToEnd());
                                // The loaded array also replaces the rooms of a loaded vault
                                // document.
                                LoadRoomsFromJSONArray(j);
                            }
                        }
                    }

                    // The file name is kept only after the load succeeds.
                    _file = d.FileName;
                    lblFile.Text = "File: " + _file;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, "Failed to load plan: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Renders the image.
        /// </summary>
        private void btnRenderImage_Click(object sender, EventArgs e)
        {
            var save = new SaveFileDialog();
            save.Filter = "PNG (*.png)|*.png";
            if (save.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    //find vault size
                    var tl = new Point(int.MaxValue, int.MaxValue); //top left
                    var br = new Point(-1, -1); //bottom right
                    // The bounds are the smallest top-left tile and the largest right and bottom
                    // edges over all rooms.
                    foreach (var rc in _roomControls)
                    {
                        if (rc.RoomPosition.X < tl.X) tl.X = rc.RoomPosition.X;
                        if (rc.RoomPosition.Y < tl.Y) tl.Y = rc.RoomPosition.Y;

                        var rt = rc.RoomPosition.X + rc.RoomTileSize.X;
                        var rr = rc.RoomPosition.Y + rc.RoomTileSize.Y;

                        if (rt > br.X) br.X = rt;
                        if (rr > br.Y) br.Y = rr;
                    }

                    // An empty plan leaves the bounds unset and is reported as an error.
                    if (tl.X == int.MaxValue || tl.Y == int.MaxValue || br.X == -1 || br.Y == -1)
                        throw new Exception("Failed to calculate vault size.");

                    // Rendering uses scale-1 units, 44 px per column and 85 px per row.
                    var xUnit = _roomControlSizeUnit.X / 3;
                    var yUnit = _roomControlSizeUnit.Y;
                    // The image spans the bounds: from column 0 to right edge 9 and row 0 to
                    // bottom edge 3 gives 396 x 255 px.
                    var szX = (br.X - tl.X) * xUnit;
                    var szY = (br.Y - tl.Y) * yUnit;

                    //render it
                    using (var canvas = new Bitmap(szX, szY))
                    {
                        using (var g = Graphics.FromImage(canvas))
                        {
                            // Rock tiles are 132 x 85 px, and the counts round up so partial tiles
                            // at the edges are still covered: 396 x 255 px needs 3 x 3 tiles.
                            var xc = (int) Math.Ceiling(canvas.Width / (xUnit * 3f));
                            var yc = (int) Math.Ceiling(canvas.Height / (float) yUnit);
                            for (var x = 0; x < xc; x++)
                            {
                                for (var y = 0; y < yc; y++)
                                {
                                    g.DrawImage(EditorGraphics.EditorGraphics.rocks, new Rectangle(x * (xUnit * 3), y * yUnit, xUnit * 3, yUnit));
                                }
                            }


                            foreach (var rc in _roomControls)
                            {
                                // Each room is drawn into its tile span converted at 44 x 85 px
                                // per tile, with its name, level and merge size.
                                ImpostorData.RoomCatalog.RenderRoom(g,
                                    new Rectangle(rc.RoomPosition.X * xUnit, rc.RoomPosition.Y * yUnit, rc.RoomTileSize.X * xUnit,
                                        rc.RoomTileSize.Y * yUnit), rc.Room.RoomName, rc.Room.Level, rc.Room.MergeSize);
                            }

                            // Stamps the version at the top-left corner in half-transparent white,
                            // alpha 127.
                            using (var font = new Font("Arial", 10f, FontStyle.Bold))
                            using (var brush = new SolidBrush(Color.FromArgb(127, Color.White)))
                            {
                                g.DrawString("FSSE v" + RenderVersion.Major + "." + RenderVersion.Minor, font, brush, new PointF(0f, 0f));
                            }
                        }

                        // Saved as PNG whatever extension the name has.
                        canvas.Save(save.FileName, ImageFormat.Png);
                        MessageBox.Show(this, "Rendered iamge saved to: " + save.FileName, "Info", MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, "Failed to render image: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #endregion

        #region Misc

        /// <summary>
        /// Calculates the total building costs for the plan and updates the label.
        /// </summary>
        private void CalculateBuildCost()
        {
            var cost = 0;
            // Counts, per room name, the merge units already priced, so each further unit of that
            // type anywhere in the plan is priced as the next one.
            var roomMergeLevelTracker = new Dictionary<string, int>();

            foreach (var roomControl in _roomControls)
            {
                var baseMerge = 0; //to store in dictionary

                //set base merge level for pricing
                if (roomMergeLevelTracker.ContainsKey(roomControl.Room.RoomName))
                {
                    baseMerge = roomMergeLevelTracker[roomControl.Room.RoomName];
                }
                else
                {
                    roomMergeLevelTracker.Add(roomControl.Room.RoomName, baseMerge);
                }

                // Each merge unit adds a base price at the running count: a type whose first room
                // has merge size 2 and second room merge size 1 is priced at counts 0, 1 and then
                // 2.
                for (var i = 0; i < roomControl.Room.MergeSize; i++)
                {
                    cost += RoomDatabase.CalculateBaseBuildPrice(roomControl.Room.RoomName, baseMerge);
                    baseMerge++;
                }

                var roomInfo = RoomDatabase.GetInfo(roomControl.Room.RoomName);
                // Rooms missing from the database still add base prices but no upgrade cost.
                if (roomInfo == null) continue;

                // Each level above 1 adds one upgrade price: level 3 adds entries 0 and 1 of the
                // table for the room's merge size.
                for (var i = 1; i < roomControl.Room.Level; i++)
                {
                    // Types with InvariantMergeLevel fall back to the merge-size-1 table when
                    // their own size has no entry.
                    if (roomInfo.InvariantMergeLevel && !roomInfo.UpgradePrices.ContainsKey(roomControl.Room.MergeSize))
                    {
                        cost += roomInfo.UpgradePrices[1][i - 1];
                    }
                    else
                    {
                        cost += roomInfo.UpgradePrices[roomControl.Room.MergeSize][i - 1];
                    }
                }

                //save merge levels
                roomMergeLevelTracker[roomControl.Room.RoomName] = baseMerge;
            }

            //group digits by thousands
            var buildString = cost.ToString();

            var newString = string.Empty;

            var pos = 0;
            // Walks the digits right to left and puts a dot before every third one: 1234567
            // becomes 1.234.567.
            for (var index = buildString.Length - 1; index >= 0; index--)
            {
                newString = newString.Insert(0, buildString[index].ToString());
                if (++pos % 3 == 0)
                {
                    newString = newString.Insert(0, ".");
                }
            }

            // When the digit count is a multiple of three a leading dot appears, as in .123.456,
            // and is dropped here.
            if (newString.StartsWith("."))
            {
                newString = newString.Substring(1);
            }

            lblBuildCost.Text = newString;
        }


        /// <summary>
        /// Sums the merge sizes of rooms named roomID plus any named None.
        /// </summary>
        private int CalculateTotalMergeLevel(string roomID)
        {
            var curLevel = 0;
            foreach (var rect in _roomControls)
            {
                if (rect.Room.RoomName == roomID || rect.Room.RoomName == "None")
                {
                    curLevel += rect.Room.MergeSize;
                }
            }

            return curLevel;
        }

        /// <summary>
        /// Setting Checked raises CheckedChanged only when the value changes, and that handler
        /// writes the value back and calls SaveSettings.
        /// </summary>
        private void LoadSettings()
        {
            LoadCheckboxSetting(cbAutoMerge);
            LoadCheckboxSetting(cbElevatorPlacement);
        }

        private void LoadCheckboxSetting(CheckBox cb)
        {
            if (cb.Tag != null && cb.Tag is string)
            {
                // Missing keys give false.
                cb.Checked = GetSetting<bool>((string) cb.Tag);
            }
        }

        /// <summary>
        /// Converts the stored string with Convert.ChangeType: True or False become a bool, a
        /// missing key gives default(T), and a string that does not parse throws FormatException.
        /// </summary>
        private T GetSetting<T>(string name)
        {
            if (Settings.ContainsKey(name))
            {
                return (T) Convert.ChangeType(Settings[name], typeof(T));
            }

            return default(T);
        }


        /// <summary>
        /// Shared by both settings checkboxes; the sender's Tag is the settings key.
        /// </summary>
        private void cbSettingsCheckchange(object sender, EventArgs e)
        {
            var settingID = (string) ((Control) sender).Tag;
            if (Settings.ContainsKey(settingID))
            {
                // Stores the state as bool.ToString text, True or False, which GetSetting reads
                // back.
                Settings[settingID] = ((CheckBox) sender).Checked.ToString();
            }
            else
            {
                Settings.Add(settingID, ((CheckBox) sender).Checked.ToString());
            }

            if (ModificationListener != null)
            {
                // Hands the whole dictionary to the listener to be kept.
                ModificationListener.SaveSettings(Settings);
            }
        }

        #endregion
    }
}
