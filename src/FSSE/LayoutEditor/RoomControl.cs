using System.Drawing;
using System.Windows.Forms;
using FSSE.LayoutEditor.ImpostorData;
using FSSE.LayoutEditor.RoomData;

namespace FSSE.LayoutEditor
{
    /// <summary>
    /// One room on the editor's panel: a placed room, the brush ghost or the drop preview. Its
    /// tile size and tile position set its pixel size and place through the editor.
    /// </summary>
    class RoomControl : Control
    {
        private readonly LayoutEditorControl _editor;
        private Point _roomTileSize;
        private Point _roomPosition;
        private bool _selected;

        public RoomControl(LayoutEditorControl editor)
        {
            _editor = editor;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            // A click must not take the focus, which would scroll the panel to the room.
            SetStyle(ControlStyles.Selectable, false);
        }

        public RoomInfo Room { get; set; }

        public Point RoomTileSize
        {
            get => _roomTileSize;
            set
            {
                _roomTileSize = value;
                var size = _editor.TileToSize(value);
                Size = new Size(size.X, size.Y);
            }
        }

        /// <summary>
        /// The tile the room is shown at; Room.TilePosition is committed by the editor.
        /// </summary>
        public Point RoomPosition
        {
            get => _roomPosition;
            set
            {
                _roomPosition = value;
                Location = _editor.TileToPosition(value);
            }
        }

        public bool Selected
        {
            get => _selected;
            set
            {
                _selected = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Room == null) return;

            var rect = ClientRectangle;
            RoomCatalog.RenderRoom(e.Graphics, rect, Room.RoomName, Room.Level, Room.MergeSize);
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                e.Graphics.DrawString(RoomDatabase.GetName(Room.RoomName, Room.Level), Font, Brushes.White, rect, format);
            }

            if (Selected)
            {
                using (var fill = new SolidBrush(Color.FromArgb(80, Color.LightBlue)))
                using (var pen = new Pen(Color.LightBlue, 4))
                {
                    e.Graphics.FillRectangle(fill, rect);
                    e.Graphics.DrawRectangle(pen, 2, 2, rect.Width - 4, rect.Height - 4);
                }
            }
        }
    }
}
