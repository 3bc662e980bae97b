using System;
using System.Data;
using System.Windows.Forms;

namespace Copernico
{
    // SKELETON (to be written)
    public class FrmPromptCommessa : Form
    {
        public DataTable ResultDT;
        public bool sep;
        public FrmPromptCommessa(DataTable dt) { }
    }
}
