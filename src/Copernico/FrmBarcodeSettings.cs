using System;
using System.Data;
using System.Windows.Forms;

namespace Copernico
{
    // SKELETON (to be written)
    public class FrmBarcodeSettings : Form
    {
        public FrmBarcodeSettings(Etichetta etichetta) { }
    }
}
