using System;
using System.Windows.Forms;

namespace FSSEWinSimple
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // Visual styles come first: ItemDB.Load already creates the item browser.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Settings.Load();
            ItemDB.Load();
            Application.Run(new EditScreen());
        }
    }
}
