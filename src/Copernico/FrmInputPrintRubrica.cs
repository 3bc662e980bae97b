/*
 * Shows the address book as a multi-select list filtered by the text typed in the filter box, and
 * on Ok hands the chosen addresses and a per-address copy count to the print side through
 * EditorSettings. The constructor fills the list once, and every filter keystroke rebuilds it from
 * the Rubrica table on a fresh connection. Ok rewrites EditorSettings.IndirizziDaStampare and
 * copieIndirizzo, while Annulla only empties the address list, so callers read those statics after
 * the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Data.SqlServerCe;
using System.Drawing;
using System.IO;
using System.Windows.Forms;


namespace Copernico
{
    public class FrmInputPrintRubrica : Form
    {
        public string testo;
        public bool usePrompt = false;

        public TextObject _tb;

        #region "Inizializzazione codice Designer"
        private System.ComponentModel.IContainer components = null;
        #endregion
        private Button btInputOK;
        private PictureBox pictureBox1;
        private Button btInputAnnulla;
        ListBox lb_addresses;
        TextBox tb_filtro;
        Label label1;
        private TextBox tb_copie_indirizzo;
        private Label label2;


        /// <summary>
        /// InitializeComponent must run first because the list fill, the control-name dump and the
        /// renaming pass for non-Italian UI languages all work on the controls it creates.
        /// </summary>
        public FrmInputPrintRubrica()
        {
            InitializeComponent();
            buildComboRubrica();
            buildListBoxAddresses(string.Empty);

            if (EditorSettings.ExtractControls)
            {
                string file = "FrmInputTesto.txt";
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
        private void buildComboRubrica()
        {
            

        }
        /// <summary>
        /// An empty search lists every row; otherwise only rows whose rubrica_indirizzo contains
        /// the text anywhere are listed. Single quotes are doubled so the text stays inside the
        /// literal: Piazza dell'Olmo becomes LIKE '%Piazza dell''Olmo%'.
        /// </summary>
        private void buildListBoxAddresses(string search)
        {
            lb_addresses.Items.Clear();
            lb_addresses.DisplayMember = "Name";
            lb_addresses.ValueMember = "Name";

            DBManager manager = new DBManager();
            string query = "  SELECT *  FROM [Rubrica] ";
            if (!String.IsNullOrEmpty(search))
            {
                query = query + " WHERE rubrica_indirizzo LIKE '%" + search.Replace("'", "''") + "%'";
            }
            SqlCeConnection con = manager.openConnection();
            SqlCeDataReader res = manager.runQuery(con, query);
            while (res.Read())
            {
                string name = res["rubrica_indirizzo"] as string;
                int ID = (int)res["rubrica_id"];

                if ((!(res["rubrica_indirizzo"] is DBNull)) & (!(res["rubrica_id"] is DBNull)))
                {
                    // The address is stored as both name and id, so the list value and the text
                    // handed on by Ok are the address itself, not rubrica_id.
                    lb_addresses.Items.Add(new MyItem((string)res["rubrica_indirizzo"], (string)res["rubrica_indirizzo"]));
                }
            }
           


            res.Close();
            manager.closeConnection(con);

            // HorizontalExtent only takes effect with HorizontalScrollbar on; 1500 pixels lets
            // addresses wider than the 417-pixel list scroll into view.
            lb_addresses.HorizontalScrollbar = true;
            lb_addresses.HorizontalExtent = 1500;


        }
        /// <summary>
        /// IndirizziDaStampare is rebuilt from the selection before the copies box is checked, so
        /// the addresses are stored even when the count is rejected.
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            EditorSettings.IndirizziDaStampare.Clear();
            foreach (MyItem i in lb_addresses.SelectedItems)
            {
                EditorSettings.IndirizziDaStampare.Add(i._Name);
            }

            // MaxLength 3 limits the box to three characters. "12" stores 12, while "abc" or an
            // empty box throws, shows the message and stores the default 1.
            Int16 copieIndirizzo = 1;
            bool valida = true;
            try
            {
                copieIndirizzo = Int16.Parse(tb_copie_indirizzo.Text);
            }
            catch (Exception)
            {
                valida = false;
                MessageBox.Show("Inserire un numero intero nel campo copie!");
            }
            EditorSettings.copieIndirizzo = copieIndirizzo;

            // The if has no braces and governs the Close below, so Close is reached only when the
            // count parsed.
            if (valida)

            this.Close();
        }
        private void btInputAnnulla_Click(object sender, EventArgs e)
        {

            // Cancel empties the shared list so a caller reading IndirizziDaStampare finds no
            // addresses, and copieIndirizzo keeps its last value.
            EditorSettings.IndirizziDaStampare.Clear();

            this.Close();
        }
        private void tboxInputText_TextChanged(object sender, EventArgs e)
        {
          
        }
        /// <summary>
        /// A null newValue is written as an empty address, and single quotes are doubled; the id is
        /// written as a quoted literal.
        /// </summary>
        private void modifyItemRubrica(int ID, string newValue)
        {
            DBManager manager = new DBManager();
            string query = "UPDATE rubrica SET rubrica_indirizzo='" + (newValue ?? string.Empty).Replace("'", "''") + "' WHERE rubrica_id='" + ID + "'";
            SqlCeConnection con = manager.openConnection();
            manager.runUpdate(con, query);
            manager.closeConnection(con);
        }
        private void deleteItemRubrica(int ID)
        {
            DBManager manager = new DBManager();
            string query = "DELETE FROM rubrica WHERE rubrica_id='" + ID + "'";
            SqlCeConnection con = manager.openConnection();
            manager.runDel(con, query);
            manager.closeConnection(con);
        }

        /// <summary>
        /// Every change reloads from the database, which clears the items and with them any
        /// selection made before typing.
        /// </summary>
        private void tb_filtro_TextChanged(object sender, EventArgs e)
        {
            buildListBoxAddresses(tb_filtro.Text);
        }

        #region "Codice inizializzazione Designer"
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmInputPrintRubrica));
            this.btInputOK = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btInputAnnulla = new System.Windows.Forms.Button();
            this.lb_addresses = new System.Windows.Forms.ListBox();
            this.tb_filtro = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_copie_indirizzo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btInputOK
            // 
            this.btInputOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btInputOK.Location = new System.Drawing.Point(371, 558);
            this.btInputOK.Name = "btInputOK";
            this.btInputOK.Size = new System.Drawing.Size(70, 28);
            this.btInputOK.TabIndex = 2;
            this.btInputOK.Text = "Ok";
            this.btInputOK.UseVisualStyleBackColor = true;
            this.btInputOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(420, 30);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(21, 18);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // btInputAnnulla
            // 
            this.btInputAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btInputAnnulla.Location = new System.Drawing.Point(287, 558);
            this.btInputAnnulla.Name = "btInputAnnulla";
            this.btInputAnnulla.Size = new System.Drawing.Size(70, 28);
            this.btInputAnnulla.TabIndex = 3;
            this.btInputAnnulla.Text = "Annulla";
            this.btInputAnnulla.UseVisualStyleBackColor = true;
            this.btInputAnnulla.Click += new System.EventHandler(this.btInputAnnulla_Click);
            // 
            // lb_addresses
            // 
            this.lb_addresses.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_addresses.FormattingEnabled = true;
            this.lb_addresses.ItemHeight = 15;
            this.lb_addresses.Location = new System.Drawing.Point(24, 93);
            this.lb_addresses.Name = "lb_addresses";
            this.lb_addresses.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lb_addresses.Size = new System.Drawing.Size(417, 409);
            this.lb_addresses.TabIndex = 6;
            // 
            // tb_filtro
            // 
            this.tb_filtro.Location = new System.Drawing.Point(24, 67);
            this.tb_filtro.Name = "tb_filtro";
            this.tb_filtro.Size = new System.Drawing.Size(417, 20);
            this.tb_filtro.TabIndex = 7;
            this.tb_filtro.TextChanged += new System.EventHandler(this.tb_filtro_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Filtro";
            // 
            // tb_copie_indirizzo
            // 
            this.tb_copie_indirizzo.Location = new System.Drawing.Point(382, 508);
            this.tb_copie_indirizzo.MaxLength = 3;
            this.tb_copie_indirizzo.Name = "tb_copie_indirizzo";
            this.tb_copie_indirizzo.Size = new System.Drawing.Size(59, 20);
            this.tb_copie_indirizzo.TabIndex = 9;
            this.tb_copie_indirizzo.Text = "1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(163, 511);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(213, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Numero copie per ogni indirizzo selezionato:";
            // 
            // FrmInputPrintRubrica
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 598);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_copie_indirizzo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_filtro);
            this.Controls.Add(this.lb_addresses);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btInputAnnulla);
            this.Controls.Add(this.btInputOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmInputPrintRubrica";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Rubrica - Gartevia LP";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Pairs a display text with an id; Name and Id wrap the public fields that the handlers
        /// read directly.
        /// </summary>
        private class MyItem
        {
            public string _Name;

            public string _Id;
            public MyItem(string name, string id)
            {
                this._Name = name;
                this._Id = id;
            }

            public string Name
            {
                get { return this._Name; }
                set { this._Name = value; }
            }

            public string Id
            {
                get { return this._Id; }
                set { this._Id = value; }
            }
        }
    }
}
