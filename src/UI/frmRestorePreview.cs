/*
 * Builds the form from its designer layout: two tabbed SQL editors above a read-only grid.
 */
using System.Windows.Forms;
using GalteZa.Common;

namespace GalteZa.UI
{
    public partial class frmRestorePreview : Form
    {
        public frmRestorePreview()
        {
            // Creates every control field, so no control may be used before this call.
            InitializeComponent();
        }

        private void dlDataGridViewExtender1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }
    }
}
