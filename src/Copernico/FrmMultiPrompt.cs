using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Copernico
{
    /// <summary>
    /// Asks the values of the prompt fields before printing: one PromptValueLine per column of the
    /// table built by Tools.ChiediCampiPrompt, named by the prompt text and typed by its
    /// TxtStringType. On OK, ResultDT is that table with one row of the typed values.
    /// </summary>
    public partial class FrmMultiPrompt : Form
    {
        public DataTable ResultDT;

        private List<PromptValueLine> righe = new List<PromptValueLine>();

        public FrmMultiPrompt(DataTable dt)
        {
            InitializeComponent();
            ResultDT = dt;

            // The lines are placed one under the other in column order; the panel scrolls when
            // they do not fit.
            foreach (DataColumn dc in dt.Columns)
            {
                // MaxLength is -1 on columns without a limit, and the text box takes 0 for none.
                PromptValueLine riga = new PromptValueLine(dc.ColumnName, "", TipoColonna(dc.DataType), Math.Max(0, dc.MaxLength));
                riga.Location = new System.Drawing.Point(0, righe.Count * riga.Height);
                riga.TabIndex = righe.Count;
                pnlPrompt.Controls.Add(riga);
                righe.Add(riga);
            }

            if (EditorSettings.ExtractControls)
            {
                StreamWriter sw = new StreamWriter("FrmMultiPrompt.txt");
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
        /// The inverse of Tools.ConvertType: the prompt type a column was made from, so that each
        /// line checks its value as its prompt asks.
        /// </summary>
        private static EditorSettings.TxtStringType TipoColonna(Type tipo)
        {
            if (tipo == typeof(int))
                return EditorSettings.TxtStringType.Integer;
            if (tipo == typeof(double))
                return EditorSettings.TxtStringType.Double;
            if (tipo == typeof(float))
                return EditorSettings.TxtStringType.Currency;
            if (tipo == typeof(DateTime))
                return EditorSettings.TxtStringType.Date;
            if (tipo == typeof(bool))
                return EditorSettings.TxtStringType.Boolean;
            return EditorSettings.TxtStringType.String;
        }

        /// <summary>
        /// A line takes its value when its box loses focus, so the focus is moved to OK first: with
        /// Enter the last box typed in still has it. A blank value leaves the column empty
        /// (DBNull); the other values are converted to the column type by the row. A value the
        /// type refuses keeps the dialog open.
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            btOK.Focus();

            DataRow riga = ResultDT.NewRow();
            int i = 0;
            try
            {
                for (i = 0; i < righe.Count; i++)
                {
                    if (righe[i].valore.Trim().Equals("") && ResultDT.Columns[i].DataType != typeof(string))
                        riga[i] = DBNull.Value;
                    else
                        riga[i] = righe[i].valore;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Valore non valido nel campo " + ResultDT.Columns[i].ColumnName + "!");
                return;
            }
            ResultDT.Rows.Add(riga);
            this.DialogResult = DialogResult.OK;
            Close();
        }
    }
}
