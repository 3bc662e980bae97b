using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace Copernico
{
    public partial class FrmSceltaFieldDate : Form
    {
        private EditorSettings.fieldDataPop dati;

        public FrmSceltaFieldDate(int type, FieldObject field = null)
        {
            InitializeComponent();
            Tools.ContieniControlli(this);
            // The designer already checks rbDataCurrent, so no CheckedChanged fills the preview:
            // it is filled here directly.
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
                if (field.FieldSettings.useCurrentDate)
                {
                    rbDataCurrent.Checked = true;
                }
                else
                {
                    rbDataSet.Checked = true;
                    // Only a fixed date is loaded: a field on the current date may hold a default
                    // DateTime, which is below the picker's MinDate and would throw.
                    dtDataFieldSet.Value = field.FieldSettings.usedDate;
                }
                // NumericUpDown throws ArgumentOutOfRangeException outside -999 to 999; the
                // values come from this dialog, so they fit.
                numGG.Value = field.FieldSettings.addGG;
                numMM.Value = field.FieldSettings.addMM;
                numAA.Value = field.FieldSettings.addAA;
                ckDataIncrement.Checked = field.FieldSettings.dateSpread;
            }
        }

        public EditorSettings.fieldDataPop getDati()
        {
            return dati.Clone();
        }

        private void rbDataSet_CheckedChanged(object sender, EventArgs e)
        {
            dtDataFieldSet.Enabled = rbDataSet.Checked;
        }

        private void ckDataIncrement_CheckedChanged(object sender, EventArgs e)
        {
            numGG.Enabled = ckDataIncrement.Checked;
            numMM.Enabled = ckDataIncrement.Checked;
            numAA.Enabled = ckDataIncrement.Checked;
            AggiornaAnteprima();
        }

        /// <summary>
        /// Shows the date the field will print, worked out as FieldObject does: the current or the
        /// fixed date, then, with the increment on, days first, months, then years. All 50 rows
        /// show the same date.
        /// </summary>
        private void AggiornaAnteprima()
        {
            lstAnteprima.Items.Clear();

            DateTime dtCurrent = DateTime.Now;
            if (!rbDataCurrent.Checked)
            {
                dtCurrent = dtDataFieldSet.Value;
            }
            if (ckDataIncrement.Checked)
            {
                dtCurrent = dtCurrent.AddDays(Convert.ToInt32(numGG.Value));
                dtCurrent = dtCurrent.AddMonths(Convert.ToInt32(numMM.Value));
                dtCurrent = dtCurrent.AddYears(Convert.ToInt32(numAA.Value));
            }

            for (int i = 0; i < 50; i++)
            {
                lstAnteprima.Items.Add(dtCurrent.ToShortDateString());
            }
        }

        private void rbDataCurrent_CheckedChanged(object sender, EventArgs e)
        {
            AggiornaAnteprima();
        }

        private void dtDataFieldSet_ValueChanged(object sender, EventArgs e)
        {
            AggiornaAnteprima();
        }

        private void numIncremento_ValueChanged(object sender, EventArgs e)
        {
            AggiornaAnteprima();
        }

        private void numIncremento_Leave(object sender, EventArgs e)
        {
            Tools.confermaTesto((NumericUpDown)sender);
        }

        private void btOkCampi_Click(object sender, EventArgs e)
        {
            // With Enter the box typed in is not left.
            Tools.confermaTesto(numGG);
            Tools.confermaTesto(numMM);
            Tools.confermaTesto(numAA);
            dati.type = EditorSettings.VariableFieldType.DataType;
            dati.useCurrentDate = rbDataCurrent.Checked;
            // The picker value is stored even when the current date is chosen.
            dati.usedDate = dtDataFieldSet.Value;
            dati.dateSpread = ckDataIncrement.Checked;
            dati.addGG = Convert.ToInt32(numGG.Value);
            dati.addMM = Convert.ToInt32(numMM.Value);
            dati.addAA = Convert.ToInt32(numAA.Value);
        }

        private void btAnnullaCampi_Click(object sender, EventArgs e)
        {
            EditorSettings.ObjectType = EditorSettings.ObjectTypes.NONE;
        }
    }
}
