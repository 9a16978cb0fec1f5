using System.Drawing;
using System.Windows.Forms;
using FSSE.LayoutEditor.ImpostorData;
using FSSE.LayoutEditor.RoomData;

namespace FSSE.LayoutEditor
{
    /// <summary>
    /// A palette entry: a preview of one room type at level 1, inside a margin of BackColor that
    /// shows the brush highlight.
    /// </summary>
    class RoomSelectorControl : Control
    {
        private string _roomName;

        public RoomSelectorControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public string RoomName
        {
            get => _roomName;
            set
            {
                _roomName = value;
                Invalidate();
            }
        }

        protected override Size DefaultSize => new Size(100, 60);

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (RoomName == null) return;

            var rect = ClientRectangle;
            rect.Inflate(-6, -6);
            if (rect.Width > 0 && rect.Height > 0)
            {
                RoomCatalog.RenderRoom(e.Graphics, rect, RoomName, 1, RoomDatabase.GetRoomMinMergeLevel(RoomName));
            }
        }
    }
}
