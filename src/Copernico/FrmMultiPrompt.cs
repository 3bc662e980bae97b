using System;
using System.Data;
using System.Windows.Forms;

namespace Copernico
{
    // SKELETON (to be written)
    public class FrmMultiPrompt : Form
    {
        public DataTable ResultDT;
        public FrmMultiPrompt(DataTable dt) { }
    }
}
