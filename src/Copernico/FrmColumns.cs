/*
 * Fills a tree with the tables of the database named by the shared connection string, with each
 * table node holding its column names as children, and lets the user drag any node onto the
 * editor. The two radio buttons decide whether the dragged item becomes a TEXT or a BARCODE
 * object. That choice is read when the drag starts and published through
 * EditorSettings.DraggedObject for as long as the drag lasts.
 */
namespace Copernico
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Data.Odbc;

    /// <summary>
    /// Column selection form
    /// </summary>
    public class FrmColumns : Form
    {
        private Button btChiudi;
        private ImageList imageList1;
        private TreeView tvTabelle;
        private GroupBox groupBox1;
        private RadioButton rbBarcode;
        private RadioButton rbTesto;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Loads the tree in two passes: first the table names, then one query per table for its
        /// columns, so every table node exists before the second loop reads it by index.
        /// </summary>
        public FrmColumns()
        {
            InitializeComponent();
            OdbcConnection myCon;
            myCon = new OdbcConnection(Copernico.EditorSettings.connectionString);

            try
            {

                myCon.Open();
                string strSql;
                strSql = "select * from sys.tables";
                OdbcCommand myCommand = new OdbcCommand(strSql, myCon);

                // With the text-file ODBC driver nothing is queried and the tree stays empty.
                if (!myCon.ConnectionString.Contains("{Microsoft Text Driver (*.txt; *.csv)}"))
                {

                    OdbcDataReader myReader;
                    myReader = myCommand.ExecuteReader();

                    while (myReader.Read())
                    {
                        TreeNode node;
                        node = new TreeNode();
                        node.ImageIndex = 0;
                        // Takes the first column of each sys.tables row, which in SQL Server is
                        // the table name.
                        node.Text = myReader[0].ToString();
                        tvTabelle.Nodes.Add(node);
                    }

                    myReader.Close();
                    myCon.Close();
                    myCon.Dispose();

                    myCon = new OdbcConnection(Copernico.EditorSettings.connectionString);

                    foreach (TreeNode node in tvTabelle.Nodes)
                    {
                        myCon.Open();
                        // Any ] in the name is doubled so the bracketed identifier stays intact; a
                        // table called a]b becomes [a]]b].
                        strSql = "select * from [" + node.Text.Replace("]", "]]") + "]";
                        myCommand = new OdbcCommand(strSql, myCon);

                        myReader = myCommand.ExecuteReader();

                        // Column names come from the result's schema, so FieldCount and GetName
                        // work whether or not this Read finds a row.
                        myReader.Read();

                        for (int i = 0; i < myReader.FieldCount; i++)
                        {
                            TreeNode n;
                            n = new TreeNode();
                            n.Text = myReader.GetName(i);
                            n.ImageIndex = 1;
                            tvTabelle.Nodes[node.Index].Nodes.Add(n);

                        }

                        // The reader and connection are closed each time because the same
                        // connection object is reopened for the next table.
                        myReader.Close();
                        myCon.Close();

                    }
                    myCon.Dispose();
                }
                else
                {

                }
            }
            catch
            {
                // Any failure lands here, including one on a single table, and nodes already added
                // stay in the tree.
                MessageBox.Show("Errore durante la connessione ad Database!!!");
            }
        }


        private void btChiudi_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tvTabelle_DragLeave(object sender, EventArgs e)
        {
        }

        private void tvTabelle_ItemDrag(object sender, ItemDragEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Copernico.EditorSettings.DragObjectType dragObject;
                dragObject = new Copernico.EditorSettings.DragObjectType();
                dragObject.text = ((TreeNode)e.Item).Text;
                if (rbTesto.Checked)
                    dragObject.tipo = Copernico.EditorSettings.ObjectTypes.TEXT;
                if (rbBarcode.Checked)
                    dragObject.tipo = Copernico.EditorSettings.ObjectTypes.BARCODE;

                // The canvas's drop reads the column from DraggedObject while the drag lasts.
                Copernico.EditorSettings.DraggedObject = dragObject;
                // DoDragDrop returns only when the drag ends, so the next line clears the shared
                // object after the drop has been handled.
                DoDragDrop(e.Item, DragDropEffects.All);
                Copernico.EditorSettings.DraggedObject = new Copernico.EditorSettings.DragObjectType();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmColumns));
            this.btChiudi = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tvTabelle = new System.Windows.Forms.TreeView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbTesto = new System.Windows.Forms.RadioButton();
            this.rbBarcode = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btChiudi
            // 
            this.btChiudi.Location = new System.Drawing.Point(280, 379);
            this.btChiudi.Name = "btChiudi";
            this.btChiudi.Size = new System.Drawing.Size(80, 24);
            this.btChiudi.TabIndex = 1;
            this.btChiudi.Text = "Chiudi";
            this.btChiudi.UseVisualStyleBackColor = true;
            this.btChiudi.Click += new System.EventHandler(this.btChiudi_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Flow block.png");
            this.imageList1.Images.SetKeyName(1, "Form.png");
            // 
            // tvTabelle
            // 
            this.tvTabelle.ImageIndex = 0;
            this.tvTabelle.ImageList = this.imageList1;
            this.tvTabelle.Location = new System.Drawing.Point(12, 77);
            this.tvTabelle.Name = "tvTabelle";
            this.tvTabelle.SelectedImageIndex = 0;
            this.tvTabelle.Size = new System.Drawing.Size(348, 295);
            this.tvTabelle.TabIndex = 2;
            this.tvTabelle.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tvTabelle_ItemDrag);
            this.tvTabelle.DragLeave += new System.EventHandler(this.tvTabelle_DragLeave);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbBarcode);
            this.groupBox1.Controls.Add(this.rbTesto);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(278, 59);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tipo oggetto";
            // 
            // rbTesto
            // 
            this.rbTesto.AutoSize = true;
            this.rbTesto.Checked = true;
            this.rbTesto.Location = new System.Drawing.Point(6, 29);
            this.rbTesto.Name = "rbTesto";
            this.rbTesto.Size = new System.Drawing.Size(95, 17);
            this.rbTesto.TabIndex = 0;
            this.rbTesto.TabStop = true;
            this.rbTesto.Text = "Testo Variabile";
            this.rbTesto.UseVisualStyleBackColor = true;
            // 
            // rbBarcode
            // 
            this.rbBarcode.AutoSize = true;
            this.rbBarcode.Location = new System.Drawing.Point(128, 29);
            this.rbBarcode.Name = "rbBarcode";
            this.rbBarcode.Size = new System.Drawing.Size(65, 17);
            this.rbBarcode.TabIndex = 4;
            this.rbBarcode.Text = "Barcode";
            this.rbBarcode.UseVisualStyleBackColor = true;
            // 
            // FrmColumns
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(371, 415);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tvTabelle);
            this.Controls.Add(this.btChiudi);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmColumns";
            this.Text = "Selettore Colonne - Copernico";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
