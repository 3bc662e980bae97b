using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.IO;
using System.Text;

namespace Copernico
{
    public partial class FrmDBText : Form
    {
        #region Properties
        /// <summary>
        /// Tipo di codifica file di testo
        /// </summary>
        private EditorSettings.EncodingType tipoCodifica = EditorSettings.EncodingType.ANSI;
        /// <summary>
        /// Lunghezza file di testo
        /// </summary>
        private int maxRow = 0;
        /// <summary>
        /// Posizioni spezzature campi
        /// </summary>
        private Boolean[] checkedPoint = null;
        /// <summary>
        /// Pixels per character column in the preview, used to map between panel x and column
        /// index.
        /// </summary>
        private int interval = 0;
        /// <summary>
        /// Separatore file di testo
        /// </summary>
        private char separatore = ';';
        /// <summary>
        /// Primo passo dell'importazione in rubrica: Avanti chiude con OK e FrmRubrica apre
        /// FrmImportDataStep2
        /// </summary>
        private bool importaRubrica = false;

        #endregion Properties

        #region CostructorMethods
        /// <summary>
        /// Classe per la gestione della finestra di importazione dei file di testo.
        /// </summary>
        public FrmDBText()
        {
            InitializeComponent();
            Tools.ContieniControlli(this);

            // larghezza fissa di un carattere Courier New
            Graphics graphics = rtextFileTesto.CreateGraphics();
            // Fixed pixel width of one Courier New character in the preview. Clicks on the panel
            // and the arrow positions both convert columns to pixels with this value, so it has to
            // match the preview font.
            interval = 7;
            graphics.Dispose();

            //funzione di estrazione dei controlli della finestra
            if (Copernico.EditorSettings.ExtractControls)
            {
                // The file is written to the current working directory and is overwritten each
                // time.
                string path = "FrmDbText.txt";
                StreamWriter sw = new StreamWriter(path);
                Copernico.Tools.WriteControlsNames(this.Name, sw, this);
                sw.Close();
            }

            //modifica nomi controlli
            if (!Copernico.EditorSettings.UILanguage.Equals("Italiano"))
            {
                List<Copernico.SdfManager.controllo> lista_controlli = Copernico.SdfManager.LeggiControlli(this.Name);
                Copernico.Tools.ApplyControlsNames(this, lista_controlli);
            }
        }
        /// <summary>
        /// Finestra del file di testo da importare nella rubrica (FrmRubrica, Importa).
        /// </summary>
        public FrmDBText(bool importaRubrica) : this()
        {
            this.importaRubrica = importaRubrica;
        }
        #endregion CostructorMethods

