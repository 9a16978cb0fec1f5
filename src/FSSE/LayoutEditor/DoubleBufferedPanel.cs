using System.Windows.Forms;

namespace FSSE.LayoutEditor
{
    class DoubleBufferedPanel : Panel
    {
        public DoubleBufferedPanel()
        {
            DoubleBuffered = true;
        }
    }
}
