/*
 * Lets the user edit a label format held in a ProgramSettings object. The constructor copies the
 * settings into the controls and then draws the preview once. After that, each value change, and
 * the form's Shown event, goes through campo_ValueChanged to aggiornaAnteprima, which pushes every
 * field into the Previewer. Entering a numeric field makes the Previewer mark that measure.
 * Settings are written back only in btOk_Click.
 */
using System;
using System.Windows.Forms;
using Aldeza;

namespace Copernico
{
    /// <summary>
    /// Label format of a project: sheet size, margins, columns and rows with their spacing, unit,
    /// resolution, faces and a print turned by 90°. The Previewer draws the sheet and gives the
    /// size of one label, which becomes the project's size. On OK the values are written into the
    /// ProgramSettings given.
    /// </summary>
    public partial class FrmFormatoEtichetta : Form
    {
        /// <summary>
        /// Held by reference and changed only on OK; Annulla leaves it untouched.
        /// </summary>
        ProgramSettings _ps = null;
        /// <summary>
        /// Setting each Value in the constructor raises ValueChanged; while this is true
        /// campo_ValueChanged skips the redraw, so the preview is built once, at the end of
        /// loading.
        /// </summary>
        bool caricamento = true;

        public FrmFormatoEtichetta(ProgramSettings ps)
        {
            InitializeComponent();
            _ps = ps;
            // Only POLLICI selects index 1 (Pollici); any other unit shows Millimetri.
            cboxUnita.SelectedIndex = ps.MetricScale == EditorSettings.unities.POLLICI ? 1 : 0;
            // NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum and Maximum,
            // e.g. a saved width of 0 against Minimum 1.
            numLarghezzaFoglio.Value = (decimal)ps.totalWidth;
            numAltezzaFoglio.Value = (decimal)ps.totalHeight;
            numMargineSin.Value = (decimal)ps.LeftMargin;
            numMargineDes.Value = (decimal)ps.RightMargin;
            numSpaziatura.Value = (decimal)ps.Interspace;
            numInterlinea.Value = (decimal)ps.Interline;
            numColonne.Value = ps.HorizontalDivision;
            numRighe.Value = ps.VerticalDivision;
            // Matched as text against "200", "300" and "600"; any other resolution leaves no
            // selection, so the first item is chosen and int.Parse in btOk_Click always gets an
            // item.
            cboxRisoluzione.SelectedItem = ps.Resolution.ToString();
            if (cboxRisoluzione.SelectedIndex < 0)
                cboxRisoluzione.SelectedIndex = 0;
            ckFronteRetro.Checked = ps.FronteRetro;
            ckRuota90.Checked = ps.Ruota90;
            caricamento = false;
            aggiornaAnteprima();
        }

        void aggiornaAnteprima()
        {
            previewer.ScalaMetrica = cboxUnita.SelectedIndex == 1 ? EditorSettings.unities.POLLICI : EditorSettings.unities.MM;
            previewer.Larghezza = (double)numLarghezzaFoglio.Value;
            previewer.Altezza = (double)numAltezzaFoglio.Value;
            previewer.MargineSinistro = (double)numMargineSin.Value;
            previewer.MargineDestro = (double)numMargineDes.Value;
            previewer.Spaziatura = (double)numSpaziatura.Value;
            previewer.Interlinea = (double)numInterlinea.Value;
            previewer.SuddivisioniOrizzontali = (int)numColonne.Value;
            previewer.SuddivisioniVerticali = (int)numRighe.Value;
            // The label size is worked out while painting.
            previewer.Refresh();
            // "0.##" drops trailing zeros: a 70 by 37.5 mm label reads "Etichetta: 70 x 37.5 mm".
            string unita = previewer.ScalaMetrica == EditorSettings.unities.POLLICI ? " in" : " mm";
            lbDimensione.Text = "Etichetta: " + previewer.getEtichettaWidth().ToString("0.##") + " x " + previewer.getEtichettaHeight().ToString("0.##") + unita;
        }

        private void campo_ValueChanged(object sender, EventArgs e)
        {
            if (!caricamento)
                aggiornaAnteprima();
        }

        /// <summary>
        /// The preview marks the measure being typed.
        /// </summary>
        private void campo_Enter(object sender, EventArgs e)
        {
            // The Tag is set in the designer; Colonne and Righe carry NONE.
            previewer.Indicazione = (Previewer.MeasureSelect)((Control)sender).Tag;
            previewer.Refresh();
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // Each NumericUpDown is passed to Tools.confermaTesto before aggiornaAnteprima reads
            // the values again.
            foreach (Control c in Controls)
                if (c is NumericUpDown)
                    Tools.confermaTesto((NumericUpDown)c);
            aggiornaAnteprima();
            _ps.MetricScale = previewer.ScalaMetrica;
            _ps.totalWidth = previewer.Larghezza;
            _ps.totalHeight = previewer.Altezza;
            _ps.LeftMargin = previewer.MargineSinistro;
            _ps.RightMargin = previewer.MargineDestro;
            _ps.Interspace = previewer.Spaziatura;
            _ps.Interline = previewer.Interlinea;
            _ps.HorizontalDivision = previewer.SuddivisioniOrizzontali;
            _ps.VerticalDivision = previewer.SuddivisioniVerticali;
            // The project size is the single-label size the Previewer computed during the refresh
            // above.
            _ps.ProjectWidth = previewer.getEtichettaWidth();
            _ps.ProjectHeight = previewer.getEtichettaHeight();
            _ps.Resolution = int.Parse(cboxRisoluzione.SelectedItem.ToString());
            _ps.FronteRetro = ckFronteRetro.Checked;
            _ps.Ruota90 = ckRuota90.Checked;
            // Setting DialogResult closes the modal dialog with OK.
            DialogResult = DialogResult.OK;
        }
    }
}
