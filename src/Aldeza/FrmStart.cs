using System;
using System.Windows.Forms;
using Copernico;

namespace Aldeza
{
    /// <summary>SKELETON start window (issue 4).</summary>
    public partial class FrmStart : Form
    {
        public FrmStart(string[] args) { }
    }
}
