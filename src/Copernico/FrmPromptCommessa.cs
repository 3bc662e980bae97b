using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Copernico
{
    /// <summary>
    /// Collects the data of the jobs to print: a grid over the table built by
    /// Tools.CreaDataTablePromptCommesse, one column per prompt alias and one row per job, and the
    /// choice of a separator block between jobs. On OK, ResultDT holds the rows typed and sep the
    /// choice.
    /// </summary>
    public partial class FrmPromptCommessa : Form
    {
        public DataTable ResultDT;
        public bool sep;

        public FrmPromptCommessa(DataTable dt)
        {
            InitializeComponent();
            ResultDT = dt;

            // The grid is not bound to the table: the rows are copied into it on OK, so a value
            // its column type refuses can be shown and corrected before the dialog closes.
            foreach (DataColumn dc in dt.Columns)
            {
                DataGridViewTextBoxColumn colonna = new DataGridViewTextBoxColumn();
                colonna.Name = dc.ColumnName;
                colonna.HeaderText = dc.ColumnName;
                if (dc.MaxLength > 0)
                    colonna.MaxInputLength = dc.MaxLength;
                dgvCommesse.Columns.Add(colonna);
            }

            if (EditorSettings.ExtractControls)
            {
                StreamWriter sw = new StreamWriter("FrmPromptCommessa.txt");
                Tools.WriteControlsNames(this.Name, sw, this);
                sw.Close();
            }

            if (!EditorSettings.UILanguage.Equals("Italiano"))
            {
                List<SdfManager.controllo> controlli = SdfManager.LeggiControlli(this.Name);
                Tools.ApplyControlsNames(this, controlli);
            }
        }

        /// <summary>
        /// The row being edited is committed first, or the last job typed would be lost. Rows left
        /// blank are skipped; a blank cell leaves the column empty (DBNull) unless the column is
        /// text, and the other values are converted to the column type by the row. A value the
        /// type refuses keeps the dialog open on that cell.
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            dgvCommesse.EndEdit();

            List<DataRow> commesse = new List<DataRow>();
            foreach (DataGridViewRow rigaGriglia in dgvCommesse.Rows)
            {
                bool vuota = true;
                foreach (DataGridViewCell cella in rigaGriglia.Cells)
                {
                    if (cella.Value != null && !cella.Value.ToString().Trim().Equals(""))
                        vuota = false;
                }
                if (rigaGriglia.IsNewRow || vuota)
                    continue;

                DataRow riga = ResultDT.NewRow();
                foreach (DataGridViewCell cella in rigaGriglia.Cells)
                {
                    string valore = cella.Value == null ? "" : cella.Value.ToString();
                    try
                    {
                        if (valore.Trim().Equals("") && ResultDT.Columns[cella.ColumnIndex].DataType != typeof(string))
                            riga[cella.ColumnIndex] = DBNull.Value;
                        else
                            riga[cella.ColumnIndex] = valore;
                    }
                    catch (Exception)
                    {
                        dgvCommesse.CurrentCell = cella;
                        MessageBox.Show("Valore non valido nel campo " + ResultDT.Columns[cella.ColumnIndex].ColumnName + "!");
                        return;
                    }
                }
                commesse.Add(riga);
            }

            foreach (DataRow riga in commesse)
                ResultDT.Rows.Add(riga);
            sep = ckSeparatore.Checked;
            this.DialogResult = DialogResult.OK;
            Close();
        }
    }
}
