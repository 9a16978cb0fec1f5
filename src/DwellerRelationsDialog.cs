using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace FSSEWinSimple
{
    /// <summary>
    /// Shows a dweller's parents (the first two ascendants, as the CSV export reads them), partner
    /// and children (the dwellers whose parents name it). Read-only.
    /// </summary>
    public partial class DwellerRelationsDialog : Form
    {
        public DwellerRelationsDialog(JToken vault, JToken dweller)
        {
            InitializeComponent();
            JArray dwellers = (JArray)vault["dwellers"]["dwellers"];
            int id = (int)dweller["serializeId"];
            JToken relations = dweller["relations"];

            Text = "Relations of " + FullName(dweller);
            AddByID(listParents, dwellers, (int)relations["ascendants"][0]);
            AddByID(listParents, dwellers, (int)relations["ascendants"][1]);
            AddByID(listPartner, dwellers, (int)relations["partner"]);
            foreach (JToken other in dwellers)
            {
                JToken parents = other["relations"]["ascendants"];
                if ((int)parents[0] == id || (int)parents[1] == id)
                {
                    listChildren.Items.Add(FullName(other));
                }
            }
        }

        private static string FullName(JToken dweller)
        {
            return (string)dweller["name"] + " " + (string)dweller["lastName"];
        }

        /// <summary>
        /// -1 means nobody. An id no dweller has any more is shown as such.
        /// </summary>
        private static void AddByID(ListBox list, JArray dwellers, int id)
        {
            if (id == -1)
            {
                return;
            }
            JToken found = dwellers.FirstOrDefault(d => (int)d["serializeId"] == id);
            list.Items.Add(found == null ? "Unknown dweller #" + id : FullName(found));
        }
    }
}
