/*
 * Sets up a counter field from a start number, a count of extra leading zeros and a text prefix.
 * Each input change rebuilds a 50-line preview. Ok copies the inputs into dati, which the caller
 * reads through getDati once the dialog closes. A given field prefills the inputs.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;

namespace Copernico
{
    public partial class FrmSceltaFieldCounter : Form
    {
        private EditorSettings.fieldDataPop dati;

        public FrmSceltaFieldCounter(int type, FieldObject field)
        {
            InitializeComponent();
            Tools.ContieniControlli(this);
            // The preview is built before the field values are loaded. Assigning those values
            // later fires the change events, which rebuild it whenever a value differs.
            AggiornaAnteprima();

            if (EditorSettings.ExtractControls)
                {
                String fileName = "FrmFieldSettings.txt";
                StreamWriter sw = new StreamWriter(fileName);
                Tools.WriteControlsNames(Name, sw, this);
                sw.Close();
                }

            if (!EditorSettings.UILanguage.Equals("Italiano"))
                {
                List <SdfManager.controllo> ctls = SdfManager.LeggiControlli(Name);
                Tools.ApplyControlsNames(this, ctls);
                }

            if (field != null)
            {
                numCounterField.Value = field.FieldSettings.counterStartFrom;
                numZeri.Value = field.FieldSettings.zeroNumber;
                tbPrefixField.Text = field.FieldSettings.preCounterString;
            }
        }

        public EditorSettings.fieldDataPop getDati()
        {
            return dati.Clone();
        }

        private void ckDataIncrement_CheckedChanged(object sender, EventArgs e)
        {
            AggiornaAnteprima();
        }

        private void AggiornaAnteprima()
        {
            decimal Inizio = numCounterField.Value;
            lstAnteprima.Items.Clear();

            // Lists 50 numbers in a row from the start value, each left-padded with '0' to
            // numZeri+1 digits. For example, start 7 with zeros 2 and prefix "A" gives A007, A008
            // and so on. Numbers wider than that width are not cut.
            for (int i = 0; i < 50; i++)
            {
                lstAnteprima.Items.Add(tbPrefixField.Text +
                    (i + Inizio).ToString().PadLeft(Convert.ToInt32(numZeri.Value + 1), '0'));
            }
        }

        private void tbPrefixField_TextChanged(object sender, EventArgs e)
        {
            AggiornaAnteprima();
        }

        private void numCounterField_ValueChanged(object sender, EventArgs e)
        {
            AggiornaAnteprima();
        }

        private void numZeri_ValueChanged(object sender, EventArgs e)
        {
            AggiornaAnteprima();
        }

        private void btOkCampi_Click(object sender, EventArgs e)
        {
            dati.type = EditorSettings.VariableFieldType.CounterType;
            Tools.confermaTesto(numCounterField);
            Tools.confermaTesto(numZeri);
            // The designer maxima of 99999999 and 5 both fit in an int, so these conversions
            // cannot overflow.
            dati.counterStartFrom = Convert.ToInt32(numCounterField.Value);
            dati.preCounterString = tbPrefixField.Text;
            dati.zeroNumber = Convert.ToInt32(numZeri.Value);
        }

        private void btAnnullaCampi_Click(object sender, EventArgs e)
        {
            // Cancel resets the shared object type to NONE.
            EditorSettings.ObjectType = EditorSettings.ObjectTypes.NONE;
        }
    }
}
