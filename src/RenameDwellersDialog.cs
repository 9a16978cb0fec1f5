using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using FSSE.StringReplacer;

namespace FSSEWinSimple
{
    /// <summary>
    /// Finds and replaces text in the first and last names of the dwellers it is given, in place,
    /// on OK.
    /// </summary>
    public partial class RenameDwellersDialog : Form
    {
        private List<JToken> _dwellers;

        /// <summary>
        /// How many dwellers got a new name on OK.
        /// </summary>
        public int ChangedCount { get; private set; }

        public RenameDwellersDialog(List<JToken> dwellers)
        {
            InitializeComponent();
            _dwellers = dwellers;
            lblInfo.Text = "Replaces text in the first and last names of " + dwellers.Count + " dweller(s).";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ChangedCount = new StringReplacer(tbFind.Text, tbReplace.Text).ReplaceIn(_dwellers, "name", "lastName");
            DialogResult = DialogResult.OK;
        }
    }
}
