using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Barcodes.Barcode;

namespace Copernico
{
    public partial class FrmBarcodeSettings : Form
    {
        /// <summary>
        /// The preview's own barcode (font and settings the dialog does not show come from the
        /// shared ones), so the shared settings change only on OK.
        /// </summary>
        BarcodeControl Bc = EditorSettings.getNewBarcodeSettings();
        /// <summary>
        /// Only drawCode changes this flag; btOKBc_Click reads it.
        /// </summary>
        bool bcTextValid = true;

        /// <summary>
        /// Opens on the settings of the last barcode made (EditorSettings.barcodeSettings). The
        /// source list holds the texts and barcodes of the label, whose text the new barcode can
        /// copy.
        /// </summary>
        public FrmBarcodeSettings(Etichetta etichetta)
        {
            InitializeComponent();
            Tools.ContieniControlli(this);

            if (EditorSettings.ExtractControls)
            {
                string txtFile = "FrmBarcodeSettings.txt";
                StreamWriter sw = new StreamWriter(txtFile);
                Tools.WriteControlsNames(this.Name, sw, this);
                sw.Close();
            }

            if (!EditorSettings.UILanguage.Equals("Italiano"))
            {
                List<SdfManager.controllo> controlli = SdfManager.LeggiControlli(this.Name);
                Tools.ApplyControlsNames(this, controlli);
            }

            // Each control change redraws and copies every control into Bc, so the controls are
            // loaded from the shared settings, not from Bc.
            BarcodeControl ultimo = EditorSettings.barcodeSettings;
            cboxTipoBc.Items.AddRange(Enum.GetNames(typeof(BarcodeTypes)));
            cboxTipoBc.SelectedItem = ultimo.BarType.ToString();
            ckMostraTestoBc.Checked = ultimo.ShowText;
            ckTestoSopraBc.Checked = ultimo.TextBottomTop;
            ckControlloBc.Checked = ultimo.ShowCheck;
            ckQuietZoneBc.Checked = ultimo.ShowQuietZone;
            ckTrasparenteBc.Checked = ultimo.Transparent;
            pnlSfondoBc.BackColor = ultimo.BackColor;
            pnlColoreBc.BackColor = ultimo.TextColor;
            if (!String.IsNullOrEmpty(ultimo.BarText))
                tboxTestoBc.Text = ultimo.BarText;

            cboxSorgenteBc.Items.Add("(nessuno)");
            foreach (BaseObject bo in etichetta.getList())
            {
                if ((bo is TextObject && !(bo is FieldObject)) || (bo is BarcodeObject && !(bo is QRcodeObject)))
                    cboxSorgenteBc.Items.Add(bo.Name);
            }
            cboxSorgenteBc.SelectedIndex = 0;

            drawCode();
        }

        /// <summary>
        /// Redraws the preview from every control's current state. Text the chosen type cannot
        /// encode (e.g. letters in EAN13) leaves a message in the preview, and OK is refused until
        /// a later encode succeeds.
        /// </summary>
        private void drawCode()
        {
            Bc.BarText = tboxTestoBc.Text;
            if (cboxTipoBc.SelectedItem != null)
                Bc.BarType = (BarcodeTypes)Enum.Parse(typeof(BarcodeTypes), (string)cboxTipoBc.SelectedItem);
            Bc.ShowText = ckMostraTestoBc.Checked;
            Bc.TextBottomTop = ckTestoSopraBc.Checked;
            Bc.ShowCheck = ckControlloBc.Checked;
            Bc.ShowQuietZone = ckQuietZoneBc.Checked;
            Bc.Transparent = ckTrasparenteBc.Checked;
            Bc.BackColor = pnlSfondoBc.BackColor;
            Bc.TextColor = pnlColoreBc.BackColor;
            pnlSfondoBc.Enabled = !ckTrasparenteBc.Checked;

            Bitmap img = new Bitmap(pbAnteprimaBc.Width, pbAnteprimaBc.Height);
            Graphics g = Graphics.FromImage(img);
            g.Clear(Color.White);
            try
            {
                Bc.Draw(g, new Rectangle(10, 10, img.Width - 20, img.Height - 20));
                bcTextValid = true;
            }
            catch
            {
                g.Clear(Color.White);
                g.DrawString("Testo non valido per il tipo di codice scelto", this.Font, Brushes.Red, new RectangleF(10, 10, img.Width - 20, img.Height - 20));
                bcTextValid = false;
            }
            g.Dispose();
            if (pbAnteprimaBc.Image != null)
                pbAnteprimaBc.Image.Dispose();
            pbAnteprimaBc.Image = img;
        }

        private void impostazione_Changed(object sender, EventArgs e)
        {
            drawCode();
        }

        private void pnlSfondoBc_MouseClick(object sender, MouseEventArgs e)
        {
            if (cdBackgroundBc.ShowDialog() == DialogResult.OK)
            {
                pnlSfondoBc.BackColor = cdBackgroundBc.Color;
                drawCode();
            }
        }

        private void pnlColoreBc_MouseClick(object sender, MouseEventArgs e)
        {
            if (cdBackgroundBc.ShowDialog() == DialogResult.OK)
            {
                pnlColoreBc.BackColor = cdBackgroundBc.Color;
                drawCode();
            }
        }

        /// <summary>
        /// Stores the settings every new barcode copies (EditorSettings.getNewBarcodeSettings)
        /// and the source object, null when none is chosen, so that no earlier link is kept.
        /// </summary>
        private void btOKBc_Click(object sender, EventArgs e)
        {
            if (tboxTestoBc.Text.Trim().Equals(""))
            {
                MessageBox.Show(Tools.getMessage("ImpostaZeriBC"));
                // Setting the text raises TextChanged, which redraws and checks it again.
                tboxTestoBc.Text = "00000";
            }
            if (!bcTextValid)
            {
                MessageBox.Show("Attenzione, formato stringa non valido! modificare il testo o il tipo del Barcode!");
                return;
            }

            EditorSettings.barcodeSettings.BarText = Bc.BarText;
            EditorSettings.barcodeSettings.BarType = Bc.BarType;
            EditorSettings.barcodeSettings.ShowText = Bc.ShowText;
            EditorSettings.barcodeSettings.TextBottomTop = Bc.TextBottomTop;
            EditorSettings.barcodeSettings.ShowCheck = Bc.ShowCheck;
            EditorSettings.barcodeSettings.ShowQuietZone = Bc.ShowQuietZone;
            EditorSettings.barcodeSettings.Transparent = Bc.Transparent;
            EditorSettings.barcodeSettings.BackColor = Bc.BackColor;
            EditorSettings.barcodeSettings.TextColor = Bc.TextColor;

            if (cboxSorgenteBc.SelectedIndex > 0)
                EditorSettings.barcodeSourceObject = (string)cboxSorgenteBc.SelectedItem;
            else
                EditorSettings.barcodeSourceObject = null;

            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void btAnnullaBc_Click(object sender, EventArgs e)
        {
            // The button's DialogResult closes the dialog; this only clears the pending tool.
            EditorSettings.ObjectType = EditorSettings.ObjectTypes.NONE;
        }
    }
}
