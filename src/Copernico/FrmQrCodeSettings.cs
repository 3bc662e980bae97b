/*
 * Dialog that edits the QR code settings (encoding mode, error correction level, version, colours
 * and text) and shows a live preview. The constructor fills the controls either from an existing
 * QRcodeObject or from defaults. Every combo, colour or text change ends in drawCode, which copies
 * the current control values into one shared encoder and renders the preview image. drawCode also
 * records in qrTextValid whether the last encode succeeded. The OK button only writes the values
 * into EditorSettings.QRCodeSettings and EditorSettings.QRCodeText while that flag is true.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using ThoughtWorks.QRCode.Codec;

namespace Copernico
{
    public partial class FrmQrCodeSettings : Form
    {
        /// <summary>
        /// One encoder instance is reused for every preview. drawCode overwrites all of its mode,
        /// correction, version and colour properties before each encode, so earlier settings do not
        /// leak into the next image.
        /// </summary>
        QRCodeEncoder QrEncoder = new QRCodeEncoder();
        /// <summary>
        /// Starts true and is overwritten by every encode attempt in drawCode. btOKQr_Click refuses
        /// to save while the most recent attempt failed.
        /// </summary>
        bool qrTextValid = true;

        public FrmQrCodeSettings(QRcodeObject encoder)
        {
            InitializeComponent();
            Tools.ContieniControlli(this);

            // Brutal code per estrarre nomi dei controlli del form
            if (EditorSettings.ExtractControls)
            {
                // The relative path puts the file in the current working directory, and
                // StreamWriter overwrites any existing file of that name on each run.
                string txtFile = "FrmQRcodeSettings.txt";
                StreamWriter sw = new StreamWriter(txtFile);
                Tools.WriteControlsNames(this.Name, sw, this);
                sw.Close();
            }

            // localizzazione
            if (!EditorSettings.UILanguage.Equals("Italiano"))
            {
                // The designer texts are in Italian. For any other UI language, the control list
                // that SdfManager reads for this form's Name is applied to the controls.
                List<SdfManager.controllo> controlli = SdfManager.LeggiControlli(this.Name);
                Tools.ApplyControlsNames(this, controlli);
            }

            if (encoder != null)
            {
                // The colours come first: every combo and text change below redraws the preview
                // with the panels' colours.
                pnlSfondoQr.BackColor = encoder.QRcode.QRBackgroundColor;
                pnlColoreQr.BackColor = encoder.QRcode.QRForegroundColor;
                // Combo index order follows the designer item order: 0 Alfanumerica, 1 Numerica, 2
                // Binaria. An enum value that has no case leaves the combo unselected.
                switch (encoder.QRcode.EncoderMode)
                {
                    case QRCodeEncoder.ENCODE_MODE.ALPHA_NUMERIC:
                        {
                            cboxCodificheQr.SelectedIndex = 0;
                            break;
                        }
                    case QRCodeEncoder.ENCODE_MODE.NUMERIC:
                        {
                            cboxCodificheQr.SelectedIndex = 1;
                            break;
                        }
                    case QRCodeEncoder.ENCODE_MODE.BYTE:
                        {
                            cboxCodificheQr.SelectedIndex = 2;
                            break;
                        }
                }
                switch (encoder.QRcode.ErrorCorrection)
                {
                    case QRCodeEncoder.ERROR_CORRECTION.L:
                        {
                            cboxCorrezioneQr.SelectedIndex = 0;
                            break;
                        }
                    case QRCodeEncoder.ERROR_CORRECTION.M:
                        {
                            cboxCorrezioneQr.SelectedIndex = 1;
                            break;
                        }
                    case QRCodeEncoder.ERROR_CORRECTION.Q:
                        {
                            cboxCorrezioneQr.SelectedIndex = 2;
                            break;
                        }
                    case QRCodeEncoder.ERROR_CORRECTION.H:
                        {
                            cboxCorrezioneQr.SelectedIndex = 3;
                            break;
                        }
                }
                // Versions 1 to 40 map to indices 0 to 39, so version 5 selects index 4, whose
                // text is "5". A version outside 1 to 40 makes this assignment throw. Until this
                // line runs, the earlier redraws see an empty version combo and use version 7.
                cboxVersioneQr.SelectedIndex = encoder.QRcode.Version - 1;
                tboxTestoQr.Text = encoder.QRcode.QRText;
            }
            else
            {
                // Selecting each index fires its SelectedIndexChanged handler, so the preview is
                // redrawn once per combo. The text box already holds "12345" from the designer, so
                // assigning the same text raises no TextChanged event.
                cboxVersioneQr.SelectedIndex = 0;
                cboxCodificheQr.SelectedIndex = 2;
                cboxCorrezioneQr.SelectedIndex = 0;
                tboxTestoQr.Text = "12345";
            }
        }

        private void tboxTestoQr_TextChanged(object sender, EventArgs e)
        {
           drawCode();
        }

        /// <summary>
        /// Encodes the text box content with the settings read from all the controls and shows the
        /// result. Whitespace-only text does nothing: the old preview and the current qrTextValid
        /// value are both kept.
        /// </summary>
        private void drawCode()
        {
            if (!tboxTestoQr.Text.Trim().Equals(""))
            {
                // The same index-to-mode mapping is used in the constructor, in
                // cboxCodificheQr_SelectedIndexChanged and in btOKQr_Click. An index of -1,
                // meaning nothing is selected, leaves the encoder's current mode unchanged.
                int selectedIndexCodific = cboxCodificheQr.SelectedIndex;
                if (selectedIndexCodific == 2)
                {
                    QrEncoder.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE;
                }
                else
                {
                    if (selectedIndexCodific == 0)
                    {
                        QrEncoder.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.ALPHA_NUMERIC;
                    }
                    else
                    {
                        if (selectedIndexCodific == 1)
                        {
                            QrEncoder.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.NUMERIC;
                        }
                    }
                }
                int selectedIndexErrcor = cboxCorrezioneQr.SelectedIndex;
                if (selectedIndexErrcor == 0)
                    QrEncoder.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.L;
                else if (selectedIndexErrcor == 1)
                    QrEncoder.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.M;
                else if (selectedIndexErrcor == 2)
                    QrEncoder.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.Q;
                else if (selectedIndexErrcor == 3)
                    QrEncoder.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.H;
                // Falls back to version 7 only when the version combo has no selection, which can
                // happen during the constructor's early redraws. Otherwise the item text ("1" to
                // "40") is parsed.
                int selectedIndexVersion = 7;
                if (!cboxVersioneQr.Text.Trim().Equals(""))
                    selectedIndexVersion = Convert.ToInt16(cboxVersioneQr.Text);
                QrEncoder.QRCodeVersion = selectedIndexVersion;
                QrEncoder.QRCodeBackgroundColor = pnlSfondoQr.BackColor;
                QrEncoder.QRCodeForegroundColor = pnlColoreQr.BackColor;

                // Disegna il codice
                Image img;
                string toWrite = tboxTestoQr.Text;

                try
                {
                    img = QrEncoder.Encode(toWrite);
                    // Resizing the picture box to the image lets the AutoScroll on panel2 show
                    // scrollbars when the code is larger than the visible area.
                    pbAnteprimaQr.Size = img.Size;
                    pbAnteprimaQr.BackgroundImage = img;
                    qrTextValid = true;
                }
                catch
                {
                    // Any exception from Encode, for example text that does not fit the chosen
                    // mode, version and correction level, lands here. The preview keeps the
                    // previous image, and OK is blocked until a later encode succeeds.
                    MessageBox.Show(Tools.getMessage("FormatoStringaBC"));
                    qrTextValid = false;
                }
            }
        }
        private void FrmQrCodeSettings_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets the mode directly and then calls drawCode, which derives the same mode again from
        /// the same index before encoding.
        /// </summary>
        private void cboxCodificheQr_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedIndex = cboxCodificheQr.SelectedIndex;
            if (selectedIndex == 2)
            {
                QrEncoder.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE;
            }
            else
            {
                if (selectedIndex == 0)
                {
                    QrEncoder.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.ALPHA_NUMERIC;
                }
                else
                {
                    if (selectedIndex == 1)
                    {
                        QrEncoder.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.NUMERIC;
                    }
                }
            }

            drawCode();
        }

        private void cboxCorrezioneQr_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedIndex = cboxCorrezioneQr.SelectedIndex;
            if (selectedIndex == 0)
                QrEncoder.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.L;
            else if (selectedIndex == 1)
                QrEncoder.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.M;
            else if (selectedIndex == 2)
                QrEncoder.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.Q;
            else if (selectedIndex == 3)
                QrEncoder.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.H;

            drawCode();
        }

        private void cboxVersioneQr_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo is a DropDownList, so Text is always one of the items "1" to "40" while an
            // item is selected.
            int selectedIndex = Convert.ToInt16(cboxVersioneQr.Text);
            QrEncoder.QRCodeVersion = selectedIndex;
            drawCode();
        }

        private void pnlSfondoQr_MouseClick(object sender, MouseEventArgs e)
        {
            // Both colour panels share this one ColorDialog, so it opens with whichever colour was
            // picked last. Cancelling leaves both the panel and the preview unchanged.
            if (cdBackgroundQr.ShowDialog() == DialogResult.OK)
            {
                pnlSfondoQr.BackColor = cdBackgroundQr.Color;
                drawCode();
            }
        }

        private void pnlColoreQr_MouseClick(object sender, MouseEventArgs e)
        {
            if (cdBackgroundQr.ShowDialog() == DialogResult.OK)
            {
                pnlColoreQr.BackColor = cdBackgroundQr.Color;
                drawCode();
            }
        }

        private void btOKQr_Click(object sender, EventArgs e)
        {
            if (qrTextValid)
            {
                // Runs only after the validity check has passed. Setting "00000" fires
                // TextChanged, so drawCode encodes it before the settings below are saved. The
                // result of that encode does not affect this save.
                if (tboxTestoQr.Text.Trim().Equals(""))
                {
                    MessageBox.Show(Tools.getMessage("ImpostaZeriBC"));
                    tboxTestoQr.Text = "00000";
                }

                // The panel BackColor values are the only place the chosen colours are kept. They
                // are read here, just as drawCode reads them.
                EditorSettings.QRCodeSettings.QRCodeBackgroundColor = pnlSfondoQr.BackColor;
                EditorSettings.QRCodeSettings.QRCodeForegroundColor = pnlColoreQr.BackColor;

                int selectedIndexCodific = cboxCodificheQr.SelectedIndex;
                if (selectedIndexCodific == 2)
                {
                    EditorSettings.QRCodeSettings.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE;
                }
                else
                {
                    if (selectedIndexCodific == 0)
                    {
                        EditorSettings.QRCodeSettings.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.ALPHA_NUMERIC;
                    }
                    else
                    {
                        if (selectedIndexCodific == 1)
                        {
                            EditorSettings.QRCodeSettings.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.NUMERIC;
                        }
                    }
                }

                int selectedIndexErrcor = cboxCorrezioneQr.SelectedIndex;
                if (selectedIndexErrcor == 0)
                    EditorSettings.QRCodeSettings.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.L;
                else if (selectedIndexErrcor == 1)
                    EditorSettings.QRCodeSettings.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.M;
                else if (selectedIndexErrcor == 2)
                    EditorSettings.QRCodeSettings.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.Q;
                else if (selectedIndexErrcor == 3)
                    EditorSettings.QRCodeSettings.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.H;

                // The version is parsed from the combo text, so "12" is stored as 12.
                EditorSettings.QRCodeSettings.QRCodeVersion = Convert.ToInt16(cboxVersioneQr.Text);

                // The saved text is trimmed, while drawCode encodes the text exactly as typed.
                // Leading or trailing spaces therefore appear in the preview but not in the stored
                // text.
                EditorSettings.QRCodeText = tboxTestoQr.Text.Trim();
                // The dialog result is set before closing, so a caller using ShowDialog receives
                // OK.
                this.DialogResult = DialogResult.OK;
                base.Close();
            }
            else
            {
                // Shown when the last encode failed. The form stays open and nothing is saved.
                MessageBox.Show("Attenzione, formato stringa non valido! modificare formato del Qr code!");
            }
        }

        private void btAnnullaQr_Click(object sender, EventArgs e)
        {
            // The designer gives this button DialogResult.Cancel, so the modal dialog closes after
            // this handler runs. Only the object type is reset, and no QR setting is written.
            EditorSettings.ObjectType = EditorSettings.ObjectTypes.NONE;
        }
    }
}
