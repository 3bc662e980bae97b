using System;
using System.Data;
using System.Windows.Forms;

namespace Copernico
{
    // SKELETON (to be written)
    public class FrmInputRubrica : Form
    {
        public string testo;
        public string ReturnValue;
    }
}
