/*
 * Shows a read-only preview of filtered rows. The constructor turns a jagged list of name/value
 * pairs into an HTML table for the WebBrowser and, when running on Mono, also into a DataGridView
 * placed over it. Each element of righe is one row, and each string[] in it holds a column name at
 * index 0 and a cell value at index 1. The control captions are then either dumped to a text file
 * or replaced for languages other than Italian.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Copernico
{
    public class FrmAnteprimaFiltro : Form
    {
        private System.Windows.Forms.Button btChiudi;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.ComponentModel.IContainer components = null;
        public FrmAnteprimaFiltro(List<string[]>[] righe)
        {
            InitializeComponent();
            // An empty array leaves the browser blank and adds no grid; only the table depends on
            // this, and the caption steps below still run.
            if (righe.Length > 0)
            {
                string s = "<html><head> <meta content=\"text/html; charset=ISO-8859-1\" http-equiv=\"content-type\"> <title></title> </head> <body> <table style=\"text-align: left; width: 100%;\" border=\"1\" cellpadding=\"2\" cellspacing=\"2\"> <tbody> <tr> ";
                // Headers come from row 0 only, so every row is expected to have the same pairs in
                // the same order. Row 0 is also emitted again as the first data row by the loop
                // below.
                foreach (string[] r in righe[0])
                {
                    s += "<th style=\"vertical-align: top;\">" + r[0] + "<br> ";
                    s += "</th> ";
                }
                s += "</tr> ";

                for (int i = 0; i < righe.Length; i++)
                {
                    s += "<tr> ";
                    foreach (string[] r in righe[i])
                    {
                        s += "<td style=\"vertical-align: top;\">" + r[1] + "<br> ";
                        s += "</td> ";
                    }
                    s += "</tr> ";
                }

                s += "</tbody> </table> <br> </body> </html> ";

                webBrowser1.DocumentText = s;

                // Sotto Mono il WebBrowser non disegna nulla: la stessa tabella va in una griglia
                // al suo posto.
                if (Type.GetType("Mono.Runtime") != null)
                {
                    // The grid takes the browser's bounds so it sits in the same spot, and the
                    // browser is hidden further down so the two do not overlap.
                    DataGridView dgAnteprima = new DataGridView { Name = "dgAnteprima", Bounds = webBrowser1.Bounds, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false };
                    foreach (string[] r in righe[0])
                        dgAnteprima.Columns.Add(r[0], r[0]);
                    foreach (List<string[]> riga in righe)
                        dgAnteprima.Rows.Add(riga.ConvertAll(r => (object)r[1]).ToArray());
                    webBrowser1.Visible = false;
                    Controls.Add(dgAnteprima);
                }
            }

            if (EditorSettings.ExtractControls)
            {
                // The name is relative, so the file lands in the process's current working
                // directory and is overwritten each time the form is built while ExtractControls
                // is on.
                string file = "FrmAnteprimaFiltro.txt";

                System.IO.StreamWriter wr = new System.IO.StreamWriter(file);

                Tools.WriteControlsNames(this.Name, wr, this);
                wr.Close();
            }

            //Carico le scritte del form
            if (!EditorSettings.UILanguage.Equals("Italiano"))
            {
                List<SdfManager.controllo> controlli = SdfManager.LeggiControlli(this.Name);
                Tools.ApplyControlsNames(this, controlli);
            }
        }

        private void btChiudi_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private string getRiga(List<string[]> riga)
        {
            string tmp = "";
            foreach (string[] s in riga)
            {
                tmp += s[1];
            }
            return tmp;
        }




        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAnteprimaFiltro));
            this.btChiudi = new System.Windows.Forms.Button();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // btChiudi
            // 
            this.btChiudi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btChiudi.Location = new System.Drawing.Point(807, 400);
            this.btChiudi.Name = "btChiudi";
            this.btChiudi.Size = new System.Drawing.Size(93, 33);
            this.btChiudi.TabIndex = 1;
            this.btChiudi.Text = "Chiudi";
            this.btChiudi.UseVisualStyleBackColor = true;
            this.btChiudi.Click += new System.EventHandler(this.btChiudi_Click);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(13, 12);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(887, 372);
            this.webBrowser1.TabIndex = 2;
            // 
            // FrmAnteprimaFiltro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(912, 445);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.btChiudi);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(844, 483);
            this.Name = "FrmAnteprimaFiltro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Anteprima Filtro - Copernico";
            this.ResumeLayout(false);

        }

        #endregion

    }
}