        #region EventMethods
        /// <summary>
        /// Permette di aprire il tipo di file di testo da gestire
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.CheckFileExists = true;
            openFileDialog1.Filter = "File di testo (*.txt; *.csv)| *.txt;*.csv";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                tboxFilename.Text = openFileDialog1.FileName;
                updatePreview(true);
            }
        }
        #endregion EventMethods

        #region ClassMethods
        /// <summary>
        /// Aggiorna l'anteprima del file di testo scelto
        /// </summary>
        /// <param name="reloadfile"></param>
        private void updatePreview(Boolean reloadfile)
        {
            // With reloadfile false the file is not read again, and only the highlighting and the
            // break array are rebuilt over the current text.
            if (!tboxFilename.Text.Trim().Equals("")
               && reloadfile)
            {
                string stringa="";
                // An encoding type not listed here leaves the string empty, so the preview is
                // cleared.
                switch (tipoCodifica)
                {
                    case EditorSettings.EncodingType.UTF16:
                        stringa = File.ReadAllText(tboxFilename.Text, Encoding.Unicode);
                        break;
                    case EditorSettings.EncodingType.UNICODE_BE:
                        stringa = File.ReadAllText(tboxFilename.Text, Encoding.BigEndianUnicode);
                        break;
                    case EditorSettings.EncodingType.ANSI:
                        stringa = File.ReadAllText(tboxFilename.Text, Encoding.GetEncoding(1252));
                        break;
                    case EditorSettings.EncodingType.ASCHII:
                        stringa = File.ReadAllText(tboxFilename.Text, Encoding.ASCII);
                        break;
                    case EditorSettings.EncodingType.UTF7:
                        stringa = File.ReadAllText(tboxFilename.Text, Encoding.UTF7);
                        break;
                    case EditorSettings.EncodingType.UTF8:
                        stringa = File.ReadAllText(tboxFilename.Text, Encoding.UTF8);
                        break;
                    case EditorSettings.EncodingType.UTF32:
                        stringa = File.ReadAllText(tboxFilename.Text, Encoding.UTF32);
                        break;
                }
                // Replacing the text drops all earlier colouring, so the highlights below always
                // start from plain text.
                rtextFileTesto.ResetText();
                rtextFileTesto.Text = stringa;
            }

            try
            {
                //imposta a giallo la prima riga
                if (rbIntestazioneColonne.Checked)
                {
                    int finePrima = rtextFileTesto.Text.IndexOf("\n");
                    rtextFileTesto.Select(0, finePrima);
                    rtextFileTesto.SelectionBackColor = Color.Yellow;
                }

                Boolean go = true;
                int posFrom = 0;
                int inizio;
                while (go
                    && !(posFrom > rtextFileTesto.TextLength - 1))
                {
                    if ((inizio = rtextFileTesto.Find(separatore.ToString(), posFrom, RichTextBoxFinds.None)) != -1)
                    {
                        rtextFileTesto.Select(inizio, separatore.ToString().Length);
                        // A space has no glyph to colour, so it is marked with a red background
                        // instead of red bold text.
                        if (separatore.ToString().Equals(" "))
                            rtextFileTesto.SelectionBackColor = Color.Red;
                        else
                        {
                            rtextFileTesto.SelectionColor = Color.Red;
                            rtextFileTesto.SelectionFont = new Font(rtextFileTesto.SelectionFont.Name, rtextFileTesto.SelectionFont.Size, FontStyle.Bold);
                        }
                        // The search restarts just past each match, so the loop always advances.
                        // It ends when Find returns -1 or the start passes the last character.
                        posFrom = inizio + separatore.ToString().Length;
                    }
                    else
                        go = false;
                }

                // The arrow panel is made as wide as the text so that every column of a long line
                // can receive a break.
                pnlFreccie.Width = rtextFileTesto.PreferredSize.Width;

                //inizializza nuova sequenza di spezzature
                maxRow = 0;
                for (int cont = 0; cont < rtextFileTesto.Lines.Length; cont++)
                {
                    if (rtextFileTesto.Lines[cont].Length > maxRow)
                        maxRow = rtextFileTesto.Lines[cont].Length;
                }

                // One flag per character column of the longest line, so a break is possible at
                // indexes 0..maxRow-1. This runs on every update, including the ckFixSpaced
                // toggle, so breaks clicked earlier are always discarded. With empty text the
                // array has length 0 and every click is ignored.
                checkedPoint = new Boolean[maxRow];
            }
            catch
            {

            }
        }
        /// <summary>
        /// Sostituisce venendo cliccato il separatore del file di testo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbDotCom_Click(object sender, EventArgs e)
        {
            // The separator is set before the refresh so that the preview highlights the newly
            // chosen character. The Click event fires after the radio button is already checked.
            DefineSeparator();
            updatePreview(true);
        }
        /// <summary>
        /// Sostituisce venendo cliccato il separatore del file di testo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbDotDot_Click(object sender, EventArgs e)
        {
            DefineSeparator();
            updatePreview(true);
        }
        /// <summary>
        /// Sostituisce venendo cliccato il separatore del file di testo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbTab_Click(object sender, EventArgs e)
        {
            DefineSeparator();
            updatePreview(true);
        }
        /// <summary>
        /// Sostituisce venendo cliccato il separatore del file di testo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbCom_Click(object sender, EventArgs e)
        {
            DefineSeparator();
            updatePreview(true);
        }
        /// <summary>
        /// Sostituisce venendo cliccato il separatore del file di testo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbSpace_Click(object sender, EventArgs e)
        {
            DefineSeparator();
            updatePreview(true);
        }
        /// <summary>
        /// Sostituisce venendo cliccato il separatore del file di testo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbPipe_Click(object sender, EventArgs e)
        {
            DefineSeparator();
            updatePreview(true);
        }
        /// <summary>
        /// Sostituisce venendo cliccato il separatore del file di testo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbHi_Click(object sender, EventArgs e)
        {
            DefineSeparator();
            updatePreview(true);
        }
        /// <summary>
        /// Sostituisce venendo cliccato il separatore del file di testo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbSlash_Click(object sender, EventArgs e)
        {
            DefineSeparator();
            updatePreview(true);
        }
        /// <summary>
        /// Sostituisce venendo cliccato il separatore del file di testo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbUnder_Click(object sender, EventArgs e)
        {
            DefineSeparator();
            updatePreview(true);
        }
        /// <summary>
        /// Sostituisce venendo cliccato il separatore del file di testo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbMinus_Click(object sender, EventArgs e)
        {
            DefineSeparator();
            updatePreview(true);
        }
        /// <summary>
        /// Sostituisce venendo cliccato il separatore del file di testo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbOcto_Click(object sender, EventArgs e)
        {
            DefineSeparator();
            updatePreview(true);
        }
        /// <summary>
        /// Sostituisce venendo cliccato il separatore del file di testo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbAt_Click(object sender, EventArgs e)
        {
            DefineSeparator();
            updatePreview(true);
        }
        /// <summary>
        /// Quando viene cliccato il radio button di selezione dei dati Intestazioni
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbIntestazioneColonne_Click(object sender, EventArgs e)
        {
            // The file is reloaded so that the plain text clears the yellow header from the
            // previous choice.
            updatePreview(true);
        }
        /// <summary>
        /// Quando viene cliccato il radio button di selezione dei dati Tutti
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbTuttiDati_Click(object sender, EventArgs e)
        {
            updatePreview(true);
        }
        private void ckFixSpaced_CheckedChanged(object sender, EventArgs e)
        {
            // Separator choices do not apply to fixed-width files, which use the clicked breaks
            // instead. The text is kept, but the breaks are reset.
            gbSeparator.Enabled = !ckFixSpaced.Checked;
            if (ckFixSpaced.Checked)
            {
                pnlFreccie.BackColor = Color.LightYellow;
            }
            else
            {
                pnlFreccie.BackColor = Color.DimGray;
            }
            updatePreview(false);
        }
        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void pnlFreccie_MouseClick(object sender, MouseEventArgs e)
        {
            if (ckFixSpaced.Checked)
            {
                // Clicks less than one character width from the left edge are ignored, so no break
                // can be set before column 0. Otherwise the x position is rounded to the nearest
                // column. For example, x=24 with interval 7 gives 24/7 = 3.43, which rounds to a
                // break at column 3.
                if (e.Location.X / interval != 0)
                    checkInterval(Convert.ToInt32(Math.Round((double)e.Location.X / (double)interval)));
            }
        }
        public void checkInterval(int posizione)
        {
            if (checkedPoint != null
                && posizione < checkedPoint.Length)
            {
                // Each click toggles the break, so clicking the same column twice removes it.
                // Positions outside the array are ignored.
                checkedPoint[posizione] = !checkedPoint[posizione];
                rtextFileTesto.setLinesPosition(checkedPoint);
                rtextFileTesto.Refresh();
                pnlFreccie.Refresh();
            }
        }
        protected void pnlFreccie_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            if (ckFixSpaced.Checked)
                g.Clear(Color.LightYellow);
            else
                g.Clear(Color.DimGray);
            if (checkedPoint != null)
            {
                for (int cont = 0; cont < checkedPoint.Length; cont++)
                {
                    if (checkedPoint[cont])
                    {
                        GraphicsPath gp = new GraphicsPath();
                        // Draws a downward arrow centred on the break column: the top edge spans
                        // interval/2 = 3 px each side and the tip is at the bottom. For column 3
                        // the top runs from x=18 to x=24 and the tip is at x=21.
                        gp.AddLine(cont * interval - (interval / 2), 0, cont * interval + (interval / 2), 0);
                        gp.AddLine(cont * interval - (interval / 2), 0, cont * interval, pnlFreccie.Height - 1);
                        gp.AddLine(cont * interval + (interval / 2), 0, cont * interval, pnlFreccie.Height - 1);
                        g.DrawPath(Pens.Blue, gp);
                    }
                }
            }
            g.Dispose();
        }
        private void rtextFileTesto_HScroll(object sender, EventArgs e)
        {
            rtextFileTesto.Refresh();
            int diff = rtextFileTesto.getScrollPosition(AdvancedRichText.ScrollBarType.HorizontalScrollBar);
            // The arrow panel is shifted left by the horizontal scroll offset so that arrows stay
            // over their characters. For example, after scrolling 35 px the panel sits at x=-35,
            // and column 5 appears at the left edge.
            pnlFreccie.Location = new Point(-(diff), pnlFreccie.Location.Y);
            pnlFreccie.Refresh();
            rtextFileTesto.Refresh();
        }
        private void cboxCodifiche_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The encoding is chosen by the code-page prefix of the entry, so typed text that
            // starts with a listed number also works. Both UTF-32 entries map to the same type.
            // Text matching no prefix keeps the previous encoding.
            if (cboxCodifiche.Text.StartsWith("1200"))
                tipoCodifica = EditorSettings.EncodingType.UTF16;
            if (cboxCodifiche.Text.StartsWith("1201"))
                tipoCodifica = EditorSettings.EncodingType.UNICODE_BE;
            if (cboxCodifiche.Text.StartsWith("1252"))
                tipoCodifica = EditorSettings.EncodingType.ANSI;
            if (cboxCodifiche.Text.StartsWith("20127"))
                tipoCodifica = EditorSettings.EncodingType.ASCHII;
            if (cboxCodifiche.Text.StartsWith("65000"))
                tipoCodifica = EditorSettings.EncodingType.UTF7;
            if (cboxCodifiche.Text.StartsWith("65001"))
                tipoCodifica = EditorSettings.EncodingType.UTF8;
            if (cboxCodifiche.Text.StartsWith("65005")
                  || cboxCodifiche.Text.StartsWith("65006"))
                tipoCodifica = EditorSettings.EncodingType.UTF32;

            updatePreview(true);
        }
        private void btNext_Click(object sender, EventArgs e)
        {
            if (datiOK())    //controllo della validità dei dati iseriti
            {
                // Settings are stored before the definition window opens, and that window is not
                // shown if storing fails. This window stays open.
                if (storeSettings())
                {
                    // Importazione in rubrica: le colonne passano a FrmImportDataStep2 (FrmRubrica)
                    if (importaRubrica) { DialogResult = DialogResult.OK; return; }
                    FrmDBTextDefinition frmdefcolonne = new FrmDBTextDefinition(false);
                    frmdefcolonne.Show();
                }
            }
        }
        private Boolean datiOK()
        //funzione di verifica della validità dei dati immessi
        //restituisce true se i dati sono corretti
        {
            Boolean retvalue = false;
            //controllo url
            if (!tboxFilename.Text.Trim().Equals(""))
                retvalue = true;
            //controlla linee file
            if (rbIntestazioneColonne.Checked && rtextFileTesto.Lines.Length < 2)
            {
                MessageBox.Show(Tools.getMessage("datiOK"));
                retvalue = false;
            }

            return retvalue;
        }
        private bool storeSettings()
        //trasferisce i dati inseriti all'interno dell'oggetto EditorSettings.TxtSet
        {
            // The encoding is derived again from the combo text here because typing into the combo
            // does not raise SelectedIndexChanged. Without this, the stored encoding could differ
            // from the one shown.
            if (cboxCodifiche.Text.StartsWith("1200"))
                tipoCodifica = EditorSettings.EncodingType.UTF16;
            if (cboxCodifiche.Text.StartsWith("1201"))
                tipoCodifica = EditorSettings.EncodingType.UNICODE_BE;
            if (cboxCodifiche.Text.StartsWith("1252"))
                tipoCodifica = EditorSettings.EncodingType.ANSI;
            if (cboxCodifiche.Text.StartsWith("20127"))
                tipoCodifica = EditorSettings.EncodingType.ASCHII;
            if (cboxCodifiche.Text.StartsWith("65000"))
                tipoCodifica = EditorSettings.EncodingType.UTF7;
            if (cboxCodifiche.Text.StartsWith("65001"))
                tipoCodifica = EditorSettings.EncodingType.UTF8;
            if (cboxCodifiche.Text.StartsWith("65005")
                 || cboxCodifiche.Text.StartsWith("65006"))
                tipoCodifica = EditorSettings.EncodingType.UTF32;

            bool retvalue = true;
            try
            {
                EditorSettings.TxtSet.Filename = tboxFilename.Text;
                EditorSettings.TxtSet.Separator = separatore;
                List<int> sp = new List<int>();
                for (int cont = 0; cont < checkedPoint.Length; cont++)
                    if (checkedPoint[cont])
                        sp.Add(cont);
                EditorSettings.TxtSet.SpacesPosition = sp.ToArray();
                EditorSettings.TxtSet.isFixed = ckFixSpaced.Checked;
                EditorSettings.TxtSet.TipoCod = tipoCodifica;
                EditorSettings.TxtSet.FistRowTitle = rbIntestazioneColonne.Checked;

                //calcolo nome colonne
                List<string> nomi = new List<string>();
                if (ckFixSpaced.Checked)
                {
                    if (rbIntestazioneColonne.Checked)
                    {
                        int oldpos = 0;
                        foreach (int pos in sp)
                        {
                            // Each header name is the slice between consecutive breaks, and the
                            // last slice runs to the end of the line. With breaks [4,11] the
                            // slices are [0,4), [4,11) and [11,end), giving three names. A break
                            // past the end of the first line makes Substring throw; the catch then
                            // returns false and the next window is not opened.
                            nomi.Add(rtextFileTesto.Lines[0].Substring(oldpos, pos - oldpos).Trim());
                            oldpos = pos;
                        }
                        nomi.Add(rtextFileTesto.Lines[0].Substring(oldpos, rtextFileTesto.Lines[0].Length - oldpos).Trim());
                    }
                    else
                    {
                        for (int cont = 0; cont < (sp.Count + 1); cont++)
                            nomi.Add("Colonna" + cont);
                    }
                }
                else
                {
                    if (rbIntestazioneColonne.Checked)
                    {
                        // Split keeps empty fields, so "a;;b" gives three columns, the middle one
                        // with an empty name.
                        foreach (string nome in rtextFileTesto.Lines[0].Split(new char[] { separatore }))
                            nomi.Add(nome.Trim());
                    }
                    else
                    {
                        // Without a header, the column count comes from the first line only, and
                        // the columns are named Colonna0, Colonna1 and so on.
                        int numcol = rtextFileTesto.Lines[0].Split(new char[] { separatore }).Length;
                        for (int cont = 0; cont < numcol; cont++)
                            nomi.Add("Colonna" + cont);
                    }
                }
                EditorSettings.TxtSet.Columns = new EditorSettings.TxtColumnType[nomi.Count];
                for (int cont = 0; cont < nomi.Count; cont++)
                {
                    EditorSettings.TxtSet.Columns[cont].ColumnName = nomi[cont];
                    EditorSettings.TxtSet.Columns[cont].FileColumnName = nomi[cont];
                    // Every column starts as String, with the same name in the file and in the
                    // table.
                    EditorSettings.TxtSet.Columns[cont].Tipo = EditorSettings.TxtStringType.String;
                }
            }
            catch
            {
                retvalue = false;
            }
            return retvalue;
        }
        public void DefineSeparator()
        //definisce il separatore dei CAMPI del file CSV o di testo
        {
            // If no button is checked, the last separator is kept. The initial ';' matches
            // rbDotCom, which is checked by default.
            if (rbDotCom.Checked)
                separatore = ';';
            if (rbCom.Checked)
                separatore = ',';
            if (rbDotDot.Checked)
                separatore = ':';
            if (rbPipe.Checked)
                separatore = '|';
            if (rbHi.Checked)
                separatore = '!';
            if (rbTab.Checked)
                separatore = '\t';
            if (rbSpace.Checked)
                separatore = ' ';
            if (rbSlash.Checked)
                separatore = '/';
            if (rbUnder.Checked)
                separatore = '_';
            if (rbMinus.Checked)
                separatore = '-';
            if (rbOcto.Checked)
                separatore = '#';
            if (rbAt.Checked)
                separatore = '@';
        }
        #endregion ClassMethods
    }
}
