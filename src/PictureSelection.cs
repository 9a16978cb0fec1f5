/*
 * Pairs a tag string with a flag marking a selection.
 */
using System.Drawing.Imaging;
using System.Windows.Forms;


namespace FSSEWinSimple
{
    public class PictureSelection
    {
        public string Tag;
        public bool HasSelection;
    }
}
