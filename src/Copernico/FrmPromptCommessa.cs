using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Copernico
{
    /// <summary>
    /// Collects the data of the jobs to print: a grid on the table built by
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
            dgvCommesse.DataSource = ResultDT;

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
        /// The row being edited is committed first, or the last job typed would be lost. The empty
        /// new row of the grid is not part of the table.
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            dgvCommesse.EndEdit();
            BindingContext[ResultDT].EndCurrentEdit();
            sep = ckSeparatore.Checked;
        }
    }
}
