using System;
using System.Data;
using System.Windows.Forms;

namespace Copernico
{
    // SKELETON (to be written)
    public class FrmSceltaFieldDate : Form
    {
        public FrmSceltaFieldDate(int type, FieldObject field = null) { }
        public EditorSettings.fieldDataPop getDati() { return new EditorSettings.fieldDataPop(); }
    }
}
