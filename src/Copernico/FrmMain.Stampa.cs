using System;
using System.Windows.Forms;

namespace Copernico
{
    public partial class FrmMain
    {
        /// <summary>SKELETON print command (issue 7).</summary>
        public void tsStampa_Click(object sender, EventArgs e) { }
    }
}
