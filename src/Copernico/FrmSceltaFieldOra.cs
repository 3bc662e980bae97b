/*
 * Sets up a time field that uses either the current time or a fixed time chosen in the picker. The
 * 50-line preview is rebuilt when the current-time option toggles or the picker changes. Ok copies
 * the choice into dati, which the caller reads through getDati. A given field prefills the
 * controls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace Copernico
{
    public partial class FrmSceltaFieldOra : Form
    {
        private EditorSettings.fieldDataPop dati;

        public FrmSceltaFieldOra(int type, FieldObject field)
        {
            InitializeComponent();
            Tools.ContieniControlli(this);
            rbTimeCurrent.Checked = true;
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

            // Both radio buttons are set explicitly. rbTimeSet's handler then enables the picker
            // to match the stored mode.
            if (field != null)
            {
                if (field.FieldSettings.useCurrentTime)
                {
                    rbTimeCurrent.Checked = true;
                    rbTimeSet.Checked = false;
                }
                else
                {
                    rbTimeCurrent.Checked = false;
                    rbTimeSet.Checked = true;
                    dtTimeFieldSet.Value = field.FieldSettings.usedTime;
                }
            }
        }

        public EditorSettings.fieldDataPop getDati()
        {
            return dati.Clone();
        }

        private void rbTimeSet_CheckedChanged(object sender, EventArgs e)
        {
            // Only toggles the picker. The preview refresh comes from rbTimeCurrent's handler,
            // which also fires when the pair switches.
            dtTimeFieldSet.Enabled = rbTimeSet.Checked;
        }

        private void AggiornaAnteprima()
        {
            lstAnteprima.Items.Clear();
            
            for (int i = 0; i < 50; i++)
            {
                // The clock is read on each pass, so the current-time preview shows the moment of
                // the refresh and not a rising sequence. With a fixed time, all 50 lines are the
                // same.
                DateTime dtCurrent = DateTime.Now;
                
                if (!rbTimeCurrent.Checked)
                {
                    dtCurrent = dtTimeFieldSet.Value;
                }

                lstAnteprima.Items.Add(dtCurrent.ToLongTimeString());
            }
        }

        private void rbTimeCurrent_CheckedChanged(object sender, EventArgs e)
        {
            AggiornaAnteprima();
        }

        private void dtTimeFieldSet_ValueChanged(object sender, EventArgs e)
        {
            AggiornaAnteprima();
        }

        private void btOkCampi_Click(object sender, EventArgs e)
        {
            dati.type = EditorSettings.VariableFieldType.TimeType;
            dati.useCurrentTime = rbTimeCurrent.Checked;
            // The picker value is stored even when the current time is chosen. useCurrentTime
            // tells which of the two applies.
            dati.usedTime = dtTimeFieldSet.Value;
        }

        private void btAnnullaCampi_Click(object sender, EventArgs e)
        {
            EditorSettings.ObjectType = EditorSettings.ObjectTypes.NONE;
        }
    }
}
