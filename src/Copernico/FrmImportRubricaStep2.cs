/*
 * Lets the user assign a type to each column of a text file described by EditorSettings.TxtSet,
 * build filter conditions on those columns, preview the matching records and save the confirmed
 * conditions with a print quantity into TxtSet.filtri. The constructor fills dgColonne from
 * TxtSet.Columns, and btAccetta (through enableFilter) writes the chosen types back to the
 * settings and unlocks the filter controls. Filter rows in dgFiltri are kept consistent by
 * addFIlterRow, UpdateFilter and UpdateValue, which also react to cell edits. ottieniRigaFiltro
 * turns those rows into one "field, operator, value, junction; " string, and verificaFiltro parses
 * that string again to test each record read by getFilteredRows. The code refers to grid cells by
 * position, so dgFiltri columns 0 to 5 and dgQntStampe columns 0 to 3 must keep their designer
 * order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Copernico
{
    public partial class FrmImportRubricaStep2 : Form
    {
        /// <summary>
        /// Adds one dgColonne row per entry of EditorSettings.TxtSet.Columns, in the same order, so
        /// grid row i stands for Columns[i]; enableFilter and the record parsers depend on this
        /// positional match.
        /// </summary>
        public FrmImportRubricaStep2(bool justConfiured)
        {
            InitializeComponent();
            Tools.ContieniControlli(this);
            //Inserimento colonne lette dal file
            for (int i = 0; i < EditorSettings.TxtSet.Columns.Length; i++)
            {
                // Rows are appended one at a time, so RowCount - 1 is always the row just added.
                dgColonne.Rows.Add();
                dgColonne.Rows[dgColonne.RowCount - 1].Cells["FieldFile"].Value = EditorSettings.TxtSet.Columns[i].FileColumnName;
                dgColonne.Rows[dgColonne.RowCount - 1].Cells["FieldName"].Value = EditorSettings.TxtSet.Columns[i].ColumnName;
                // The enum name becomes the combo cell value, so it needs to match one of the
                // FieldType items ("String", "Integer", "Double", "Currency", "Date", "Boolean").
                dgColonne.Rows[dgColonne.RowCount - 1].Cells["FieldType"].Value = EditorSettings.TxtSet.Columns[i].Tipo.ToString();
            }

            // The file name is relative, so the control list is written to the process's current
            // directory and any earlier file there is overwritten.
            if (EditorSettings.ExtractControls)
            {
                string file = "FrmDbTextDefinition.txt";
                StreamWriter sw = new StreamWriter(file);
                Tools.WriteControlsNames(this.Name, sw, this);
                sw.Close();
            }
            // For any language other than "Italiano", control texts are replaced from the list
            // that SdfManager returns for this.Name, which InitializeComponent sets to
            // "FrmDBTextDefinition".
            if (!EditorSettings.UILanguage.Equals("Italiano"))
            {
                List<SdfManager.controllo> controls = SdfManager.LeggiControlli(this.Name);
                Tools.ApplyControlsNames(this, controls);
            }
        }

        /// <summary>
        /// Closes without touching TxtSet.filtri, although column types written earlier by
        /// enableFilter stay in the settings.
        /// </summary>
        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btDel_Click(object sender, EventArgs e)
        {
            if (dgFiltri.SelectedRows.Count > 0)
            {
            }
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            addFIlterRow();
        }

        /// <summary>
        /// Appends a filter row whose field combo lists every dgColonne column as "Name (Type)" and
        /// selects the first one. It needs at least one dgColonne row with a non-null name, because
        /// it reads Items[0] and calls ToString on each FieldName.
        /// </summary>
        private void addFIlterRow()
        {
            // Before a new condition is added, an empty junction on the current last row is set to
            // "AND", so every row except the new last one ends up with a connector.
            if (dgFiltri.RowCount > 0)
            {
                if ((dgFiltri.Rows[dgFiltri.RowCount - 1].Cells[4].Value == null) ||
                        (dgFiltri.Rows[dgFiltri.RowCount - 1].Cells[4].Value.ToString().Equals("")))
                    dgFiltri.Rows[dgFiltri.RowCount - 1].Cells[4].Value = "AND";
            }

            dgFiltri.Rows.Add();
            // The list is rebuilt from the grid on each call, so renamed columns appear in new
            // rows while existing rows keep their old items. Example: name "Eta" with type
            // "Integer" gives "Eta (Integer)".
            string[] elencoTipiColonna = new string[this.dgColonne.RowCount];

            for (int i = 0; i < this.dgColonne.RowCount; i++)
                elencoTipiColonna[i] = dgColonne.Rows[i].Cells["FieldName"].Value.ToString() + " (" + dgColonne.Rows[i].Cells["FieldType"].Value + ")";

            DataGridViewComboBoxCell cb = (DataGridViewComboBoxCell)dgFiltri.Rows[dgFiltri.RowCount - 1].Cells[0];
            cb.Items.Clear();
            cb.Items.AddRange(elencoTipiColonna);

            string val = cb.Items[0].ToString();

            // Setting the field value also raises dgFiltri_CellValueChanged for column 0, which
            // refreshes the operator list.
            cb.Value = val;

            // Cell 3 is the prompt checkbox and cell 4 the junction, and the new row starts
            // unprompted and unjoined.
            dgFiltri.Rows[dgFiltri.RowCount - 1].Cells[3].Value = false;
            dgFiltri.Rows[dgFiltri.RowCount - 1].Cells[4].Value = "";

            // Fills the operator combo for the selected column type and resets the value cell.
            UpdateFilter(dgFiltri.RowCount - 1);
        }

        /// <summary>
        /// Maps a type name to the operator labels offered in the operator combo, and returns an
        /// empty array for any other name. The labels must match exactly the strings verificaFiltro
        /// compares after trimming, so the spaces around the numeric symbols are harmless, while
        /// "Diversa da" (String, Date) and "Diverso da" (Boolean) are matched separately per type.
        /// </summary>
        private string[] getFiltri(string tipo)
        {
            List<string> elenco = new List<string>();

            if (tipo.Equals("String"))
            {
                elenco.Add("Uguale a");
                elenco.Add("Diversa da");
                elenco.Add("Contiene");
                elenco.Add("Non contiene");
                elenco.Add("Inizia con");
                elenco.Add("Non inizia con");
                elenco.Add("Finisce con");
                elenco.Add("Non finisce con");
                elenco.Add("Prima di");
                elenco.Add("Dopo di");
            }
            if (tipo.Equals("Integer") || tipo.Equals("Currency") || tipo.Equals("Double"))
            {
                elenco.Add(" = ");
                elenco.Add(" < ");
                elenco.Add(" > ");
                elenco.Add(" <> ");
                elenco.Add(" <= ");
                elenco.Add(" >= ");
            }
            if (tipo.Equals("Boolean"))
            {
                elenco.Add("Uguale a");
                elenco.Add("Diverso da");
            }
            if (tipo.Equals("Date"))
            {
                elenco.Add("Uguale a");
                elenco.Add("Diversa da");
                elenco.Add("Prima del");
                elenco.Add("Dopo il");
            }

            return elenco.ToArray();
        }

        /// <summary>
        /// Column map: 0 field, 1 operator, 2 value, 3 prompt, 4 junction, 5 delete button. A
        /// change of field rebuilds the operators, a typed value is normalized by type, and
        /// toggling prompt rewrites the value cell.
        /// </summary>
        private void dgFiltri_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgFiltri.RowCount > 0)
            {
                if (e.ColumnIndex == 0)
                {
                    UpdateFilter(e.RowIndex);
                }

                // A null value is skipped, which is the state UpdateValue leaves after clearing
                // the cell.
                if ((e.ColumnIndex == 2) && (dgFiltri.Rows[e.RowIndex].Cells[2].Value != null))
                {
                    // When the row is a prompt the value cell holds the literal "Prompt" and is
                    // not normalized.
                    if ((dgFiltri.Rows[e.RowIndex].Cells[3].Value == null) || ((bool)dgFiltri.Rows[e.RowIndex].Cells[3].Value != true))
                    {
                        // The type is found from the "(Type)" tag in the field text, and the value
                        // cell is overwritten with the result of the matching Tools helper.
                        if (dgFiltri.Rows[e.RowIndex].Cells[0].Value.ToString().Contains("(Integer)"))
                            dgFiltri.Rows[e.RowIndex].Cells[2].Value = Tools.checkStringValue(dgFiltri.Rows[e.RowIndex].Cells[2].Value.ToString(), 0, false, "", false);

                        if (dgFiltri.Rows[e.RowIndex].Cells[0].Value.ToString().Contains("(Currency)") ||
                                dgFiltri.Rows[e.RowIndex].Cells[0].Value.ToString().Contains("(Double)"))
                            dgFiltri.Rows[e.RowIndex].Cells[2].Value = Tools.checkStringValue(dgFiltri.Rows[e.RowIndex].Cells[2].Value.ToString(), 2, true, "", false);

                        if (dgFiltri.Rows[e.RowIndex].Cells[0].Value.ToString().Contains("(Date)"))
                            dgFiltri.Rows[e.RowIndex].Cells[2].Value = Tools.checkStringDate(dgFiltri.Rows[e.RowIndex].Cells[2].Value.ToString(), DateTime.Now);
                    }
                }

                if ((e.ColumnIndex == 3) && (dgFiltri.Rows[e.RowIndex].Cells[3].Value != null))
                {
                    UpdateValue(e.RowIndex);
                }
            }
        }

        /// <summary>
        /// Reads the type from the "Name (Type)" field text and reloads the operator combo for it.
        /// Example: "Eta (Integer)" has '(' at index 4, and Substring(5, 8) gives "Integer)", which
        /// becomes "Integer" once ")" is removed. The first '(' is used. Without any '(' the index
        /// is -1, the whole text is taken, no type matches and the combo is left empty.
        /// </summary>
        private void UpdateFilter(int index)
        {
            string val = dgFiltri.Rows[index].Cells[0].Value.ToString();
            int i = val.IndexOf("(");
            string tipo = val.Substring(i + 1, val.Length - i - 1).Replace(")", "");

            try
            {
                DataGridViewComboBoxCell cb = (DataGridViewComboBoxCell)dgFiltri.Rows[index].Cells[1];

                // The old operator is cleared before the items are replaced, so a value from the
                // previous type is not left outside the new list.
                cb.Value = "";
                cb.Items.Clear();
                
                cb.Items.AddRange(getFiltri(tipo));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            // Changing the field also resets the value cell, so a value typed for the old type is
            // discarded.
            UpdateValue(index);
        }

        /// <summary>
        /// Syncs the value cell with the prompt checkbox. When prompt is checked the cell shows
        /// "Prompt" and is read-only. Otherwise it is emptied and editable, so toggling prompt
        /// always discards the typed value.
        /// </summary>
        private void UpdateValue(int index)
        {
            if (dgFiltri.RowCount > 0 && index < dgFiltri.RowCount)
                if ((dgFiltri.Rows[index].Cells[3].Value != null) && ((bool)dgFiltri.Rows[index].Cells[3].Value == true))
                {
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
        /// Shows a non-modal help window at the mouse position explaining why column types must be
        /// set.
        /// </summary>
        private void btHelpColonne_Click(object sender, EventArgs e)
        {
            string title = "selezione nomi e tipologia colonne";
            string message = "La determinazione delle colonne testuali richiede una successiva definizione del tipo di colonna." +
                                        "Ciò per poter determinare il tipo di filtro applicabile ai dati letti nel file di testo";

            new FrmSmartHelp(title, message){Location = MousePosition}.Show();
        }

        /// <summary>
        /// Column 5 is the "X" button. A header click has RowIndex -1 and is ignored.
        /// </summary>
        private void dgFiltri_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == 5)
            {
                dgFiltri.Rows.RemoveAt(e.RowIndex);
                if (dgFiltri.RowCount > 0)
                {
                    // After a removal the junction of the new last row is cleared, so the
                    // conditions do not end with a dangling connector.
                    dgFiltri.Rows[dgFiltri.RowCount - 1].Cells[4].Value = "";
                }
            }
        }

        /// <summary>
        /// Adds the current conditions to dgQntStampe with quantity "1". A null result from
        /// ottieniRigaFiltro means a row is incomplete or the user cancelled.
        /// </summary>
        private void btAddFiltro_Click(object sender, EventArgs e)
        {
            //Verifica coerenza campi inseriti
            string datiRiga = "";

            if ((datiRiga = ottieniRigaFiltro()) != null)
            {
                //Si verifica la non duplicazione delel righe
                bool giaPresente = false;
                // Duplicates are detected by exact string equality, so the same conditions entered
                // in a different order count as a different filter.
                foreach (DataGridViewRow dr in dgQntStampe.Rows)
                    if (dr.Cells[0].Value.ToString().Equals(datiRiga))
                    {
                        giaPresente = true;
                        break;
                    }

                if (!giaPresente)
                    dgQntStampe.Rows.Add(new object[] { datiRiga, "1" });
                else
                    MessageBox.Show(Tools.getMessage("btAddFiltro_Click"));
            }
        }

        /// <summary>
        /// Serializes dgFiltri into one string. Each row gives the field name without its type tag,
        /// then the operator, the value with ',' changed to '.', and, when set, the junction
        /// followed by "; ". Example: rows (Eta (Integer), " &gt; ", 30, AND) and (Citta (String),
        /// Uguale a, Roma, empty) give "Eta ,  &gt; , 30, AND; Citta , Uguale a, Roma, ". It
        /// returns null as soon as a row lacks an operator or a value.
        /// </summary>
        private string ottieniRigaFiltro()
        {
            string datiRiga = "";
            bool res = true;

            foreach (DataGridViewRow row in dgFiltri.Rows)
            {
                string val = row.Cells[0].Value.ToString();
                // Remove cuts at '(' and keeps the space before it, so field names carry a
                // trailing space that verificaFiltro trims.
                datiRiga += val.Remove(val.IndexOf("(")) + ", ";

                if (row.Cells[1].Value != null)
                {
                    string val2 = row.Cells[1].Value.ToString();
                    datiRiga = datiRiga + val2 + ", ";
                }
                else
                {
                    res = false;
                    break;
                }

                if (row.Cells[2].Value != null)
                {
                    string val2 = row.Cells[2].Value.ToString();
                    // Replacing commas keeps the value from adding extra comma-separated parts,
                    // because verificaFiltro accepts only conditions that split into exactly four
                    // parts.
                    datiRiga = datiRiga + val2.Replace(",", ".") + ", ";
                }
                else
                {
                    res = false;
                    break;
                }
                if (row.Cells[4].Value != null && !row.Cells[4].Value.ToString().Equals(""))
                {
                    string val2 = row.Cells[4].Value.ToString();
                    datiRiga = datiRiga + val2 + "; ";
                }
            }

            // With no rows the user is asked to confirm. OK returns the empty string, which
            // verificaFiltro treats as no condition so every record passes, and Cancel returns
            // null.
            if (res)
                if (dgFiltri.RowCount <= 0 && MessageBox.Show(Tools.getMessage("OttieniRigaFiltroText"), Tools.getMessage("OttieniRigaFiltroTitle"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                    return null;
                else
                    return datiRiga;
            else
                return null;

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens a non-modal preview of the records that pass the current conditions.
        /// </summary>
        private void btAnteprima_Click(object sender, EventArgs e)
        {
            FrmAnteprimaFiltro ft = new FrmAnteprimaFiltro(getFilteredRows());
            ft.Show();
        }

        /// <summary>
        /// Reads TxtSet.Filename with the encoding chosen by TipoCod, skips the first line when
        /// FistRowTitle is set, and returns each fixed-width record that passes the current
        /// conditions as a list of {name, trimmed text, type} triples. ANSI and any unlisted
        /// encoding use Encoding.Default.
        /// </summary>
        public List<string[]>[] getFilteredRows()
        {
            StreamReader dbFile;
            switch (EditorSettings.TxtSet.TipoCod)
            {
                case EditorSettings.EncodingType.ANSI:
                    dbFile = new StreamReader(EditorSettings.TxtSet.Filename, System.Text.Encoding.Default);
                    break;
                case EditorSettings.EncodingType.ASCHII:
                    dbFile = new StreamReader(EditorSettings.TxtSet.Filename, System.Text.Encoding.ASCII);
                    break;
                case EditorSettings.EncodingType.UNICODE_BE:
                    dbFile = new StreamReader(EditorSettings.TxtSet.Filename, System.Text.Encoding.BigEndianUnicode);
                    break;
                case EditorSettings.EncodingType.UTF16:
                    dbFile = new StreamReader(EditorSettings.TxtSet.Filename, System.Text.Encoding.Unicode);
                    break;
                case EditorSettings.EncodingType.UTF32:
                    dbFile = new StreamReader(EditorSettings.TxtSet.Filename, System.Text.Encoding.UTF32);
                    break;
                case EditorSettings.EncodingType.UTF7:
                    dbFile = new StreamReader(EditorSettings.TxtSet.Filename, System.Text.Encoding.UTF7);
                    break;
                case EditorSettings.EncodingType.UTF8:
                    dbFile = new StreamReader(EditorSettings.TxtSet.Filename, System.Text.Encoding.UTF8);
                    break;
                default:
                    dbFile = new StreamReader(EditorSettings.TxtSet.Filename, System.Text.Encoding.Default);
                    break;
            }
            string valRiga = "";
            List<List<string[]>> listaRighe = new List<List<string[]>>();
            bool titleRead = false;
            // The condition string is built once before reading. A null result (an incomplete row
            // or a cancelled prompt) reaches verificaFiltro as no condition, so every record
            // passes.
            string condizioniFiltro = ottieniRigaFiltro();

            while ((valRiga = dbFile.ReadLine()) != null)
            {
                if (EditorSettings.TxtSet.FistRowTitle && !titleRead)
                {
                    titleRead = true;
                }
                else
                {
                    List<string[]> colonne = new List<string[]>();
                    // Only the fixed-width layout is split here, and when isFixed is false no
                    // record is added to the result.
                    if (EditorSettings.TxtSet.isFixed)
                    {
                        int ii = 0;
                        int i = 0;
                        // Each position in SpacesPosition ends one field and starts the next.
                        // Example: positions {5, 12} split "ABCDE1234567XY" into "ABCDE",
                        // "1234567" and "XY". This needs dgColonne to have one more row than there
                        // are positions, and every line must be at least as long as the last
                        // position or Substring throws.
                        foreach (int pos in EditorSettings.TxtSet.SpacesPosition)
                        {
                            colonne.Add(new string[]{ dgColonne.Rows[ii].Cells["FieldName"].Value.ToString(),
                                                valRiga.Substring(i, pos - i).Trim(),
                                                dgColonne.Rows[ii].Cells["FieldType"].Value.ToString() });
                            i = pos;
                            ii++;
                        }

                        // The last field runs from the last position to the end of the line.
                        colonne.Add(new string[]{ dgColonne.Rows[ii].Cells["FieldName"].Value.ToString(),
                                                valRiga.Substring(i, valRiga.Length - i).Trim(),
                                                dgColonne.Rows[ii].Cells["FieldType"].Value.ToString()});

                        if (verificaFiltro(colonne, condizioniFiltro))
                        {
                            listaRighe.Add(colonne);
                        }
                    }
                }
            }

            return listaRighe.ToArray();
        }

        /// <summary>
        /// Builds a DataTable with one column per TxtSet column, mapping String to string, Integer
        /// to int, Double to double, Date to DateTime, Currency to float and Boolean to bool, and
        /// then reads the file the same way as getFilteredRows.
        /// </summary>
        public System.Data.DataTable CompileTableData()
        {
            System.Data.DataTable salvaTab = new System.Data.DataTable();
            foreach (EditorSettings.TxtColumnType tc in EditorSettings.TxtSet.Columns)
            {
                switch (tc.Tipo)
                {
                    case EditorSettings.TxtStringType.String:
                        salvaTab.Columns.Add(tc.ColumnName, typeof(string));
                        break;
                    case EditorSettings.TxtStringType.Integer:
                        salvaTab.Columns.Add(tc.ColumnName, typeof(int));
                        break;
                    case EditorSettings.TxtStringType.Double:
                        salvaTab.Columns.Add(tc.ColumnName, typeof(double));
                        break;
                    case EditorSettings.TxtStringType.Date:
                        salvaTab.Columns.Add(tc.ColumnName, typeof(DateTime));
                        break;
                    case EditorSettings.TxtStringType.Currency:
                        salvaTab.Columns.Add(tc.ColumnName, typeof(float));
                        break;
                    case EditorSettings.TxtStringType.Boolean:
                        salvaTab.Columns.Add(tc.ColumnName, typeof(bool));
                        break;
                }
            }
            // The encoding choice repeats the one in getFilteredRows, so a new EncodingType has to
            // be added in both places.
            StreamReader dbFile;
            switch (EditorSettings.TxtSet.TipoCod)
            {
                case EditorSettings.EncodingType.ANSI:
                    dbFile = new StreamReader(EditorSettings.TxtSet.Filename, System.Text.Encoding.Default);
                    break;
                case EditorSettings.EncodingType.ASCHII:
                    dbFile = new StreamReader(EditorSettings.TxtSet.Filename, System.Text.Encoding.ASCII);
                    break;
                case EditorSettings.EncodingType.UNICODE_BE:
                    dbFile = new StreamReader(EditorSettings.TxtSet.Filename, System.Text.Encoding.BigEndianUnicode);
                    break;
                case EditorSettings.EncodingType.UTF16:
                    dbFile = new StreamReader(EditorSettings.TxtSet.Filename, System.Text.Encoding.Unicode);
                    break;
                case EditorSettings.EncodingType.UTF32:
                    dbFile = new StreamReader(EditorSettings.TxtSet.Filename, System.Text.Encoding.UTF32);
                    break;
                case EditorSettings.EncodingType.UTF7:
                    dbFile = new StreamReader(EditorSettings.TxtSet.Filename, System.Text.Encoding.UTF7);
                    break;
                case EditorSettings.EncodingType.UTF8:
                    dbFile = new StreamReader(EditorSettings.TxtSet.Filename, System.Text.Encoding.UTF8);
                    break;
                default:
                    dbFile = new StreamReader(EditorSettings.TxtSet.Filename, System.Text.Encoding.Default);
                    break;
            }
            string valRiga = "";
            bool titleRead = false;

            while ((valRiga = dbFile.ReadLine()) != null)
            {
                if (EditorSettings.TxtSet.FistRowTitle && !titleRead)
                {
                    titleRead = true;
                }
                else
                {
                    List<string[]> colonne = new List<string[]>();
                    if (EditorSettings.TxtSet.isFixed)
                    {
                        int ii = 0;
                        int i = 0;
                        foreach (int pos in EditorSettings.TxtSet.SpacesPosition)
                        {
                            colonne.Add(new string[]{ dgColonne.Rows[ii].Cells["FieldName"].Value.ToString(),
                                                valRiga.Substring(i, pos - i).Trim(),
                                                dgColonne.Rows[ii].Cells["FieldType"].Value.ToString() });
                            i = pos;
                            ii++;
                        }

                        colonne.Add(new string[]{ dgColonne.Rows[ii].Cells["FieldName"].Value.ToString(),
                                                valRiga.Substring(i, valRiga.Length - i).Trim(),
                                                dgColonne.Rows[ii].Cells["FieldType"].Value.ToString()});

                        if (verificaFiltro(colonne, ottieniRigaFiltro()))
                        {
                        }
                    }
                }
            }

            return salvaTab;
        }

        /// <summary>
        /// Tests one parsed record (a list of {name, text, type} triples) against the string built
        /// by ottieniRigaFiltro. The string is split on ';' and each part on ','. A part is
        /// evaluated only when it has exactly four pieces and a non-blank operator and value. The
        /// results are combined with &amp;=, so the record passes only when every evaluated
        /// condition matched. A null or blank string returns true.
        /// </summary>
        private bool verificaFiltro(List<string[]> righe, string elencoCondizioni)
        {
            bool valido = true;

            string[] condizioni = null;
            if (elencoCondizioni != null && !elencoCondizioni.Trim().Equals(""))
                condizioni = elencoCondizioni.Trim().Split(';');

            if (condizioni != null && condizioni.Length>0)
            {
                List<string> Prompt = new List<string>();
                for (int i = 0; i < condizioni.Length; i++)
                    if (condizioni[i].Split(',').Length == 4)
                    {
                        if (condizioni[i].ToUpper().Contains("PROMPT"))
                        {
                            Prompt.Add(condizioni[i].Split(',')[0] + " " + condizioni[i].Split(',')[1]);
                        }
                    }
            }

            if (condizioni != null && !elencoCondizioni.Trim().Equals("") && condizioni.Length > 0)
            {
                bool[] validi = new bool[condizioni.Length];
                for (int i = 0; i < condizioni.Length; i++)
                {
                    // Example: "Eta ,  > , 30, AND" splits into "Eta ", "  > ", " 30" and " AND",
                    // giving field "Eta", operator ">" and value "30". A skipped part keeps the
                    // default false in validi, which makes the whole result false.
                    if (condizioni[i].Split(',').Length == 4 && !condizioni[i].Split(',')[1].Trim().Equals("") && !condizioni[i].Split(',')[2].Trim().Equals(""))
                    {
                        string campo = condizioni[i].Split(',')[0].Trim();
                        string filtro = condizioni[i].Split(',')[1].Trim();
                        string valore = condizioni[i].Split(',')[2].Trim();
                        bool corrisponde = true;

                        // Only the first triple whose name equals the field is compared, because
                        // of the break. If no column has that name, corrisponde stays true.
                        foreach (string[] val in righe)
                        {
                            if (campo.Trim().Equals(val[0]))
                            {
                                if (val[2].Equals("String"))
                                {
                                    if (filtro.Trim().Equals("Uguale a")) corrisponde = val[1].Trim().Equals(valore.Trim());
                                    if (filtro.Trim().Equals("Diversa da")) corrisponde = !val[1].Trim().Equals(valore.Trim());
                                    if (filtro.Trim().Equals("Contiene")) corrisponde = val[1].Trim().Contains(valore.Trim());
                                    if (filtro.Trim().Equals("Non contiene")) corrisponde = !(val[1].Trim().Contains(valore.Trim()));
                                    if (filtro.Trim().Equals("Inizia con")) corrisponde = val[1].Trim().StartsWith(valore.Trim());
                                    if (filtro.Trim().Equals("Non inizia con")) corrisponde = !val[1].Trim().StartsWith(valore.Trim());
                                    if (filtro.Trim().Equals("Finisce con")) corrisponde = val[1].Trim().EndsWith(valore.Trim());
                                    if (filtro.Trim().Equals("Non finisce con")) corrisponde = !val[1].Trim().EndsWith(valore.Trim());
                                    // Ordering uses string.Compare with the current culture.
                                    if (filtro.Trim().Equals("Prima di")) corrisponde = string.Compare(val[1].Trim(), valore.Trim()) == -1;
                                    if (filtro.Trim().Equals("Dopo di")) corrisponde = string.Compare(val[1].Trim(), valore.Trim()) == 1;
                                }
                                if (val[2].Equals("Integer"))
                                {
                                    try
                                    {
                                        // If either side fails to parse, the catch leaves
                                        // corrisponde at true, so the condition counts as met. The
                                        // same holds for the Double, Date and Boolean branches.
                                        int val1 = int.Parse(val[1]);
                                        int val2 = int.Parse(valore);
                                        if (filtro.Trim().Equals("=")) corrisponde = val1 == val2;
                                        if (filtro.Trim().Equals("<>")) corrisponde = !(val1 == val2);
                                        if (filtro.Trim().Equals("<")) corrisponde = val1 < val2;
                                        if (filtro.Trim().Equals(">")) corrisponde = val1 > val2;
                                        if (filtro.Trim().Equals("<=")) corrisponde = val1 <= val2;
                                        if (filtro.Trim().Equals(">=")) corrisponde = val1 >= val2;
                                    }
                                    catch { }
                                }
                                if (val[2].Equals("Double") || val[2].Equals("Currency"))
                                {
                                    try
                                    {
                                        // Dots are turned into commas before double.Parse, so both
                                        // sides are read with the current culture's number rules,
                                        // which must take ',' as the decimal separator for "3.5"
                                        // to mean 3.5.
                                        string val0 = val[1].Replace(".", ",");
                                        double val1 = double.Parse(val0);
                                        double val2 = double.Parse(valore.Replace(".", ","));
                                        if (filtro.Trim().Equals("=")) corrisponde = val1 == val2;
                                        if (filtro.Trim().Equals("<>")) corrisponde = !(val1 == val2);
                                        if (filtro.Trim().Equals("<")) corrisponde = val1 < val2;
                                        if (filtro.Trim().Equals(">")) corrisponde = val1 > val2;
                                        if (filtro.Trim().Equals("<=")) corrisponde = val1 <= val2;
                                        if (filtro.Trim().Equals(">=")) corrisponde = val1 >= val2;
                                    }
                                    catch { }
                                }
                                if (val[2].Equals("Date"))
                                {
                                    try
                                    {
                                        DateTime val1 = DateTime.Parse(val[1]);
                                        DateTime val2 = DateTime.Parse(valore);
                                        if (filtro.Trim().Equals("Uguale a")) corrisponde = DateTime.Compare(val1, val2) == 0;
                                        if (filtro.Trim().Equals("Diversa da")) corrisponde = !(DateTime.Compare(val1, val2) == 0);
                                        if (filtro.Trim().Equals("Prima del")) corrisponde = DateTime.Compare(val1, val2) < 0;
                                        if (filtro.Trim().Equals("Dopo il")) corrisponde = DateTime.Compare(val1, val2) > 0;
                                    }
                                    catch { }
                                }
                                if (val[2].Equals("Boolean"))
                                {
                                    try
                                    {
                                        bool val1;
                                        // Case-insensitive TRUE, T, Y, YES, VERO, OK, V or 1 reads
                                        // as true, and any other text, including blank, reads as
                                        // false. The value typed in the filter is read by the same
                                        // rule.
                                        if (val[1].Trim().ToUpper().Equals("TRUE") || val[1].Trim().ToUpper().Equals("T") || val[1].Trim().ToUpper().Equals("Y") || val[1].Trim().ToUpper().Equals("YES") ||
                                                val[1].Trim().ToUpper().Equals("VERO") || val[1].Trim().ToUpper().Equals("OK") || val[1].Trim().ToUpper().Equals("V") ||
                                                val[1].Trim().ToUpper().Equals("1")) val1 = true;
                                        else val1 = false;

                                        bool val2;
                                        if (valore.Trim().ToUpper().Equals("TRUE") || valore.Trim().ToUpper().Equals("T") || valore.Trim().ToUpper().Equals("Y")  || 
                                                valore.Trim().ToUpper().Equals("VERO") || valore.Trim().ToUpper().Equals("V") || valore.Trim().ToUpper().Equals("OK") || 
                                                valore.Trim().ToUpper().Equals("YES") || valore.Trim().ToUpper().Equals("1")) val2 = true;
                                        else val2 = false;

                                        if (filtro.Trim().Equals("Uguale a")) corrisponde = val1 == val2;
                                        if (filtro.Trim().Equals("Diverso da")) corrisponde = !(val1 == val2);
                                    }
                                    catch { }
                                }
                                break;
                            }
                        }
                        validi[i] = corrisponde;
                    }
                }

                // The guard above ensures at least one condition, so validi[0] exists.
                valido = validi[0];
                for (int i = 1; i < validi.Length; i++)
                {
                    valido &= validi[i];
                }
            }
            return valido;
        }

        private void dgQntStampe_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 3 is the "X" button, which removes a confirmed filter. Header clicks are
            // ignored.
            if (e.RowIndex >= 0 && e.ColumnIndex == 3)
                dgQntStampe.Rows.RemoveAt(e.RowIndex);
        }

        /// <summary>
        /// After the user confirms, column types are fixed and the filter controls are unlocked.
        /// </summary>
        private void btAccetta_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Tools.getMessage("btAccetta_ClickText"), Tools.getMessage("btAccetta_ClickTitle") , MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                enableFilter();
            }
        }

        /// <summary>
        /// Unlocks the filter and quantity controls, disables btAccetta and makes the type column
        /// read-only, so types cannot change after filters are built on them. It then writes each
        /// row's type back to TxtSet.Columns[i] by index, which needs dgColonne to have at least
        /// Columns.Length rows with a type set. An unknown type string leaves that column's Tipo
        /// unchanged.
        /// </summary>
        public void enableFilter(){
                //Abilitazione campi colonne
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
                dgColonne.Columns[2].ReadOnly = true;
                //aggiornamento valori settaggi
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
        /// Column 2 is the prompt checkbox and column 1 the quantity. A quantity is normalized only
        /// when the prompt cell is set to false, so rows added by btAddFiltro, whose prompt cell is
        /// still null, keep their text until the checkbox is touched.
        /// </summary>
        private void dgQntStampe_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == 2 && dgQntStampe.Rows[e.RowIndex].Cells[2].Value != null)
            {
                UpdateValueQnt(e.RowIndex);
            }

            if (e.RowIndex >= 0 && e.ColumnIndex == 1 && dgQntStampe.Rows[e.RowIndex].Cells[1].Value != null)
            {
                if (dgQntStampe.Rows[e.RowIndex].Cells[2].Value != null && (bool)dgQntStampe.Rows[e.RowIndex].Cells[2].Value != true)
                {
                    dgQntStampe.Rows[e.RowIndex].Cells[1].Value = Tools.checkStringValue(dgQntStampe.Rows[e.RowIndex].Cells[1].Value.ToString(), 1, false, "", true);
                }
            }
        }

        /// <summary>
        /// Does for the quantity cell what UpdateValue does for the filter value. A checked prompt
        /// shows a read-only "Prompt", and an unchecked one empties the cell and makes it editable.
        /// </summary>
        private void UpdateValueQnt(int index)
        {
            if (dgQntStampe.RowCount > 0 && index < dgQntStampe.RowCount)
                if ((dgQntStampe.Rows[index].Cells[2].Value != null) && ((bool)dgQntStampe.Rows[index].Cells[2].Value == true))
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
        /// Marks the data source as a text file and replaces TxtSet.filtri with one Filter per
        /// confirmed row (definition string, quantity, prompt flag), then closes the form. Rows
        /// whose cells fail to convert are skipped.
        /// </summary>
        private void btSalva_Click(object sender, EventArgs e)
        {
            EditorSettings.DataType = EditorSettings.SourceDataType.TextFile;
            List<EditorSettings.Filter> f = new List<EditorSettings.Filter>();

            foreach (DataGridViewRow dr in dgQntStampe.Rows)
            {
                try
                {
                    EditorSettings.Filter filtro = new EditorSettings.Filter();
                    filtro.definizioni = dr.Cells[0].Value.ToString();
                    // The text "Prompt" is not parsed. Any other quantity that is not an integer
                    // throws, and the catch leaves that row out of the saved filters.
                    if (!"Prompt".Equals(dr.Cells[1].Value))
                        filtro.qnt = int.Parse(dr.Cells[1].Value.ToString());
                    // The checkbox value is read through its text with bool.Parse, and an
                    // untouched (null) checkbox counts as false.
                    if (dr.Cells[2].Value != null)
                        filtro.prompt = bool.Parse(dr.Cells[2].Value.ToString());
                    else
                        filtro.prompt = false;
                    f.Add(filtro);
                }
                catch { }
            }
            EditorSettings.TxtSet.filtri = f.ToArray();
            Close();
        }

        /// <summary>
        /// Reloads the selected confirmed filter into dgFiltri for editing. It splits the stored
        /// string on ';' and then on ',', and finds each field's type by matching the name against
        /// dgColonne column 1 so it can rebuild the "Name (Type)" text.
        /// </summary>
        private void btEditFilter_Click(object sender, EventArgs e)
        {
            if (dgQntStampe.RowCount > 0 && dgQntStampe.SelectedCells.Count > 0)
            {
                dgFiltri.Rows.Clear();
                string riga = dgQntStampe.Rows[dgQntStampe.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
                string[] condizioni = riga.Split(';');

                
                foreach (string condizioneCompleta in condizioni)
                {
                    if (!condizioneCompleta.Trim().Equals(""))
                    {
                        // Each part needs at least three comma-separated pieces, which
                        // ottieniRigaFiltro always writes. The stored junction piece is not read,
                        // because addFIlterRow joins the reloaded rows with "AND".
                        string[] pezzi = condizioneCompleta.Split(',');
                        string campo = pezzi[0];
                        string operatore = pezzi[1];
                        string valore = pezzi[2].Trim();
                        //recupero il tipo:
                        foreach (DataGridViewRow r in dgColonne.Rows)
                        {
                            if (r.Cells[1].Value.ToString().Trim().Equals(campo.Trim()))
                            {
                                campo = campo.Trim() + " (" + r.Cells[2].Value.ToString() + ")";
                                break;
                            }
                        }                   
                        //verificare "Prompt" in interrogazione
                        addFIlterRow();
                        // The field is set before the value because changing it runs UpdateFilter,
                        // which rebuilds the operator list and clears the value cell.
                        dgFiltri.Rows[dgFiltri.RowCount - 1].Cells[0].Value = campo;
                        dgFiltri.Rows[dgFiltri.RowCount - 1].Cells[2].Value = valore;
                        if (valore.Equals("Prompt")) dgFiltri.Rows[dgFiltri.RowCount - 1].Cells[3].Value = true;
                        else dgFiltri.Rows[dgFiltri.RowCount - 1].Cells[3].Value = false;
                        // The stored operator may keep padding such as " > ", so it is matched to
                        // the rebuilt combo items after trimming both sides.
                        foreach (object o in ((DataGridViewComboBoxCell)dgFiltri.Rows[dgFiltri.RowCount - 1].Cells[1]).Items)
                        {
                            if (o.ToString().Trim().Equals(operatore.Trim()))
                                dgFiltri.Rows[dgFiltri.RowCount - 1].Cells[1].Value = o;
                        }
                    }
                }
            }
        }
    }
}
