/*
 * A ListView that paints through a back buffer, cutting flicker on redraw.
 */
using System.Windows.Forms;

namespace FSSEWinSimple
{
    class DoubleBufferedListView : ListView
    {
        public DoubleBufferedListView()
        {
            DoubleBuffered = true;
        }
    }
}
