/*
 * Manages the Rubrica address table: it lists and filters entries, shows the selected one
 * read-only, and lets the user add, edit, delete or import entries. Each database step opens its
 * own connection through DBManager and closes it, and each change ends by rebuilding the list from
 * the table. Button visibility and the text box's ReadOnly flag hold the form's mode: selecting
 * enters view mode, Nuovo enters insert mode, Modifica enters edit mode, and the save or cancel
 * handlers return to view. Buttons sharing a spot, such as Modifica and Salva Modifiche or Nuovo
 * and Salva, are set as pairs by the handlers.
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
    public class FrmRubrica : Form
    {
        public string testo;
        public bool usePrompt = false;

        public TextObject _tb;
        
        PictureBox pictureBox1;
        ListBox lb_addresses;
        TextBox tb_filtro;
        Label label1;
        RichTextBox tboxInputText;

        #region "Inizializzazione codice Designer"
        private System.ComponentModel.IContainer components = null;
        #endregion
        private Button bt_annulla_new;
        private Button bt_save_new;
        private Button bt_new;
        private Button bt_elimina;
        private Button bt_salva_modifiche;
        private Button bt_rubrica_modifica;
        private Button btInputAnnulla;
        private Label lb_numAddress;
        private MenuStrip msRubrica;
        private ToolStripMenuItem importaToolStripMenuItem;

        /// <summary>
        /// InitializeComponent must run before the list fill, which writes to lb_addresses and
        /// lb_numAddress.
        /// </summary>
        public FrmRubrica()
        {
            InitializeComponent();
            buildListBoxAddresses(string.Empty, null);
          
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
        /// <summary>
        /// Uses the same contains-filter and quote doubling as the print dialog. Each row read
        /// bumps idx, and the total is shown in lb_numAddress: a filter matching four rows gives
        /// "Indirizzi in rubrica: 4". Each entry keeps rubrica_id converted to text, which the
        /// delete and update statements compare against.
        /// </summary>
        private void buildListBoxAddresses(string search, MyItem selectedItem)
        {
            // IntegralHeight makes the list snap to a whole number of 15-pixel rows, so no entry
            // is shown cut in half.
            lb_addresses.IntegralHeight = true;
            lb_addresses.Items.Clear();
            lb_addresses.DisplayMember = "Name";
            lb_addresses.ValueMember = "ID";

            DBManager manager = new DBManager();
            string query = "  SELECT *  FROM [Rubrica] ";
            if (!String.IsNullOrEmpty(search))
            {
                query = query + " WHERE rubrica_indirizzo LIKE '%" + search.Replace("'", "''") + "%'";
            }
            SqlCeConnection con = manager.openConnection();
            SqlCeDataReader res = manager.runQuery(con, query);
            int idx = 0;
            while (res.Read())
            {
                string name = res["rubrica_indirizzo"] as string;
                int ID = (int)res["rubrica_id"];

                if ((!(res["rubrica_indirizzo"] is DBNull)) & (!(res["rubrica_id"] is DBNull)))
                {
                    lb_addresses.Items.Add(new MyItem((string)res["rubrica_indirizzo"], System.Convert.ToString((int)res["rubrica_id"])));
                }

                idx++;
            }
            // The save-edit path passes the entry it just updated here; every other caller passes
            // null.
            if (selectedItem != null)
            {
                lb_addresses.SelectedItem = selectedItem;
            }

            lb_addresses.HorizontalScrollbar = true;
            lb_addresses.HorizontalExtent = 1500;

            res.Close();
            manager.closeConnection(con);

            lb_numAddress.Text = "Indirizzi in rubrica: " + idx.ToString();

        }
        private void btInputAnnulla_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void tb_filtro_TextChanged(object sender, EventArgs e)
        {
            // Reloading clears the selection, so hideModificaElimina then hides the edit and
            // delete buttons.
            buildListBoxAddresses(tb_filtro.Text, null);
            hideModificaElimina();
            lb_addresses.HorizontalScrollbar = true;
        }
        /// <summary>
        /// Shows the selected address read-only. When the selection becomes empty, SelectedItem is
        /// null and i._Name throws; the catch then hides the edit, save and delete buttons.
        /// </summary>
        private void lb_addresses_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                tboxInputText.ReadOnly = true;
                MyItem i = (MyItem)lb_addresses.SelectedItem;
                tboxInputText.Text = i._Name;
                bt_rubrica_modifica.Enabled = true;
                bt_new.Visible = true;
                bt_save_new.Visible = false;
                bt_rubrica_modifica.Visible = true;
                bt_salva_modifiche.Visible = false;

                // The pale blue #bfcddb marks the box as read-only; each handler that sets
                // ReadOnly to true also sets this color, and white marks it editable.
                tboxInputText.BackColor = System.Drawing.ColorTranslator.FromHtml("#bfcddb");
                bt_elimina.Visible = true;

                lb_addresses.HorizontalScrollbar = true;
            }
            catch (Exception)
            {
                hideModificaElimina();
            }
        }
        /// <summary>
        /// Enters insert mode: it reloads the unfiltered list while tb_filtro keeps its text,
        /// empties and unlocks the box, and leaves Salva and Annulla as the only action buttons
        /// besides Chiudi.
        /// </summary>
        private void bt_new_Click(object sender, EventArgs e)
        {
            buildListBoxAddresses("", null);
            this.tboxInputText.Text = string.Empty;
            this.tboxInputText.ReadOnly = false;
            this.tboxInputText.BackColor = System.Drawing.ColorTranslator.FromHtml("#ffffff");
            bt_salva_modifiche.Visible = false;
            bt_rubrica_modifica.Visible = false;
            bt_new.Visible = false;
            bt_save_new.Visible = true;
            bt_elimina.Visible = false;
            bt_annulla_new.Visible = true;

            lb_addresses.HorizontalScrollbar = true;
        }
        /// <summary>
        /// Inserts the trimmed text as a new address, and blank or whitespace-only input is refused
        /// with a message with nothing written. The result of validateSQLString sits between the
        /// VALUES parentheses with no quotes around it, so it has to be a complete SQL literal.
        /// </summary>
        private void bt_save_new_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.tboxInputText.Text.Trim()))
            {
                DBManager manager = new DBManager();
                string query = "INSERT INTO rubrica (rubrica_indirizzo) VALUES(" + SQLUtility.validateSQLString(this.tboxInputText.Text.Trim()) + ")";
                SqlCeConnection con = manager.openConnection();
                manager.runInsert(con, query);
                manager.closeConnection(con);
                // Reloading with no filter lists the new entry even if it would not match the
                // filter text.
                buildListBoxAddresses("", null);

                bt_save_new.Visible = false;
                this.tboxInputText.ReadOnly = true;
                this.tboxInputText.BackColor = System.Drawing.ColorTranslator.FromHtml("#bfcddb");
                bt_salva_modifiche.Visible = false;
                bt_rubrica_modifica.Visible = false;
                bt_new.Visible = true;
                this.tboxInputText.Text = string.Empty;
            }
            else
            {
                MessageBox.Show("Campo indirizzo vuoto!");
            }
        }
        /// <summary>
        /// Leaves insert mode without writing, restoring the read-only box and the Nuovo button.
        /// </summary>
        private void bt_annulla_new_Click(object sender, EventArgs e)
        {
            this.tboxInputText.Text = string.Empty;
            this.tboxInputText.ReadOnly = true;
            this.tboxInputText.BackColor = System.Drawing.ColorTranslator.FromHtml("#bfcddb");
            bt_save_new.Visible = false;
            bt_new.Visible = true;
            bt_annulla_new.Visible = false;

            buildListBoxAddresses("", null);
        }
        /// <summary>
        /// Unlocks the box for editing the displayed address and swaps Modifica for Salva
        /// Modifiche, which sits at the same spot.
        /// </summary>
        private void bt_rubrica_modifica_Click(object sender, EventArgs e)
        {
            MyItem i = (MyItem)lb_addresses.SelectedItem;
            this.tboxInputText.ReadOnly = false;
            this.tboxInputText.BackColor = System.Drawing.Color.White;
            this.tboxInputText.Focus();
            bt_new.Visible = true;
            bt_save_new.Visible = false;

            bt_salva_modifiche.Visible = true;
            bt_rubrica_modifica.Visible = false;
            bt_elimina.Visible = true;

        }
        /// <summary>
        /// Deletes every selected entry with one statement built as an OR chain: ids 3 and 7 give
        /// WHERE rubrica_id='3' OR rubrica_id='7'. The confirmation shows the size of the
        /// selection, e.g. "Eliminare 2 voci dalla rubrica?".
        /// </summary>
        private void bt_elimina_Click(object sender, EventArgs e)
        {
            int nItem = lb_addresses.SelectedItems.Count;
            DialogResult dr = MessageBox.Show("Eliminare " + nItem + " voci dalla rubrica?", "", MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
              
                string query = "DELETE FROM rubrica WHERE ";              
                bool first = true;
                foreach (MyItem i in lb_addresses.SelectedItems)
                {
                    if (first)
                    {
                        query = query + " rubrica_id='" + i._Id + "' ";
                        first = false;
                    }
                    else
                    {
                        query = query + " OR rubrica_id='" + i._Id + "' ";
                    }
                }
                // The delete, the box reset and the reload share one try, so any exception skips
                // the reset and shows the select-an-address message. With no selection the
                // statement ends at WHERE with no condition.
                try{
                  deleteItemsRubrica(query);


                this.tboxInputText.Text = string.Empty;
                this.tboxInputText.ReadOnly = true;
                this.tboxInputText.BackColor = System.Drawing.ColorTranslator.FromHtml("#bfcddb");
                bt_salva_modifiche.Visible = false;
                bt_rubrica_modifica.Visible = false;
                bt_elimina.Visible = false;

                buildListBoxAddresses("", null);
                hideModificaElimina();
                }
                catch(Exception){
                      MessageBox.Show("Selezionare un indirizzo in rubrica!");
                }
            }
        }
        private void deleteItemRubrica(string ID)
        {
            DBManager manager = new DBManager();
            string query = "DELETE FROM rubrica WHERE rubrica_id='" + ID + "'";
            SqlCeConnection con = manager.openConnection();
            manager.runDel(con, query);
            manager.closeConnection(con);
        }
        /// <summary>
        /// Runs a complete DELETE statement built by the caller on its own connection.
        /// </summary>
        private void deleteItemsRubrica(string query)
        {
            DBManager manager = new DBManager();
            SqlCeConnection con = manager.openConnection();
            manager.runDel(con, query);
            manager.closeConnection(con);
        }
        /// <summary>
        /// Writes the edited text back to the selected entry, then reloads with the current filter
        /// text so the list stays filtered. The text is saved as typed, without the trim or empty
        /// check done on insert.
        /// </summary>
        private void bt_salva_modifiche_Click(object sender, EventArgs e)
        {
            MyItem i = (MyItem)lb_addresses.SelectedItem;
            modifyItemRubrica(i._Id, this.tboxInputText.Text);
            this.tboxInputText.ReadOnly = true;
            this.tboxInputText.BackColor = System.Drawing.ColorTranslator.FromHtml("#bfcddb");
            bt_salva_modifiche.Visible = false;
            bt_rubrica_modifica.Visible = true;

            buildListBoxAddresses(tb_filtro.Text, i);

            hideModificaElimina();
        }
        /// <summary>
        /// As in the insert, validateSQLString supplies the complete literal for the new address,
        /// while the id is quoted inline.
        /// </summary>
        private void modifyItemRubrica(string ID, string newValue)
        {
            DBManager manager = new DBManager();
            string query = "UPDATE rubrica SET rubrica_indirizzo=" + SQLUtility.validateSQLString(newValue) + " WHERE rubrica_id='" + ID + "'";
            SqlCeConnection con = manager.openConnection();
            manager.runUpdate(con, query);
            manager.closeConnection(con);
        }
        /// <summary>
        /// Importazione di indirizzi da un file di testo: FrmDBText (file, codifica, separatore)
        /// riempie EditorSettings.TxtSet.Columns, FrmImportDataStep2 sceglie le colonne e scrive
        /// in rubrica. La sorgente dati dell'etichetta in TxtSet torna com'era.
        /// </summary>
        private void importaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EditorSettings.TxtSettings sorgenteEtichetta = EditorSettings.TxtSet;
            if (new FrmDBText(true).ShowDialog(this) == DialogResult.OK)
                new FrmImportDataStep2().ShowDialog(this);
            // This restore runs whichever way the two dialogs end.
            EditorSettings.TxtSet = sorgenteEtichetta;
            // Reloads unfiltered so the imported rows are listed whatever the filter box holds.
            buildListBoxAddresses(string.Empty, null);
        }
        /// <summary>
        /// Hides the three edit buttons only when nothing is selected; with a selection it leaves
        /// them as they are.
        /// </summary>
        private void hideModificaElimina()
        {
            MyItem i = (MyItem)lb_addresses.SelectedItem;
            if (i == null)
            {
                bt_salva_modifiche.Visible = false;
                bt_rubrica_modifica.Visible = false;
                bt_elimina.Visible = false;
            }
        }
        private void DisplayHScroll()
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRubrica));
            this.lb_addresses = new System.Windows.Forms.ListBox();
            this.tb_filtro = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tboxInputText = new System.Windows.Forms.RichTextBox();
            this.bt_annulla_new = new System.Windows.Forms.Button();
            this.bt_save_new = new System.Windows.Forms.Button();
            this.bt_new = new System.Windows.Forms.Button();
            this.bt_elimina = new System.Windows.Forms.Button();
            this.bt_salva_modifiche = new System.Windows.Forms.Button();
            this.bt_rubrica_modifica = new System.Windows.Forms.Button();
            this.btInputAnnulla = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lb_numAddress = new System.Windows.Forms.Label();
            this.msRubrica = new System.Windows.Forms.MenuStrip();
            this.importaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.msRubrica.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_addresses
            // 
            this.lb_addresses.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_addresses.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lb_addresses.FormattingEnabled = true;
            this.lb_addresses.ItemHeight = 15;
            this.lb_addresses.Location = new System.Drawing.Point(24, 93);
            this.lb_addresses.Name = "lb_addresses";
            this.lb_addresses.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lb_addresses.Size = new System.Drawing.Size(417, 214);
            this.lb_addresses.TabIndex = 6;
            this.lb_addresses.SelectedIndexChanged += new System.EventHandler(this.lb_addresses_SelectedIndexChanged);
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
            this.label1.Location = new System.Drawing.Point(416, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Filtro";
            // 
            // tboxInputText
            // 
            this.tboxInputText.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.tboxInputText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tboxInputText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tboxInputText.Location = new System.Drawing.Point(24, 313);
            this.tboxInputText.Name = "tboxInputText";
            this.tboxInputText.ReadOnly = true;
            this.tboxInputText.Size = new System.Drawing.Size(417, 138);
            this.tboxInputText.TabIndex = 9;
            this.tboxInputText.Text = "";
            // 
            // bt_annulla_new
            // 
            this.bt_annulla_new.Location = new System.Drawing.Point(287, 457);
            this.bt_annulla_new.Name = "bt_annulla_new";
            this.bt_annulla_new.Size = new System.Drawing.Size(73, 28);
            this.bt_annulla_new.TabIndex = 14;
            this.bt_annulla_new.Text = "Annulla";
            this.bt_annulla_new.UseVisualStyleBackColor = true;
            this.bt_annulla_new.Visible = false;
            this.bt_annulla_new.Click += new System.EventHandler(this.bt_annulla_new_Click);
            // 
            // bt_save_new
            // 
            this.bt_save_new.Location = new System.Drawing.Point(366, 457);
            this.bt_save_new.Name = "bt_save_new";
            this.bt_save_new.Size = new System.Drawing.Size(73, 28);
            this.bt_save_new.TabIndex = 13;
            this.bt_save_new.Text = "Salva";
            this.bt_save_new.UseVisualStyleBackColor = true;
            this.bt_save_new.Visible = false;
            this.bt_save_new.Click += new System.EventHandler(this.bt_save_new_Click);
            // 
            // bt_new
            // 
            this.bt_new.Location = new System.Drawing.Point(367, 457);
            this.bt_new.Name = "bt_new";
            this.bt_new.Size = new System.Drawing.Size(73, 28);
            this.bt_new.TabIndex = 12;
            this.bt_new.Text = "Nuovo";
            this.bt_new.UseVisualStyleBackColor = true;
            this.bt_new.Click += new System.EventHandler(this.bt_new_Click);
            // 
            // bt_elimina
            // 
            this.bt_elimina.Location = new System.Drawing.Point(135, 457);
            this.bt_elimina.Name = "bt_elimina";
            this.bt_elimina.Size = new System.Drawing.Size(70, 28);
            this.bt_elimina.TabIndex = 17;
            this.bt_elimina.Text = "Elimina";
            this.bt_elimina.UseVisualStyleBackColor = true;
            this.bt_elimina.Visible = false;
            this.bt_elimina.Click += new System.EventHandler(this.bt_elimina_Click);
            // 
            // bt_salva_modifiche
            // 
            this.bt_salva_modifiche.Location = new System.Drawing.Point(24, 457);
            this.bt_salva_modifiche.Name = "bt_salva_modifiche";
            this.bt_salva_modifiche.Size = new System.Drawing.Size(105, 28);
            this.bt_salva_modifiche.TabIndex = 16;
            this.bt_salva_modifiche.Text = "Salva Modifiche";
            this.bt_salva_modifiche.UseVisualStyleBackColor = true;
            this.bt_salva_modifiche.Visible = false;
            this.bt_salva_modifiche.Click += new System.EventHandler(this.bt_salva_modifiche_Click);
            // 
            // bt_rubrica_modifica
            // 
            this.bt_rubrica_modifica.Location = new System.Drawing.Point(24, 457);
            this.bt_rubrica_modifica.Name = "bt_rubrica_modifica";
            this.bt_rubrica_modifica.Size = new System.Drawing.Size(105, 28);
            this.bt_rubrica_modifica.TabIndex = 15;
            this.bt_rubrica_modifica.Text = "Modifica";
            this.bt_rubrica_modifica.UseVisualStyleBackColor = true;
            this.bt_rubrica_modifica.Visible = false;
            this.bt_rubrica_modifica.Click += new System.EventHandler(this.bt_rubrica_modifica_Click);
            // 
            // btInputAnnulla
            // 
            this.btInputAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btInputAnnulla.Location = new System.Drawing.Point(371, 558);
            this.btInputAnnulla.Name = "btInputAnnulla";
            this.btInputAnnulla.Size = new System.Drawing.Size(70, 28);
            this.btInputAnnulla.TabIndex = 3;
            this.btInputAnnulla.Text = "Chiudi";
            this.btInputAnnulla.UseVisualStyleBackColor = true;
            this.btInputAnnulla.Click += new System.EventHandler(this.btInputAnnulla_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(418, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(21, 18);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // lb_numAddress
            // 
            this.lb_numAddress.AutoSize = true;
            this.lb_numAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_numAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lb_numAddress.Location = new System.Drawing.Point(23, 51);
            this.lb_numAddress.Name = "lb_numAddress";
            this.lb_numAddress.Size = new System.Drawing.Size(11, 15);
            this.lb_numAddress.TabIndex = 18;
            this.lb_numAddress.Text = "-";
            // 
            // msRubrica
            // 
            this.msRubrica.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importaToolStripMenuItem});
            this.msRubrica.Location = new System.Drawing.Point(0, 0);
            this.msRubrica.Name = "msRubrica";
            this.msRubrica.Size = new System.Drawing.Size(470, 24);
            this.msRubrica.TabIndex = 19;
            // 
            // importaToolStripMenuItem
            // 
            this.importaToolStripMenuItem.Name = "importaToolStripMenuItem";
            this.importaToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.importaToolStripMenuItem.Text = "Importa";
            this.importaToolStripMenuItem.Click += new System.EventHandler(this.importaToolStripMenuItem_Click);
            // 
            // FrmRubrica
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 598);
            this.Controls.Add(this.lb_numAddress);
            this.Controls.Add(this.bt_elimina);
            this.Controls.Add(this.bt_annulla_new);
            this.Controls.Add(this.tboxInputText);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_filtro);
            this.Controls.Add(this.lb_addresses);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btInputAnnulla);
            this.Controls.Add(this.bt_save_new);
            this.Controls.Add(this.bt_rubrica_modifica);
            this.Controls.Add(this.bt_salva_modifiche);
            this.Controls.Add(this.bt_new);
            this.Controls.Add(this.msRubrica);
            this.MainMenuStrip = this.msRubrica;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmRubrica";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Rubrica - Gartevia LP";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.msRubrica.ResumeLayout(false);
            this.msRubrica.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// _Name holds the address shown through Name, and _Id holds rubrica_id as text for the
        /// delete and update statements.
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
