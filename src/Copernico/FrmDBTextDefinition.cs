/*
 * Lets the user give each column of a delimited or fixed-width text file a name and a type, build
 * filter conditions on those columns, confirm them as filter strings with print quantities,
 * preview matching lines and save everything into EditorSettings.TxtSet. The constructor fills
 * dgColonne from the settings columns, and enableFilter (through btAccetta or the constructor)
 * copies the chosen types back and unlocks the filter controls. Each dgFiltri row's field combo
 * holds "Name (Type)", which drives the condition list through UpdateFilter and getFiltri.
 * ottieniRigaFiltro turns the grid into a "campo, condizione, valore, giunzione; " string that
 * verificaFiltro parses back to test each line read by getFilteredRows or CompileTableData. The
 * correggendo flag is shared by both editable grids to stop a value correction from re-entering
 * its own CellValueChanged handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Barcodes;

namespace Copernico
{
    public partial class FrmDBTextDefinition : Form
    {
        /// <summary>
        /// Vero mentre un valore digitato viene corretto: sotto Mono la cella rilancia
        /// CellValueChanged anche quando il testo corretto e' uguale, e la correzione non finirebbe.
        /// </summary>
        private bool correggendo = false;

        /// <summary>
        /// Grid row i is filled from settings column i in the same order; enableFilter,
        /// getFilteredRows and CompileTableData all rely on that index match between dgColonne and
        /// TxtSet.Columns.
        /// </summary>
        public FrmDBTextDefinition(bool justConfiured)
        {
            InitializeComponent();
            Tools.ContieniControlli(this);

            for (int i = 0; i < EditorSettings.TxtSet.Columns.Length; i++)
            {
                dgColonne.Rows.Add();
                dgColonne.Rows[dgColonne.RowCount - 1].Cells["FieldFile"].Value = EditorSettings.TxtSet.Columns[i].FileColumnName;
                dgColonne.Rows[dgColonne.RowCount - 1].Cells["FieldName"].Value = EditorSettings.TxtSet.Columns[i].ColumnName;
                // The enum name must equal one of the FieldType combo items (String, Integer,
                // Double, Currency, Date, Boolean), which are the same names switched on in
                // CompileTableData.
                dgColonne.Rows[dgColonne.RowCount - 1].Cells["FieldType"].Value =
                    EditorSettings.TxtSet.Columns[i].Tipo.ToString();
              
            }

            if (justConfiured)
            {
                // Unlocks the filter controls first, so the saved filters below land in an enabled
                // grid; the types it writes back come from the same settings and are unchanged.
                enableFilter();

                // With the handler attached, setting PromptStampe would run UpdateValueQnt, which
                // overwrites the quantity just loaded ("Prompt" when ticked, null when not), and
                // setting Qnt would trigger the quantity correction.
                dgQntStampe.CellValueChanged -= new System.Windows.Forms.DataGridViewCellEventHandler(dgQntStampe_CellValueChanged);
                for (int i = 0; i < EditorSettings.TxtSet.filtri.Length; i++)
                {


                    dgQntStampe.Rows.Add();
                    dgQntStampe.Rows[dgQntStampe.RowCount - 1].Cells["FilterString"].Value = EditorSettings.TxtSet.filtri[i].definizioni;
                    
                    // A filter saved with Prompt ticked has qnt 0 (see btSalva_Click), so it
                    // reloads as 0 next to a ticked Prompt box.
                    dgQntStampe.Rows[dgQntStampe.RowCount - 1].Cells["Qnt"].Value =
                        EditorSettings.TxtSet.filtri[i].qnt;
                    dgQntStampe.Rows[dgQntStampe.RowCount - 1].Cells["PromptStampe"].Value =
                        EditorSettings.TxtSet.filtri[i].prompt;
                    
                }
                // Reattached only after loading, so only the user's own edits go through the
                // Prompt and quantity logic.
                dgQntStampe.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(dgQntStampe_CellValueChanged);

            }

            // The relative path puts the control-name list in the current working directory.
            if (EditorSettings.ExtractControls)
            {
                string fileDest = "FrmDbTextDefinition.txt";
                // apro e dispongo file
                System.IO.StreamWriter sw = new System.IO.StreamWriter(fileDest);
                // scrivo le righe
                Tools.WriteControlsNames(this.Name, sw, this);
                // chiudo il file
                sw.Close();
            }

            // The designer texts are the Italian ones; any other language replaces them with the
            // texts read for this form's Name.
            if (!EditorSettings.UILanguage.Equals("Italiano"))
            {
                List<SdfManager.controllo> controlli = SdfManager.LeggiControlli(this.Name);

                Tools.ApplyControlsNames(this, controlli);


            } //applico il translator



        }

        /// <summary>
        /// Closes without touching filtri; column types already copied into the settings by
        /// enableFilter stay copied.
        /// </summary>
        private void btClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btDel_Click(object sender, EventArgs e)
        {
            if (dgFiltri.SelectedRows.Count > 0)
            {

            }
        }

        /// <summary>
        /// Appends one blank condition row to dgFiltri.
        /// </summary>
        private void btAdd_Click(object sender, EventArgs e)
        {
            addFIlterRow();
        }

        

        /// <summary>
        /// Appends a condition row whose field combo lists every dgColonne row as "Name (Type)",
        /// selects the first, leaves Prompt unticked and the junction empty, then loads the
        /// condition list for that type. The previous last row gets "AND" if it had no junction, so
        /// only the final row ever lacks one.
        /// </summary>
        private void addFIlterRow()
        {

            // Column 4 is Junction; an earlier row left blank is chained with "AND" so the
            // serialized filter has a junction between every pair of conditions.
            if (dgFiltri.RowCount > 0 && (dgFiltri.Rows[dgFiltri.RowCount - 1].Cells[4].Value == null
                || dgFiltri.Rows[dgFiltri.RowCount - 1].Cells[4].Value.ToString().Equals("")))
                dgFiltri.Rows[dgFiltri.RowCount - 1].Cells[4].Value = "AND";
            dgFiltri.Rows.Add();
            
            
            // The "Name (Type)" text is the contract used later: UpdateFilter and
            // dgFiltri_CellValueChanged read the type between the parentheses, ottieniRigaFiltro
            // keeps the part before "(". Every FieldName cell needs a value here, since ToString
            // is called on it.
            string[] FldItems = new string[dgColonne.RowCount];
            for (int i = 0; i < dgColonne.RowCount; i++)
                FldItems[i] = dgColonne.Rows[i].Cells["FieldName"].Value.ToString() + " (" +
                    dgColonne.Rows[i].Cells["FieldType"].Value + ")";


            DataGridViewComboBoxCell cellaCampo = (DataGridViewComboBoxCell)dgFiltri.Rows[dgFiltri.RowCount - 1].Cells[0];
            cellaCampo.Items.Clear();
            cellaCampo.Items.AddRange(FldItems);
            // Items[0] needs at least one column in dgColonne; with none the index is out of
            // range.
            string primoCampo = cellaCampo.Items[0].ToString();
            cellaCampo.Value = primoCampo;

            // False matches the value cell's ReadOnly (false), so the Prompt check in
            // dgFiltri_CellValueChanged does not fire; "" marks this row as the last in the chain.
            dgFiltri.Rows[dgFiltri.RowCount - 1].Cells[3].Value = false; // colonna prompt
            dgFiltri.Rows[dgFiltri.RowCount - 1].Cells[4].Value = ""; //colonna giuntura


            // Loads the conditions for the first field's type and resets the value cell through
            // UpdateValue.
            UpdateFilter(dgFiltri.RowCount - 1);
            // Sotto Mono la cella corrente e' gia' in modifica con l'elenco vuoto: lo si ricarica.
            dgFiltri.RefreshEdit();
            
            
        }
        /// <summary>
        /// Returns the condition labels offered for a column type. verificaFiltro and btEditFilter
        /// compare these labels as text, so a label changed here must be changed there too. An
        /// unknown type gives an empty array. Labels differ per type: "Diversa da" for String and
        /// Date but "Diverso da" for Boolean, "Prima di"/"Dopo di" for String but "Prima del"/"Dopo
        /// il" for Date.
        /// </summary>
        private string[] getFiltri(string tipo)
        {
            List<string> filtri = new List<string>();

            if (tipo.Equals("String"))
            {
                filtri.Add("Uguale a");
                filtri.Add("Diversa da");
                filtri.Add("Contiene");
                filtri.Add("Non contiene");
                filtri.Add("Inizia con");
                filtri.Add("Non inizia con");
                filtri.Add("Finisce con");
                filtri.Add("Non finisce con");
                filtri.Add("Prima di");
                filtri.Add("Dopo di");
            }

            // The numeric operators carry spaces on both sides; they are saved with them (" > , ")
            // and every reader trims before comparing, so " > " still matches ">".
            if (tipo.Equals("Integer") || tipo.Equals("Currency") || tipo.Equals("Double"))
            {
                filtri.Add(" = ");
                filtri.Add(" < ");
                filtri.Add(" > ");
                filtri.Add(" <> ");
                filtri.Add(" <= ");
                filtri.Add(" >= ");
            }

            if (tipo.Equals("Boolean"))
            {
                filtri.Add("Uguale a");
                filtri.Add("Diverso da");
            }

            if (tipo.Equals("Date"))
            {
                filtri.Add("Uguale a");
                filtri.Add("Diversa da");
                filtri.Add("Prima del");
                filtri.Add("Dopo il");
            }


            return filtri.ToArray();
        }

        /// <summary>
        /// Reacts to three columns: 0 (field) reloads the conditions and resets the value, 2
        /// (value) is corrected to the field's type, 3 (Prompt) switches the value cell between
        /// "Prompt" and editable.
        /// </summary>
        private void dgFiltri_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

            if (dgFiltri.RowCount > 0)
            {
                if (e.ColumnIndex == 0)// cambia la colonna a cui applicare il filtro
                {

                    UpdateFilter(e.RowIndex);
                }

                // Writing the corrected text back into column 2 raises this event again;
                // correggendo makes that nested call skip the correction instead of repeating it.
                if (e.ColumnIndex == 2 && dgFiltri.Rows[e.RowIndex].Cells[2].Value != null && !correggendo)// controlla la validità del campo
                {
                    correggendo = true;
                    // A ticked Prompt means the cell holds the literal "Prompt" from UpdateValue,
                    // which must not go through numeric or date correction.
                    if(dgFiltri.Rows[e.RowIndex].Cells[3].Value == null  || !(bool)dgFiltri.Rows[e.RowIndex].Cells[3].Value )
                    {
                        // The type is found by matching "(Integer)", "(Currency)", "(Double)" or
                        // "(Date)" in the field text built by addFIlterRow; String and Boolean
                        // values are left as typed.
                        if(dgFiltri.Rows[e.RowIndex].Cells[0].Value.ToString().Contains("(Integer)"))
                             dgFiltri.Rows[e.RowIndex].Cells[2].Value = Tools.checkStringValue(dgFiltri.Rows[e.RowIndex].Cells[2].Value.ToString(), 0, false, "", false);
                        if(dgFiltri.Rows[e.RowIndex].Cells[0].Value.ToString().Contains("(Currency)") 
                            || dgFiltri.Rows[e.RowIndex].Cells[0].Value.ToString().Contains("(Double)"))
                            dgFiltri.Rows[e.RowIndex].Cells[2].Value = Tools.checkStringValue(dgFiltri.Rows[e.RowIndex].Cells[2].Value.ToString(), 2, true, "", false);
                        if (dgFiltri.Rows[e.RowIndex].Cells[0].Value.ToString().Contains("(Date)"))
                            dgFiltri.Rows[e.RowIndex].Cells[2].Value = Tools.checkStringDate(dgFiltri.Rows[e.RowIndex].Cells[2].Value.ToString(), System.DateTime.Now);
                    }
                    correggendo = false;
                 
                }
                

                // Only a real change of Prompt (ReadOnly of the value keeps the last one applied):
                // Mono raises the event also when the cell is left with the same value.
                if (e.ColumnIndex == 3 && dgFiltri.Rows[e.RowIndex].Cells[3].Value != null
                    && (bool)dgFiltri.Rows[e.RowIndex].Cells[3].Value != dgFiltri.Rows[e.RowIndex].Cells[2].ReadOnly) // colonna su prompt
                {
                    UpdateValue(e.RowIndex);

                }
            }
        }

        /// <summary>
        /// Reads the type from the field text and replaces the condition list with getFiltri's list
        /// for it. Example: "Prezzo (Currency)" gives pos 7, Substring "Currency)", and removing
        /// ")" leaves "Currency". Text without "(" gives pos -1, so the whole text is taken, which
        /// matches no type and yields an empty list.
        /// </summary>
        private void UpdateFilter(int index)
        {
            //richiedo i filtri corretti per quella tipologia di campo
            string campo = dgFiltri.Rows[index].Cells[0].Value.ToString();
            int pos = campo.IndexOf("(");
            string tipo = campo.Substring(pos + 1, campo.Length - pos - 1).Replace(")","");

            try
            {
                DataGridViewComboBoxCell cellaFiltro = (DataGridViewComboBoxCell)dgFiltri.Rows[index].Cells[1];
                // The old condition belongs to the previous type and may not exist in the new
                // list, so it is cleared before the items are replaced; any exception here is only
                // shown to the user.
                cellaFiltro.Value = "";
                cellaFiltro.Items.Clear();
                cellaFiltro.Items.AddRange(getFiltri(tipo));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


            // Changing the field therefore also drops a value typed for the old field.
            UpdateValue(index);

        }

        /// <summary>
        /// Sets the value cell from the Prompt box: ticked gives the literal "Prompt" and a
        /// read-only cell, unticked clears it and makes it editable. ReadOnly doubles as the record
        /// of the last Prompt state applied, which dgFiltri_CellValueChanged compares against.
        /// </summary>
        private void UpdateValue(int index)
        {
            if (dgFiltri.RowCount > 0 && index < dgFiltri.RowCount)
                if ( dgFiltri.Rows[index].Cells[3].Value != null && (bool)dgFiltri.Rows[index].Cells[3].Value )
                {
                    // Writing here raises CellValueChanged for column 2, but the ticked Prompt (or
                    // the null value in the other branch) keeps the correction from running.
                    dgFiltri.Rows[index].Cells[2].Value = "Prompt";
                    dgFiltri.Rows[index].Cells[2].ReadOnly = true;
                }
                else
                {
                    dgFiltri.Rows[index].Cells[2].Value = null;
                    dgFiltri.Rows[index].Cells[2].ReadOnly = false;
                }
        }

        /// <summary>
        /// Shows the column-typing help as a non-modal window at the mouse pointer.
        /// </summary>
        private void btHelpColonne_Click(object sender, EventArgs e)
        {
            string titolo = "selezione nomi e tipologia colonne";
            string spiegazione = "La determinazione delle colonne testuali richiede una successiva "+
                    "definizione del tipo di colonna.Ciò per poter determinare il tipo di filtro applicabile ai dati letti nel file di testo";
            FrmSmartHelp helper = new FrmSmartHelp(titolo, spiegazione)
            {
                Location = MousePosition
            };
            helper.Show();
        }

        /// <summary>
        /// Column 5 is the "X" button column; RowIndex &gt;= 0 leaves out header clicks.
        /// </summary>
        private void dgFiltri_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == 5)
            {
                dgFiltri.Rows.RemoveAt(e.RowIndex);
                if (dgFiltri.RowCount > 0)
                {
                    // Whichever row is now last loses its junction. Example: rows A(AND), B(AND),
                    // C("") with C deleted leave B as last with "".
                    dgFiltri.Rows[dgFiltri.RowCount - 1].Cells[4].Value = "";
                }
            }
        }

        /// <summary>
        /// Adds the current dgFiltri filter to the confirmed list with quantity "1" and Prompt left
        /// unset. A null from ottieniRigaFiltro (incomplete row or cancelled prompt) adds nothing.
        /// An exact text duplicate of a confirmed row shows a message instead.
        /// </summary>
        private void btAddFiltro_Click(object sender, EventArgs e)
        {
            string riga = "";
            if ((riga = ottieniRigaFiltro()) != null)
            {
                bool esiste = false;
                foreach (DataGridViewRow r in dgQntStampe.Rows)
                    if (r.Cells[0].Value.ToString().Equals(riga))
                    {
                        esiste = true;
                        break;
                    }
                // The comparison is plain string equality, so the same conditions in a different
                // order count as a new filter.
                if (!esiste)
                    dgQntStampe.Rows.Add(new object[] { riga, "1" });
                else
                    MessageBox.Show(Tools.getMessage("btAddFiltro_Click"));
            }
        }

        /// <summary>
        /// Serializes dgFiltri, one "field, condition, value, " group per row plus "junction; "
        /// when the row has one. Example: "Prezzo (Currency)", " &gt; ", "10,5", "AND" then "Nome
        /// (String)", "Contiene", "Ro", "" give "Prezzo ,  &gt; , 10.5, AND; Nome , Contiene, Ro,
        /// ". Returns null if a condition or value is null.
        /// </summary>
        private string ottieniRigaFiltro()
        {
                string filtro = "";
                bool esito = true;

                foreach (DataGridViewRow r in dgFiltri.Rows)
                {
                    string campo = r.Cells[0].Value.ToString();
                    // Keeps the text before "(", trailing space included; verificaFiltro trims it
                    // before matching column names.
                    filtro += campo.Remove(campo.IndexOf("(")) + ", ";

                    if (r.Cells[1].Value != null)
                    {
                        string condizione = r.Cells[1].Value.ToString();
                        filtro += condizione + ", ";

                    }
                    else
                    {
                        esito = false;
                        break;
                    }
                    if (r.Cells[2].Value != null)
                    {
                        string valore = r.Cells[2].Value.ToString();
                        
                        // Commas in the value become dots so that ',' only separates the four
                        // parts of a condition; the numeric readers turn dots back into commas.
                        filtro += valore.Replace(",",".") + ", ";
                       
                    }
                    else
                    {
                        esito = false;
                        break;
                    }
                    // The last row has no junction, so its group ends with ", " and still splits
                    // into four parts, the last empty.
                    if (r.Cells[4].Value != null && !r.Cells[4].Value.ToString().Equals(""))
                    {

                        string giunzione = r.Cells[4].Value.ToString();
                        filtro += giunzione + "; ";

                    }



                }
                // With no rows, the user is asked; OK returns the empty string, which
                // verificaFiltro treats as no conditions, so every line passes, and Cancel returns
                // null.
                if (esito)
                    if(dgFiltri.RowCount>0 ||
                    MessageBox.Show(Tools.getMessage("OttieniRigaFiltroText"), Tools.getMessage("OttieniRigaFiltroTitle"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question)
                        == System.Windows.Forms.DialogResult.OK)
                        return filtro;
                    else
                        return null;
                else
                    return null;
        }    

        private void label2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Previews the filter currently in dgFiltri, not a confirmed one, in a non-modal window.
        /// </summary>
        private void btAnteprima_Click(object sender, EventArgs e)
        {
            FrmAnteprimaFiltro frm = new FrmAnteprimaFiltro(getFilteredRows());
            frm.Show();
        }

        /// <summary>
        /// Reads the settings file line by line and returns the lines that pass the current
        /// dgFiltri filter, each as a list of {name, text, type} cells, name and type taken from
        /// dgColonne columns 1 and 2. A null filter from ottieniRigaFiltro lets every line through.
        /// </summary>
        public List<string[]>[] getFilteredRows()
        {
                //prelevo i dati del file di testo

                StreamReader sr=null;
                // The encoding comes from the settings; unlisted values fall back to
                // Encoding.Default.
                switch (EditorSettings.TxtSet.TipoCod)
                {
                    case EditorSettings.EncodingType.ANSI:
                        sr = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.GetEncoding(1252));
                        break;
                    case EditorSettings.EncodingType.ASCHII:
                        sr = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.ASCII);
                        break;
                    case EditorSettings.EncodingType.UNICODE_BE:
                        sr = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.BigEndianUnicode);
                        break;
                    case EditorSettings.EncodingType.UTF16:
                        sr = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.Unicode);
                        break;
                    case EditorSettings.EncodingType.UTF32:
                        sr = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.UTF32);
                        break;
                    case EditorSettings.EncodingType.UTF7:
                        sr = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.UTF7);
                        break;
                    case EditorSettings.EncodingType.UTF8:
                        sr = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.UTF8);
                        break;
                    default:
                        sr = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.Default);
                        break;
                }

                string r = "";
                List<List<string[]>> rows = new List<List<string[]>>();

                bool fildled = false;
                string rigaFiltro = ottieniRigaFiltro();

                while ((r = sr.ReadLine()) != null)
                {
                    // fildled makes only the first line count as the title line.
                    if (EditorSettings.TxtSet.FistRowTitle && !fildled)
                    {
                        //non leggo la prima riga se contiene i titoli
                        fildled = true;
                    }
                    else
                    {
                        List<string[]> columns = new List<string[]>();

                        // SpacesPosition holds cut offsets: each column is the text between the
                        // previous cut and the next, the last one runs to the end of the line.
                        // Example: cuts {5, 12} on "ABCDE1234567XYZ" give "ABCDE", "1234567",
                        // "XYZ". Every line must reach the last cut, and dgColonne needs cuts+1
                        // rows.
                        if (EditorSettings.TxtSet.isFixed)
                        {
                            //testo a lunghezza fissa

                            //determino lo spazio delle colonne
                            int index = 0;
                            int value = 0;
                            foreach (int i in EditorSettings.TxtSet.SpacesPosition)
                            {
                                string[] cell = new string[3];
                                cell[0] = dgColonne.Rows[index].Cells[1].Value.ToString();
                                cell[1] = r.Substring(value, i - value).Trim();
                                cell[2] = dgColonne.Rows[index].Cells[2].Value.ToString();
                                columns.Add(cell);
                                value = i;
                                index++;
                            }
                            string[] cell1 = new string[3];
                            cell1[0] = dgColonne.Rows[index].Cells[1].Value.ToString();
                            cell1[1] = r.Substring(value, r.Length - value).Trim();
                            cell1[2] = dgColonne.Rows[index].Cells[2].Value.ToString();
                            columns.Add(cell1);

                            if (verificaFiltro(columns, rigaFiltro))
                            {
                                rows.Add(columns);
                            }
                        }
                        else
                        {
                            // Campi separati: il campo i della riga e' la riga i della griglia,
                            // con la stessa forma {nome, testo, tipo}.
                            string[] campi = r.Split(EditorSettings.TxtSet.Separator);
                            // Fields beyond the grid's rows are dropped; a short line yields fewer
                            // cells, and a condition on a missing column keeps its default true in
                            // verificaFiltro.
                            for (int index = 0; index < campi.Length && index < dgColonne.RowCount; index++)
                                columns.Add(new string[] { dgColonne.Rows[index].Cells[1].Value.ToString(), campi[index].Trim(), dgColonne.Rows[index].Cells[2].Value.ToString() });
                            if (verificaFiltro(columns, rigaFiltro))
                                rows.Add(columns);
                        }

                    }
                }

             // Each array element is one kept line.
             return rows.ToArray();
 
        }

        /// <summary>
        /// Builds a DataTable with one typed column per settings column (Currency maps to float)
        /// and one row per line of the file that passes rigaFiltro, a saved filter string (blank
        /// lets every line through). Lines are read as getFilteredRows reads them.
        /// </summary>
        public DataTable CompileTableData(string rigaFiltro)
        {
            DataTable dataTable = new DataTable();

            // Table columns follow the settings order, the same order as dgColonne rows, so
            // rigaTipizzata can assign by index. Duplicate column names make DataTable.Columns.Add
            // throw.
            foreach (EditorSettings.TxtColumnType c in EditorSettings.TxtSet.Columns)
            {
                switch (c.Tipo)
                {
                    case EditorSettings.TxtStringType.String:
                        dataTable.Columns.Add(c.ColumnName, typeof(string));
                        break;
                    case EditorSettings.TxtStringType.Integer:
                        dataTable.Columns.Add(c.ColumnName, typeof(int));
                        break;
                    case EditorSettings.TxtStringType.Double:
                        dataTable.Columns.Add(c.ColumnName, typeof(double));
                        break;
                    case EditorSettings.TxtStringType.Date:
                        dataTable.Columns.Add(c.ColumnName, typeof(DateTime));
                        break;
                    case EditorSettings.TxtStringType.Currency:
                        dataTable.Columns.Add(c.ColumnName, typeof(float));
                        break;
                    case EditorSettings.TxtStringType.Boolean:
                        dataTable.Columns.Add(c.ColumnName, typeof(bool));
                        break;
                }
            }


            // Same encoding choice as getFilteredRows.
            StreamReader sr = null;
            switch (EditorSettings.TxtSet.TipoCod)
            {
                case EditorSettings.EncodingType.ANSI:
                    sr = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.GetEncoding(1252));
                    break;
                case EditorSettings.EncodingType.ASCHII:
                    sr = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.ASCII);
                    break;
                case EditorSettings.EncodingType.UNICODE_BE:
                    sr = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.BigEndianUnicode);
                    break;
                case EditorSettings.EncodingType.UTF16:
                    sr = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.Unicode);
                    break;
                case EditorSettings.EncodingType.UTF32:
                    sr = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.UTF32);
                    break;
                case EditorSettings.EncodingType.UTF7:
                    sr = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.UTF7);
                    break;
                case EditorSettings.EncodingType.UTF8:
                    sr = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.UTF8);
                    break;
                default:
                    sr = new StreamReader(EditorSettings.TxtSet.Filename, Encoding.Default);
                    break;
            }

            string r = "";

            bool fildled = false;

            while ((r = sr.ReadLine()) != null)
            {
                if (EditorSettings.TxtSet.FistRowTitle && !fildled)
                {
                    //non leggo la prima riga se contiene i titoli
                    fildled = true;
                }
                else
                {
                    List<string[]> columns = new List<string[]>();

                    if (EditorSettings.TxtSet.isFixed)
                    {
                        //testo a lunghezza fissa

                        //determino lo spazio delle colonne
                        int index = 0;
                        int value = 0;
                        foreach (int i in EditorSettings.TxtSet.SpacesPosition)
                        {
                            string[] cell = new string[3];
                            cell[0] = dgColonne.Rows[index].Cells[1].Value.ToString();
                            cell[1] = r.Substring(value, i - value).Trim();
                            cell[2] = dgColonne.Rows[index].Cells[2].Value.ToString();
                            columns.Add(cell);
                            value = i;
                            index++;
                        }
                        string[] cell1 = new string[3];
                        cell1[0] = dgColonne.Rows[index].Cells[1].Value.ToString();
                        cell1[1] = r.Substring(value, r.Length - value).Trim();
                        cell1[2] = dgColonne.Rows[index].Cells[2].Value.ToString();
                        columns.Add(cell1);

                        // Here the filter is the saved string passed in, not dgFiltri's current
                        // content.
                        if(verificaFiltro(columns, rigaFiltro))
                        {
                            dataTable.Rows.Add(rigaTipizzata(dataTable, columns));
                        }
                    }
                    else
                    {
                        string[] campi = r.Split(EditorSettings.TxtSet.Separator);
                        for (int index = 0; index < campi.Length && index < dgColonne.RowCount; index++)
                            columns.Add(new string[] { dgColonne.Rows[index].Cells[1].Value.ToString(), campi[index].Trim(), dgColonne.Rows[index].Cells[2].Value.ToString() });
                        if (verificaFiltro(columns, rigaFiltro))
                            dataTable.Rows.Add(rigaTipizzata(dataTable, columns));
                    }


                }//fine if is first row title
            }//fine loop read file

            return dataTable;
        }

        /// <summary>
        /// The row of a line's cells {name, text, type}, each text converted by its column in the
        /// current culture, decimals read as verificaFiltro reads them; a text that does not
        /// convert leaves its value empty.
        /// </summary>
        private static DataRow rigaTipizzata(DataTable dataTable, List<string[]> columns)
        {
            DataRow riga = dataTable.NewRow();
            // Extra cells are ignored and missing ones leave the column DBNull.
            for (int i = 0; i < columns.Count && i < dataTable.Columns.Count; i++)
                try
                {
                    Type tipo = dataTable.Columns[i].DataType;
                    // Example: "12.50" becomes "12,50", read as 12.5 where the culture uses a
                    // comma decimal; a failed conversion throws inside the DataRow indexer and the
                    // catch leaves the column empty.
                    riga[i] = tipo == typeof(double) || tipo == typeof(float) ? columns[i][1].Replace(".", ",") : columns[i][1];
                }
                catch { }
            return riga;
        }

        /// <summary>
        /// Returns whether a line's cells satisfy a filter string from ottieniRigaFiltro. The
        /// string is split on ';' into entries and each entry on ',' into field, condition, value
        /// and junction. The result is the AND of all entry results. A null or blank string returns
        /// true.
        /// </summary>
        private bool verificaFiltro(List<string[]> righe, string elencoCondizioni)
        {
            bool isValid=true;

            string[] divcondizioni = null;
            if (elencoCondizioni != null && !elencoCondizioni.Trim().Equals(""))
                divcondizioni = elencoCondizioni.Trim().Split(';');
            
          
            if (divcondizioni != null && divcondizioni.Length > 0)
            {
                List<string> PromptString = new List<string>(); //condizioni prompt per la stampa
                for (int index = 0; index < divcondizioni.Length; index++)
                if (divcondizioni[index].Split(',').Length == 4)
                    if (divcondizioni[index].ToUpper().Contains("PROMPT"))
                
                        PromptString.Add( divcondizioni[index].Split(',')[0] + " " + divcondizioni[index].Split(',')[1]);
            }


            if (divcondizioni != null && !elencoCondizioni.Trim().Equals("") && divcondizioni.Length > 0)
            {
                // Entries start false: one that is not four parts or has an empty condition or
                // value (such as an empty piece after a final ';') stays false and rejects the
                // line.
                bool[] filtro = new bool[divcondizioni.Length];


                for (int i = 0; i < divcondizioni.Length; i++)
                {
                    // An entry counts as valid only with exactly four parts; a value still holding
                    // a comma would break this, which is why ottieniRigaFiltro replaced commas
                    // with dots.
                    if (divcondizioni[i].Split(',').Length == 4
                        && !divcondizioni[i].Split(',')[1].Trim().Equals("")
                        && !divcondizioni[i].Split(',')[2].Trim().Equals(""))
                    {
                        string campo = divcondizioni[i].Split(',')[0].Trim();
                        string filtrocondizioni = divcondizioni[i].Split(',')[1].Trim();
                        string valorefiltro = divcondizioni[i].Split(',')[2].Trim();
                        bool filtroReale = true;

                        // The first cell whose name equals the field decides the result; if no
                        // cell matches, filtroReale stays true and the condition passes.
                        foreach(string[] s in righe)
                        {
                            if(campo.Trim().Equals(s[0]))
                            {
                                // Equals and Contains are case-sensitive; "Prima di" and "Dopo di"
                                // use String.Compare in the current culture.
                                if (s[2].Equals("String"))
                                {
                                    if (filtrocondizioni.Trim().Equals("Uguale a"))
                                        filtroReale = s[1].Trim().Equals(valorefiltro.Trim());
                                    if (filtrocondizioni.Trim().Equals("Diversa da"))
                                        filtroReale = !s[1].Trim().Equals(valorefiltro.Trim());
                                    if (filtrocondizioni.Trim().Equals("Contiene"))
                                        filtroReale = s[1].Trim().Contains(valorefiltro.Trim());
                                    if (filtrocondizioni.Trim().Equals("Non contiene"))
                                        filtroReale = !s[1].Trim().Contains(valorefiltro.Trim());
                                    if (filtrocondizioni.Trim().Equals("Inizia con"))
                                        filtroReale = s[1].Trim().StartsWith(valorefiltro.Trim());
                                    if (filtrocondizioni.Trim().Equals("Non inizia con"))
                                        filtroReale = !s[1].Trim().StartsWith(valorefiltro.Trim());
                                    if (filtrocondizioni.Trim().Equals("Finisce con"))
                                        filtroReale = s[1].Trim().EndsWith(valorefiltro.Trim());
                                    if (filtrocondizioni.Trim().Equals("Non finisce con"))
                                        filtroReale = !s[1].Trim().EndsWith(valorefiltro.Trim());
                                    if (filtrocondizioni.Trim().Equals("Prima di"))
                                        filtroReale = String.Compare(s[1].Trim(), valorefiltro.Trim())==-1;
                                    if (filtrocondizioni.Trim().Equals("Dopo di"))
                                        filtroReale = String.Compare(s[1].Trim(), valorefiltro.Trim())==1;
                                }


                                if (s[2].Equals("Integer"))
                                {
                                    // A value that does not parse, such as "Prompt" or an empty
                                    // cell, throws, and the empty catch leaves filtroReale true,
                                    // so the condition passes.
                                    try
                                    {
                                        int val1 = int.Parse(s[1]);
                                        int val2 = int.Parse(valorefiltro);
                                        if (filtrocondizioni.Trim().Equals("="))
                                            filtroReale = val1 == val2;

                                        if (filtrocondizioni.Trim().Equals("<>"))
                                            filtroReale = !(val1 == val2);
                                        if (filtrocondizioni.Trim().Equals("<"))
                                            filtroReale = val1 < val2;
                                        if (filtrocondizioni.Trim().Equals(">"))
                                            filtroReale = val1 > val2;
                                        if (filtrocondizioni.Trim().Equals("<="))
                                            filtroReale = val1 <= val2;
                                        if (filtrocondizioni.Trim().Equals(">="))
                                            filtroReale = val1 >= val2;
                                        
                                    }
                                    catch { }

                                }

                                
                                if (s[2].Equals("Double") || s[2].Equals("Currency"))
                                {
                                    try
                                    {
                                        // Both sides swap '.' for ',' before parsing in the
                                        // current culture. Example: stored "10.5" becomes "10,5",
                                        // and "12.00" in the file compares as 12 against 10.5. A
                                        // parse failure passes the condition, as for Integer.
                                        string valoreColonna = s[1].Replace(".", ",");
                                        double val1 = double.Parse(valoreColonna);
                                        double val2 = double.Parse(valorefiltro.Replace(".", ","));

                                        if (filtrocondizioni.Trim().Equals("="))
                                            filtroReale = val1 == val2;
                                        if (filtrocondizioni.Trim().Equals("<>"))
                                            filtroReale = !(val1 == val2);
                                        if (filtrocondizioni.Trim().Equals("<"))
                                            filtroReale = val1 < val2;
                                        if (filtrocondizioni.Trim().Equals(">"))
                                            filtroReale = val1 > val2;
                                        if (filtrocondizioni.Trim().Equals("<="))
                                            filtroReale = val1 <= val2;
                                        if (filtrocondizioni.Trim().Equals(">="))
                                            filtroReale = val1 >= val2;

                                    }
                                    catch { }

                                }

                                if (s[2].Equals("Date"))
                                {
                                    // Both dates are parsed in the current culture; a value that
                                    // is not a date passes the condition.
                                    try
                                    {
                                        DateTime val1 = DateTime.Parse(s[1]);
                                        DateTime val2 = DateTime.Parse(valorefiltro);

                                        if (filtrocondizioni.Trim().Equals("Uguale a"))
                                            filtroReale = DateTime.Compare(val1, val2) == 0;
                                        if (filtrocondizioni.Trim().Equals("Diversa da"))
                                            filtroReale = !(DateTime.Compare(val1, val2) == 0);
                                        if (filtrocondizioni.Trim().Equals("Prima del"))
                                            filtroReale = DateTime.Compare(val1, val2) < 0;
                                        if (filtrocondizioni.Trim().Equals("Dopo il"))
                                            filtroReale = DateTime.Compare(val1, val2) > 0;

                                    }
                                    catch { }

                                }


                                if (s[2].Equals("Boolean"))
                                {
                                    try
                                    {
                                        bool val1;
                                        // Accepted true tokens, case-insensitive after trimming:
                                        // TRUE, T, Y, YES, VERO, OK, V, 1; anything else, "Prompt"
                                        // included, counts as false.
                                        if (s[1].Trim().ToUpper().Equals("TRUE") || s[1].Trim().ToUpper().Equals("T") ||
                                            s[1].Trim().ToUpper().Equals("Y") || s[1].Trim().ToUpper().Equals("YES") ||
                                            s[1].Trim().ToUpper().Equals("VERO") || s[1].Trim().ToUpper().Equals("OK") ||
                                            s[1].Trim().ToUpper().Equals("V") || s[1].Trim().ToUpper().Equals("1"))
                                            val1 = true;
                                        else
                                            val1 = false;
                                        bool val2;
                                        if (valorefiltro.Trim().ToUpper().Equals("TRUE") || valorefiltro.Trim().ToUpper().Equals("T") ||
                                             valorefiltro.Trim().ToUpper().Equals("Y") || valorefiltro.Trim().ToUpper().Equals("VERO") ||
                                            valorefiltro.Trim().ToUpper().Equals("V") || valorefiltro.Trim().ToUpper().Equals("OK") ||
                                            valorefiltro.Trim().ToUpper().Equals("YES") || valorefiltro.Trim().ToUpper().Equals("1")
                                            )
                                            val2 = true;
                                        else
                                            val2 = false;

                                        if (filtrocondizioni.Trim().Equals("Uguale a"))
                                            filtroReale = val1 == val2;
                                        if (filtrocondizioni.Trim().Equals("Diverso da"))
                                            filtroReale = !(val1 == val2);

                                    }
                                    catch { }

                                }



                                // Leaves after the first matching cell, so a second column with
                                // the same name is never tested.
                                break; //valore letto, esco dal loop
                            }
                        }

                        // Stores the entry result; a field not found in the line leaves true here.
                        filtro[i] = filtroReale;

                    }
                }
                //valuto se tutti i valori letti sono veri per determinare se valorizzare isValid a true oppure false


                isValid = filtro[0];
                // Starting from filtro[0] is safe because the split always gives at least one
                // entry.
                for (int i = 1; i < filtro.Length; i++)
                {

                    isValid &= filtro[i];
                }
            }

            return isValid;
        }

        /// <summary>
        /// Column 3 is the "X" button column; removing the row only leaves the saved filters once
        /// btSalva_Click rewrites them.
        /// </summary>
        private void dgQntStampe_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == 3)
                dgQntStampe.Rows.RemoveAt(e.RowIndex);
        }

        /// <summary>
        /// After confirmation, enableFilter locks the types and disables this button, so acceptance
        /// happens once per form.
        /// </summary>
        private void btAccetta_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Tools.getMessage("btAccetta_ClickText"), Tools.getMessage("btAccetta_ClickTitle"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question)
                        == System.Windows.Forms.DialogResult.OK)
            {

                enableFilter();
            }
        }

        /// <summary>
        /// Unlocks the filter controls, disables btAccetta, makes the type column read-only and
        /// writes each grid type into TxtSet.Columns[i].Tipo. Both loops rely on dgColonne having
        /// one row per settings column in the same order.
        /// </summary>
        public void enableFilter()
        {

            //attivo i controlli del filtro
            btSalvaTutto.Enabled = true;
            btAnteprimaDati.Enabled = true;
            btAddFiltro.Enabled = true;
            tabModulo.Enabled = true;
            dgQntStampe.Enabled = true;
            btHelpFiltri.Enabled = true;
            btAdd.Enabled = true;
            btHelpQnt.Enabled = true;
            btEditFilter.Enabled = true;
            lbQnt.Enabled = true;
            btAccetta.Enabled = false;



            // Filter rows carry their type in the field text, and the condition lists depend on
            // it, so locking types keeps them in step with the settings.
            dgColonne.Columns[2].ReadOnly = true;
            // Text that matches none of the six names leaves Tipo unchanged; a null type cell
            // makes ToString throw.
            for (int i = 0; i < EditorSettings.TxtSet.Columns.Length; i++)
            {
                if (dgColonne.Rows[i].Cells[2].Value.ToString().Equals("String"))
                    EditorSettings.TxtSet.Columns[i].Tipo = EditorSettings.TxtStringType.String;
                if (dgColonne.Rows[i].Cells[2].Value.ToString().Equals("Integer"))
                    EditorSettings.TxtSet.Columns[i].Tipo = EditorSettings.TxtStringType.Integer;
                if (dgColonne.Rows[i].Cells[2].Value.ToString().Equals("Double"))
                    EditorSettings.TxtSet.Columns[i].Tipo = EditorSettings.TxtStringType.Double;
                if (dgColonne.Rows[i].Cells[2].Value.ToString().Equals("Currency"))
                    EditorSettings.TxtSet.Columns[i].Tipo = EditorSettings.TxtStringType.Currency;
                if (dgColonne.Rows[i].Cells[2].Value.ToString().Equals("Date"))
                    EditorSettings.TxtSet.Columns[i].Tipo = EditorSettings.TxtStringType.Date;
                if (dgColonne.Rows[i].Cells[2].Value.ToString().Equals("Boolean"))
                    EditorSettings.TxtSet.Columns[i].Tipo = EditorSettings.TxtStringType.Boolean;
            }
        }

        /// <summary>
        /// Column 2 (Prompt) switches the quantity between "Prompt" and editable, compared against
        /// ReadOnly as in dgFiltri; column 1 (quantity) is corrected under the correggendo guard.
        /// </summary>
        private void dgQntStampe_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == 2 && dgQntStampe.Rows[e.RowIndex].Cells[2].Value != null
                && (bool)dgQntStampe.Rows[e.RowIndex].Cells[2].Value != dgQntStampe.Rows[e.RowIndex].Cells[1].ReadOnly)
            {

                UpdateValueQnt(e.RowIndex);
            }

            // A row just added by btAddFiltro_Click has a null Prompt cell, so its quantity is
            // only corrected after Prompt has been set to false.
            if (e.RowIndex >= 0 && e.ColumnIndex == 1 && dgQntStampe.Rows[e.RowIndex].Cells[1].Value != null && !correggendo)
            {
                correggendo = true;
                if ( dgQntStampe.Rows[e.RowIndex].Cells[2].Value !=null && !(bool)dgQntStampe.Rows[e.RowIndex].Cells[2].Value)
                {
                    dgQntStampe.Rows[e.RowIndex].Cells[1].Value = Tools.checkStringValue(dgQntStampe.Rows[e.RowIndex].Cells[1].Value.ToString(), 1, false, "", true);
                }
                correggendo = false;
            }
        }

        /// <summary>
        /// Same scheme as UpdateValue on the quantity cell; writing it raises the column 1 event,
        /// which the ticked Prompt or the null value keeps from correcting.
        /// </summary>
        private void UpdateValueQnt(int index)
        {
            if (dgQntStampe.RowCount > 0 && index < dgQntStampe.RowCount)
                if (dgQntStampe.Rows[index].Cells[2].Value != null && (bool)dgQntStampe.Rows[index].Cells[2].Value)
                {
                    dgQntStampe.Rows[index].Cells[1].Value = "Prompt";
                    dgQntStampe.Rows[index].Cells[1].ReadOnly = true;
                }
                else
                {
                    dgQntStampe.Rows[index].Cells[1].Value = null;
                    dgQntStampe.Rows[index].Cells[1].ReadOnly = false;
                }
        }

        /// <summary>
        /// Saves every confirmed filter with its quantity and Prompt flag into the settings and
        /// marks the text file as the data source. A ticked Prompt saves quantity 0 (it is asked at
        /// print); a row whose quantity or flag fails to parse is skipped by the empty catch.
        /// </summary>
        private void btSalva_Click(object sender, EventArgs e)
        {
             // The data source switches to the text file even when no filter is confirmed.
             EditorSettings.DataType=EditorSettings.SourceDataType.TextFile;

             List<EditorSettings.Filter> filtri = new List<EditorSettings.Filter>();

            foreach (DataGridViewRow r in dgQntStampe.Rows)
            {
                try
                {
                    EditorSettings.Filter filter = new EditorSettings.Filter();
                    filter.definizioni = r.Cells[0].Value.ToString();
                    // Unticking Prompt leaves a null quantity, so unless a number is typed again,
                    // ToString throws here and that filter is dropped.
                    filter.qnt = r.Cells[1].Value.ToString().Equals("Prompt") ? 0 : int.Parse(r.Cells[1].Value.ToString());
                    
                    
                    if( r.Cells[2].Value != null )
                        filter.prompt = bool.Parse(r.Cells[2].Value.ToString());
                    else 
                        filter.prompt=false;
                   filtri.Add(filter);
                    
                }
                catch { }
            }

            // The array replaces the previous one whole, so rows removed from the grid disappear
            // from the settings.
            EditorSettings.TxtSet.filtri = filtri.ToArray();
           
   
            this.Close();
        }

        /// <summary>
        /// Loads the selected confirmed filter back into dgFiltri for editing: each non-blank entry
        /// becomes a row with field, value, Prompt tick and condition restored. The confirmed row
        /// itself stays; confirming the edit adds a new row, and an unchanged text is refused as a
        /// duplicate.
        /// </summary>
        private void btEditFilter_Click(object sender, EventArgs e)
        {
            if(dgQntStampe.RowCount>0 && dgQntStampe.SelectedCells.Count>0)
            {
                dgFiltri.Rows.Clear();
                string riga = dgQntStampe.Rows[dgQntStampe.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
                // The junction part is not read; addFIlterRow gives every earlier row "AND".
                string[] condizioni = riga.Split(';');
                string[] campi;
                string nomecampo;
                string tipofiltro;
                string valore;
                foreach (string s in condizioni)
                {
                    if (!s.Trim().Equals("") )
                    {
                        campi=s.Split(',');
                        nomecampo=campi[0];
                        tipofiltro=campi[1];
                        valore=campi[2].Trim();

                        // Rebuilds "Name (Type)" from dgColonne so the text matches an item of the
                        // field combo; an unknown name stays bare.
                        foreach (DataGridViewRow r in dgColonne.Rows)
                        {
                            if(r.Cells[1].Value.ToString().Trim().Equals(nomecampo.Trim()))
                            {
                                //usare info trovate per ridefinire la lettura del filtro
                                nomecampo = nomecampo.Trim() + " (" + r.Cells[2].Value.ToString() + ")";
                                break;
                            }
                        }
                            

                        // Order matters: setting the field raises CellValueChanged, whose
                        // UpdateFilter reloads the conditions and clears the value, so the value
                        // and the condition must be set after it.
                        this.addFIlterRow();

                        // Passes through dgFiltri_CellValueChanged, which replaces the first
                        // field's condition list with this field's.
                        dgFiltri.Rows[dgFiltri.RowCount - 1].Cells[0].Value = nomecampo;
                        dgFiltri.Rows[dgFiltri.RowCount - 1].Cells[2].Value = valore;
                        // Ticking Prompt differs from the value cell's ReadOnly (false), so
                        // UpdateValue makes it read-only "Prompt"; false matches and changes
                        // nothing.
                        if (valore.Equals("Prompt"))
                            dgFiltri.Rows[dgFiltri.RowCount - 1].Cells[3].Value = true;
                        else
                            dgFiltri.Rows[dgFiltri.RowCount - 1].Cells[3].Value = false;
                        
                        // Matches on trimmed text because saved conditions keep getFiltri's
                        // padding (" > "); assigning the item object keeps the value one of the
                        // combo's items.
                        foreach (object filter in ((DataGridViewComboBoxCell)dgFiltri.Rows[dgFiltri.RowCount - 1].Cells[1]).Items)
                        {
                            
                            if (filter.ToString().Trim().Equals(tipofiltro.Trim())) 
                                dgFiltri.Rows[dgFiltri.RowCount - 1].Cells[1].Value = filter;
                         }
                        
                    }
                }

            }



        }
    }
}
