/*
 * Small borderless help window that shows an upper-cased title and read-only text, and closes
 * itself as soon as it loses activation or focus.
 */
using System;
using System.Windows.Forms;

namespace Copernico
{
    public partial class FrmSmartHelp : Form
    {
        public FrmSmartHelp(string title, string testo)
        {
            InitializeComponent();
            lbTitolo.Text = title.ToUpper();
            tboxTesto.Text = testo;
        }

        private void FrmSmartHelp_Leave(object sender, EventArgs e)
        {
            base.Close();
        }

        private void FrmSmartHelp_Deactivate(object sender, EventArgs e)
        {
            base.Close();
        }
    }
}
