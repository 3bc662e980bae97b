using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace Copernico
{
    /// <summary>
    /// Fills a new address object: either one address chosen from the address book (the Rubrica
    /// table), whose text goes into testo, or an address field, ReturnValue "ADDRESS", that takes
    /// at print time each address chosen in FrmInputPrintRubrica.
    /// </summary>
    public partial class FrmInputRubrica : Form
    {
        public string testo;
        public string ReturnValue;

        public FrmInputRubrica()
        {
            InitializeComponent();
            buildListBoxAddresses(string.Empty);

            if (EditorSettings.ExtractControls)
            {
                string file = "FrmInputRubrica.txt";
                System.IO.StreamWriter writerToFile = new System.IO.StreamWriter(file);
                Tools.WriteControlsNames(this.Name, writerToFile, this);
                writerToFile.Close();
            }

            if (!EditorSettings.UILanguage.Equals("Italiano"))
            {
                List<SdfManager.controllo> sdfControlsList = SdfManager.LeggiControlli(this.Name);
                Tools.ApplyControlsNames(this, sdfControlsList);
            }
        }

        /// <summary>
        /// Refills the list with the addresses holding the search text, as the address book does;
        /// an empty search lists every row. The search is passed as a parameter.
        /// </summary>
        private void buildListBoxAddresses(string search)
        {
            lb_addresses.Items.Clear();

            DBManager manager = new DBManager();
            SqlCeConnection con = manager.openConnection();
            SqlCeCommand cmd = new SqlCeCommand("SELECT rubrica_indirizzo FROM [Rubrica] WHERE rubrica_indirizzo LIKE @filtro", con);
            cmd.Parameters.AddWithValue("@filtro", "%" + search + "%");
            SqlCeDataReader res = cmd.ExecuteReader();
            while (res.Read())
            {
                lb_addresses.Items.Add((string)res["rubrica_indirizzo"]);
            }
            res.Close();
            cmd.Dispose();
            manager.closeConnection(con);
        }

        private void tb_filtro_TextChanged(object sender, EventArgs e)
        {
            buildListBoxAddresses(tb_filtro.Text);
            tboxInputText.Text = string.Empty;
        }

        private void lb_addresses_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lb_addresses.SelectedItem != null)
                tboxInputText.Text = (string)lb_addresses.SelectedItem;
        }

        /// <summary>
        /// The chosen address becomes the object's text. With nothing chosen the dialog stays
        /// open.
        /// </summary>
        private void btInputOK_Click(object sender, EventArgs e)
        {
            if (lb_addresses.SelectedItem == null)
            {
                MessageBox.Show("Selezionare un indirizzo in rubrica!");
                return;
            }
            testo = (string)lb_addresses.SelectedItem;
            ReturnValue = "TEXT";
            this.DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// The caller writes "Campo Indirizzo" over testo and marks the object as an address
        /// field.
        /// </summary>
        private void btCampoIndirizzo_Click(object sender, EventArgs e)
        {
            testo = string.Empty;
            ReturnValue = "ADDRESS";
            this.DialogResult = DialogResult.OK;
            Close();
        }
    }
}
