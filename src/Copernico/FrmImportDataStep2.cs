/*
 * Lets the user choose which columns of an external text file, described by the shared
 * EditorSettings.TxtSet settings, become address text, previews the result, and imports each data
 * line as one row of the rubrica table on a BackgroundWorker. The grid dgColonne has one checkbox
 * row per source column. The constructor and every change handler rebuild the list of ticked row
 * indices from it and call previewImport, and DoWork rebuilds the list once more when it starts.
 * When the file's first line reads "buffetti", fields are split on double quotes instead, and the
 * three cleanup checkboxes are disabled and ignored. Progress reports swap the Importa and Annulla
 * buttons, and RunWorkerCompleted puts them back.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace Copernico
{
    public partial class FrmImportDataStep2 : Form
    {
        /// <summary>
        /// Builds one grid row per source column, ticks all of them and draws the first preview, so
        /// the form opens with every column selected.
        /// </summary>
        public FrmImportDataStep2()
        {
            
            
            InitializeComponent();
            // ReportProgress and CancelAsync throw InvalidOperationException unless these two
            // flags are set, and DoWork and bt_annullaImp_Click use both.
            backgroundWorkerMain.WorkerReportsProgress = true;
            backgroundWorkerMain.WorkerSupportsCancellation = true;
            // These handlers are wired here. DoWork is wired in the designer part of the class.
            backgroundWorkerMain.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(backgroundWorkerMain_ProgressChanged);
            backgroundWorkerMain.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorkerMain_RunWorkerCompleted);
            //set header citta caption with header columns name
            for (int x = 0; x < EditorSettings.TxtSet.Columns.Length; x++)
            {
                // Row index equals column index in TxtSet.Columns, and selectedCols relies on that
                // to match a field position to its tick.
                dgColonne.Rows.Add();
                dgColonne.Rows[dgColonne.RowCount - 1].Cells["ImportedText"].Value = EditorSettings.TxtSet.Columns[x].ColumnName;
            }
            List<int> selectedCols = new List<int>();
            int ind = 0;
            foreach (DataGridViewRow row in dgColonne.Rows)
            {
                // Every row is set to true before it is read back, so for three columns
                // selectedCols ends up as [0, 1, 2].
                row.Cells["ck_add"].Value = true;
                if (Convert.ToBoolean(row.Cells["ck_add"].EditedFormattedValue))
                {
                    selectedCols.Add(ind);
                }
                ind++;
            }
            richTextBoxPreview.Text = "";
            // previewImport also enables or disables the cleanup checkboxes, depending on whether
            // the file is in buffetti format.
            previewImport(selectedCols);
        }

        void backgroundWorkerMain_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // After a cancel or a completed import Importa stays disabled, so the form runs at most
            // one import; with nothing selected it is enabled again. Only a cancel resets the bar.
            if (e.Cancelled)
            {
                MessageBox.Show("Importazione Interrotta!");
                bt_chiudi.Enabled = true;
                bt_importa.Enabled = false;
                bt_importa.Visible = true;
                bt_annullaImp.Visible = false;
                progressBar1.Value = 0;
            }
            // With nothing selected the ANNULLATO progress report has already re-enabled Importa.
            else if (!"ANNULLATO".Equals(e.Result))
            {
                MessageBox.Show("Importazione dati in rubrica effettuata!");
                bt_chiudi.Enabled = true;
                bt_chiudi.Enabled = true;
                bt_importa.Enabled = false;
                bt_importa.Visible = true;
                bt_annullaImp.Visible = false;
            }
        }

        /// <summary>
        /// A report with percentage 0 comes at the start of DoWork. It also comes with the
        /// ANNULLATO text, and for early lines of a long file whose rounded percentage is 0. For
        /// ANNULLATO both branches run, and the second undoes the first.
        /// </summary>
        void backgroundWorkerMain_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs progressArgs)
        {
            try
            {
                if (progressArgs.ProgressPercentage == 0)
                {
                    bt_chiudi.Enabled = false;
                    bt_importa.Enabled = false;
                    bt_importa.Visible = false;
                    bt_annullaImp.Visible = true;
                }
                if (String.Equals(progressArgs.UserState.ToString(), "ANNULLATO"))
                {
                    bt_chiudi.Enabled = true;
                    bt_importa.Enabled = true;
                    bt_importa.Visible = true;
                    bt_annullaImp.Visible = false;
                }
                // ProgressBar.Value throws for a value outside its 0..100 range, and the empty
                // catch then skips the label update for that report as well.
                this.progressBar1.Value = progressArgs.ProgressPercentage;
                lbreport.Text = progressArgs.UserState.ToString();
            }
            catch (Exception)
            {
            }
        }

       

        /// <summary>
        /// Runs on the worker thread. It opens the file twice, once to count lines and once to
        /// check the first line. It then walks every line, builds the address text from the
        /// selected fields, reports it and inserts it. The empty catch ends the walk on any
        /// exception, and rows already inserted stay in the table.
        /// </summary>
        private void backgroundWorkerMain_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Unboxes the argument passed by bt_importa_Click. Any other argument type throws
            // here.
            actionInfo aInfo = (actionInfo)e.Argument;
            // Percentage 0 switches the form to its running state: Chiudi and Importa are disabled
            // and Annulla is shown.
            backgroundWorkerMain.ReportProgress(0, aInfo.msg);

            // Selection is read again here, so ticks changed after the last preview still count.
            List<int> selectedCols = new List<int>();
            int ind = 0;
            foreach (DataGridViewRow row in dgColonne.Rows)
            {
                if (Convert.ToBoolean(row.Cells["ck_add"].EditedFormattedValue))
                {
                    selectedCols.Add(ind);
                }
                ind++;
            }
            // An empty selection skips the file entirely and takes the ANNULLATO path at the end.
            if (selectedCols.Count > 0)
            {
                try
                {
                    StreamReader file, file2;
                    switch (EditorSettings.TxtSet.TipoCod)
                    {
                        // Both readers use the same encoding chosen by TipoCod. ANSI maps to code
                        // page 1252, and any unlisted value falls back to Encoding.Default.
                        case EditorSettings.EncodingType.ANSI:
                            file = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.GetEncoding(1252));
                            file2 = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.GetEncoding(1252));
                            break;
                        case EditorSettings.EncodingType.ASCHII:
                            file = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.ASCII);
                            file2 = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.ASCII);
                            break;
                        case EditorSettings.EncodingType.UNICODE_BE:
                            file = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.BigEndianUnicode);
                            file2 = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.BigEndianUnicode);
                            break;
                        case EditorSettings.EncodingType.UTF16:
                            file = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.Unicode);
                            file2 = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.Unicode);
                            break;
                        case EditorSettings.EncodingType.UTF32:
                            file = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.UTF32);
                            file2 = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.UTF32);
                            break;
                        case EditorSettings.EncodingType.UTF7:
                            file = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.UTF7);
                            file2 = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.UTF7);
                            break;
                        case EditorSettings.EncodingType.UTF8:
                            file = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.UTF8);
                            file2 = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.UTF8);
                            break;
                        default:
                            file = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.Default);
                            file2 = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.Default);
                            break;
                    }
                    string line;
                    bool isTitle = false;
                    //read total rows
                    double nbrTotRows = file.ReadToEnd().Split('\n').Length;
                    Decimal totRows = Decimal.Parse(nbrTotRows.ToString());
                    //riposiziona puntatore all'inizio del file per lettura e caricamento dati
                    file.BaseStream.Seek(0, SeekOrigin.Begin);

                    int cont = 0;
                    bool interrompi = false;
                    string sql = string.Empty;

                    //controlla se si tratta di un file di rubrica esterno non standard 'buffetti'
                    string primaLinea = string.Empty;
                    // file2 is used only to fetch the first line. For an empty file primaLinea
                    // stays empty, and the file is not treated as buffetti.
                    while ((line = file2.ReadLine()) != null)
                    {
                        primaLinea = line;
                        break;
                    }
                    bool buffetti = true;
                    // The test trims and ignores case, so "  BUFFETTI " also selects buffetti
                    // mode. The marker line itself still passes through the main loop and is
                    // skipped only as the title row.
                    if (primaLinea.Trim().ToLower() != "buffetti")
                    {
                        buffetti = false;
                    }


                    // Counts data lines from 1, so the first report is 1/totRows of the total.
                    Decimal crows = 1;
                    while ((line = file.ReadLine()) != null && !interrompi)
                    {
                        // Cancellation is checked once per line. Setting e.Cancel makes
                        // RunWorkerCompleted see Cancelled, and lines already inserted are kept.
                        if (backgroundWorkerMain.CancellationPending)
                        {
                            e.Cancel = true;
                            break;
                        }
                        cont++;
                        // With FistRowTitle set, only the first line read is skipped. It does not
                        // advance crows and is not inserted.
                        if (EditorSettings.TxtSet.FistRowTitle == true && isTitle == false)
                        {
                            isTitle = true;
                        }
                        else
                        {
                            List<string[]> Vallist = new List<string[]>();
                            string[] lineSplit;
                            if (EditorSettings.TxtSet.isFixed) //se il file è a lunghezza fissa non divido ma utilizzo le larghezze preimpostate
                            {
                                // SpacesPosition holds the end offset of every field but the last,
                                // which runs to the end of the line; the fields then go through the
                                // same choice as the separated ones.
                                List<string> campi = new List<string>();
                                int inizio = 0;
                                foreach (int pos in EditorSettings.TxtSet.SpacesPosition)
                                {
                                    // With SpacesPosition {5, 12} and a 20-character line, the
                                    // fields are characters 0-4, 5-11 and 12-19, each trimmed. A
                                    // line shorter than an offset makes Substring throw, which
                                    // ends the import through the outer catch.
                                    campi.Add(line.Substring(inizio, pos - inizio).Trim());
                                    inizio = pos;
                                }
                                campi.Add(line.Substring(inizio).Trim());
                                lineSplit = campi.ToArray();
                            }
                            else
                                lineSplit = line.Split(EditorSettings.TxtSet.Separator);

                            int y = 0;
                            string importLine = string.Empty;
                            foreach (string conv in lineSplit)
                            {
                                // y is the field position. Fields past the last grid row are never
                                // selected, and selected columns a line lacks add nothing.
                                if (selectedCols.Contains(y)) //se la colonna y fa parte di quelle selezionate effettuo conversione/salvataggio in rubrica
                                {
                                    if (buffetti) //CASO FILE NON STANDARD APPOSITO buffetti
                                    {
                                        string rigaValore = string.Empty;
                                        // Buffetti fields are cut at each double quote, and every
                                        // non-empty piece is kept followed by a newline. For "Via
                                        // Roma 1""Milano" this gives Via Roma 1 and Milano on
                                        // separate lines. A field with no quote is copied
                                        // unchanged with no newline added.
                                        string[] rigaControllo = conv.Split(new string[] { "\"" }, StringSplitOptions.None);
                                        if (rigaControllo.Length > 1)
                                        {
                                            for (int cic = 0; cic < rigaControllo.Length; cic++)
                                            {
                                                if (!string.IsNullOrEmpty(rigaControllo[cic]))
                                                {
                                                    rigaValore += rigaControllo[cic] + Environment.NewLine;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            rigaValore = conv;
                                        }
                                        importLine += rigaValore;
                                    }
                                    else //FILE STANDARD
                                    {
                                        string acoCurr = conv;
                                        if (ck_eliminaPrimo.Checked)
                                        {
                                            // Quotes are removed only when the field has more than
                                            // one character, so a lone " is kept as it is.
                                            if (acoCurr.Length > 1)
                                            {
                                                acoCurr = conv.Replace("\"", "");
                                            }
                                        }
                                        if (ck_eliminaUltimo.Checked)
                                        {
                                            // Runs after quote removal: "Roma" in quotes with both
                                            // options ticked becomes Roma and then Rom.
                                            // Single-character results are kept.
                                            if (acoCurr.Length > 1)
                                            {
                                                acoCurr = acoCurr.Substring(0, acoCurr.Length - 1);
                                            }
                                        }

                                        if (!ck_accapo.Checked)
                                        {
                                            // Every selected field, even an empty one, adds a
                                            // trailing space or newline. Fields "Via" and "Roma"
                                            // give "Via Roma " with a trailing space.
                                            importLine = importLine + acoCurr + " ";
                                        }
                                        else
                                        {
                                            importLine = importLine + acoCurr + Environment.NewLine;
                                        }
                                    }
                                }
                                y++;
                            }

                            Decimal frac = totRows;

                            Decimal divi = crows / frac;
                            decimal mult = divi * 100;

                            decimal percent = Math.Round(mult, 0);
                            string fixedtesto = importLine;

                            int pval = (int)Convert.ToInt64(mult);
                            // The line's text is sent as UserState, so lbreport shows the most
                            // recent line.
                            backgroundWorkerMain.ReportProgress(pval, fixedtesto);

                            
                            // In standard mode a line is skipped only when none of its field
                            // positions is selected. In buffetti mode it is also skipped when its
                            // selected fields are empty.
                            if (!String.IsNullOrEmpty(importLine)) //EFFETTUA INSERIMENTO RIGA ESTERNA NELLA TABELLA rubrica
                            {
                                sql = " INSERT INTO rubrica (rubrica_indirizzo) VALUES(" + SQLUtility.validateSQLString(importLine) + ") ";
                                // Each data line opens and closes its own connection, so every
                                // inserted line is a separate INSERT.
                                DBManager dbm = new DBManager();
                                var conn = dbm.openConnection();
                                dbm.runInsert(conn, sql);
                                dbm.closeConnection(conn);
                            }
                            // Advanced only for lines that reach this point, which excludes the
                            // title row.
                            crows++;
                        }
                    }
                }
                catch
                {

                }
            }
            else
            {
                // Result "ANNULLATO" makes RunWorkerCompleted skip the success message. The
                // ANNULLATO report that follows re-enables Importa and Chiudi.
                MessageBox.Show("Nessun Valore selezionato!");
                e.Result = "ANNULLATO";
                backgroundWorkerMain.ReportProgress(0, "ANNULLATO");
            }
        }

        /// <summary>
        /// Argument passed to RunWorkerAsync. DoWork shows its msg field as the first progress
        /// text.
        /// </summary>
        private struct actionInfo
        {
            public int act;
            public string msg;
        }

        private void bt_importa_Click(object sender, EventArgs e)
        {
            actionInfo ainfo;
            ainfo.msg = "Avvio Importazione....";
            ainfo.act = 100;
            // Starts DoWork on a pool thread. The buttons change only when its first progress
            // report arrives.
            backgroundWorkerMain.RunWorkerAsync(ainfo);
        }

        /// <summary>
        /// Opens, counts lines and detects the buffetti format the same way DoWork does, but writes
        /// the built text into richTextBoxPreview instead of the database. It returns false if any
        /// exception is thrown, for example for a missing file, and true otherwise.
        /// </summary>
        public bool previewImport(List<int> selectedCols)
        {
            bool ret = true;
            try
            {

                StreamReader file, file2;
                switch (EditorSettings.TxtSet.TipoCod)
                {
                    case EditorSettings.EncodingType.ANSI:
                        file = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.GetEncoding(1252));
                        file2 = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.GetEncoding(1252));
                        break;
                    case EditorSettings.EncodingType.ASCHII:
                        file = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.ASCII);
                        file2 = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.ASCII);
                        break;
                    case EditorSettings.EncodingType.UNICODE_BE:
                        file = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.BigEndianUnicode);
                        file2 = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.BigEndianUnicode);
                        break;
                    case EditorSettings.EncodingType.UTF16:
                        file = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.Unicode);
                        file2 = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.Unicode);
                        break;
                    case EditorSettings.EncodingType.UTF32:
                        file = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.UTF32);
                        file2 = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.UTF32);
                        break;
                    case EditorSettings.EncodingType.UTF7:
                        file = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.UTF7);
                        file2 = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.UTF7);
                        break;
                    case EditorSettings.EncodingType.UTF8:
                        file = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.UTF8);
                        file2 = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.UTF8);
                        break;
                    default:
                        file = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.Default);
                        file2 = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.Default);
                        break;
                }
                string line;
                bool isTitle = false;
                //read total rows
                double nbrTotRows = file.ReadToEnd().Split('\n').Length;
                file.BaseStream.Seek(0, SeekOrigin.Begin);

                int cont = 0;
                bool interrompi = false;

                //controlla se si tratta di un file di rubrica esterno non standard 'buffetti'
                string primaLinea = string.Empty;
                while ((line = file2.ReadLine()) != null)
                {
                    primaLinea = line;
                    break;
                }
                bool buffetti = true;
                if (primaLinea.Trim().ToLower() != "buffetti")
                {
                    buffetti = false;
                }

                // In buffetti mode the cleanup checkboxes are disabled, matching DoWork, which
                // does not read them in that mode. Changing Enabled does not raise CheckedChanged.
                if (buffetti)
                {
                    ck_eliminaPrimo.Enabled = false;
                    ck_eliminaUltimo.Enabled = false;
                    ck_accapo.Enabled = false;
                }
                else
                {
                    // ck_eliminaUltimo becomes enabled here but stays hidden, because the designer
                    // sets Visible to false.
                    ck_eliminaPrimo.Enabled = true;
                    ck_eliminaUltimo.Enabled = true;
                    ck_accapo.Enabled = true;
                }
                // cont is tested before it is incremented, so lines read while cont is 0 through
                // 30 are used. That is up to 31 lines, with the title row among them.
                int maxVisRows = 30;
                richTextBoxPreview.Clear();
                while ((line = file.ReadLine()) != null && !interrompi)
                {
                    if (cont <= maxVisRows)
                    {
                        cont++;
                        if (EditorSettings.TxtSet.FistRowTitle == true && isTitle == false)
                        {
                            isTitle = true;
                        }
                        else
                        {
                            List<string[]> Vallist = new List<string[]>();
                            if (EditorSettings.TxtSet.isFixed) //se il file è a lunghezza fissa non divido ma utilizzo le larghezze preimpostate
                            {
                                // Fixed-width lines are shown whole here, without column selection
                                // or cleanup, while DoWork cuts them into fields.
                                this.richTextBoxPreview.Text += line + Environment.NewLine + Environment.NewLine;
                            }
                            else
                            {
                                string[] lineSplit = line.Split(EditorSettings.TxtSet.Separator);

                                int y = 0;
                                string importLine = string.Empty;
                                foreach (string conv in lineSplit)
                                {
                                    if (selectedCols.Contains(y)) //se la colonna y fa parte di quelle selezionate effettuo conversione/salvataggio in rubrica
                                    {
                                        if (buffetti) //CASO FILE NON STANDARD APPOSITO buffetti
                                        {
                                            string rigaValore = string.Empty;
                                            string[] rigaControllo = conv.Split(new string[] { "\"" }, StringSplitOptions.None);
                                            if (rigaControllo.Length > 1)
                                            {
                                                for (int cic = 0; cic < rigaControllo.Length; cic++)
                                                {
                                                    if (!string.IsNullOrEmpty(rigaControllo[cic]))
                                                    {
                                                        rigaValore += rigaControllo[cic] + Environment.NewLine;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                rigaValore = conv;
                                            }
                                            importLine += rigaValore;
                                        }
                                        else //FILE STANDARD
                                        {
                                            string acoCurr = conv;
                                            if (ck_eliminaPrimo.Checked)
                                            {
                                                if (acoCurr.Length > 1)
                                                {
                                                    acoCurr = conv.Replace("\"", "");
                                                }
                                            }
                                            if (ck_eliminaUltimo.Checked)
                                            {
                                                if (acoCurr.Length > 1)
                                                {
                                                    acoCurr = acoCurr.Substring(0, acoCurr.Length - 1);
                                                }
                                            }

                                            if (!ck_accapo.Checked)
                                            {
                                                importLine = importLine + acoCurr + " ";
                                            }
                                            else
                                            {
                                                importLine = importLine + acoCurr + Environment.NewLine;
                                            }
                                        }
                                    }
                                    y++;
                                }

                                // A blank line separates each previewed entry from the next.
                                this.richTextBoxPreview.Text += importLine + Environment.NewLine + Environment.NewLine;
                            }

                        }
                    }
                    else
                    {
                        break;
                    }
                }

            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Trims and upper-cases the value, then returns true only for TRUE, T, 1, -1, VERO, V, SI,
        /// OK, YES or Y. For example " si " gives true and "no" gives false. A null value throws on
        /// ToUpper.
        /// </summary>
        public static bool BoolParse(string value)
        {
            if (value.ToUpper().Trim().Equals("TRUE") || value.ToUpper().Trim().Equals("T") || value.ToUpper().Trim().Equals("1") || value.ToUpper().Trim().Equals("-1") || value.ToUpper().Trim().Equals("VERO") || value.ToUpper().Trim().Equals("V") || value.ToUpper().Trim().Equals("SI") || value.ToUpper().Trim().Equals("OK") || value.ToUpper().Trim().Equals("YES") || value.ToUpper().Trim().Equals("Y")) return true; else return false;
        }

        /// <summary>
        /// EditedFormattedValue includes the tick that is still being edited, so the click that
        /// fires this handler is already counted in the rebuilt selection.
        /// </summary>
        private void dgColonne_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            List<int> selectedCols = new List<int>();
            int ind = 0;
            foreach (DataGridViewRow row in dgColonne.Rows)
            {
                if (Convert.ToBoolean(row.Cells["ck_add"].EditedFormattedValue))
                {
                    selectedCols.Add(ind);
                }
                ind++;
            }
            richTextBoxPreview.Text = "";
            previewImport(selectedCols);
        }

        /// <summary>
        /// Same rebuild-and-preview as the grid handler, so the preview shows the newline-or-space
        /// choice.
        /// </summary>
        private void ck_accapo_CheckedChanged(object sender, EventArgs e)
        {
            List<int> selectedCols = new List<int>();
            int ind = 0;
            foreach (DataGridViewRow row in dgColonne.Rows)
            {
                if (Convert.ToBoolean(row.Cells["ck_add"].EditedFormattedValue))
                {
                    selectedCols.Add(ind);
                }
                ind++;
            }
            richTextBoxPreview.Text = "";
            previewImport(selectedCols);
        }
        /// <summary>
        /// Rebuilds the selection and preview so that quote removal shows in the preview.
        /// </summary>
        private void ck_eliminaPrimo_CheckedChanged(object sender, EventArgs e)
        {
            List<int> selectedCols = new List<int>();
            int ind = 0;
            foreach (DataGridViewRow row in dgColonne.Rows)
            {
                if (Convert.ToBoolean(row.Cells["ck_add"].EditedFormattedValue))
                {
                    selectedCols.Add(ind);
                }
                ind++;
            }
            richTextBoxPreview.Text = "";
            previewImport(selectedCols);
        }

        /// <summary>
        /// Rebuilds the selection and preview for the last-character option.
        /// </summary>
        private void ck_eliminaUltimo_CheckedChanged(object sender, EventArgs e)
        {
            List<int> selectedCols = new List<int>();
            int ind = 0;
            foreach (DataGridViewRow row in dgColonne.Rows)
            {
                if (Convert.ToBoolean(row.Cells["ck_add"].EditedFormattedValue))
                {
                    selectedCols.Add(ind);
                }
                ind++;
            }
            richTextBoxPreview.Text = "";
            previewImport(selectedCols);
        }

        private void bt_annullaImp_Click(object sender, EventArgs e)
        {
            // Sets CancellationPending. DoWork sees it before its next line, and the line being
            // inserted at that moment still completes.
            backgroundWorkerMain.CancelAsync();
        }

        private void bt_chiudi_Click(object sender, EventArgs e)
        {
            // Closes the form. Chiudi is disabled while an import is running.
            this.Close();
        }

    }
}
