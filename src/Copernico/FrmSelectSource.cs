/*
 * Lets the user pick a data source type, either a formatted text file or an ODBC database, and
 * opens the matching setup window. The constructor builds the controls and can dump their names to
 * a text file. For any interface language other than Italian, it swaps the built-in Italian
 * captions for ones read by the form's name. Next hands over to the chosen window; Cancel simply
 * closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace Copernico
{
    public class FrmSelectSource : Form
    {
        public FrmSelectSource()
        {
            InitializeComponent();
            Tools.ContieniControlli(this);
            if (EditorSettings.ExtractControls)
            {
                // A relative path, so the file lands in the process's current working directory
                // and overwrites any earlier dump.
                String file = "FrmSelectDataSource.txt";
                System.IO.StreamWriter resfile = new System.IO.StreamWriter(file);
                Tools.WriteControlsNames(this.Name, resfile, this);
                resfile.Close();
            }

            // The designer captions are Italian, so only other languages need the names read for
            // this form applied over them.
            if (!EditorSettings.UILanguage.Equals("Italiano"))
            {
                List<SdfManager.controllo> fLine = SdfManager.LeggiControlli(this.Name);
                Tools.ApplyControlsNames(this, fLine);
            }

        }

        #region SQLServerCE
        /// <summary>
        /// Cancel opens no other window, so the source selection ends here.
        /// </summary>
        private void btAnnulla_Click(object sender, EventArgs e)
        {
            Close();
        }

        private Button btNextDB;
        private Button btAnnullaDB;
         #endregion


        private RadioButton rbText;
        private RadioButton rbDatabase;
        /// <summary>
        /// rbText starts checked, so anything but the database option opens the text-file setup.
        /// The next window is shown, owned by this one's owner so that it stays in front of the
        /// main window, before this one closes.
        /// </summary>
        private void btNext_Click(object sender, EventArgs e)
        {
            if (rbDatabase.Checked)
            {
                FrmDBConfig form = new FrmDBConfig();
                form.Show(Owner);
                Close();
               
            }
            else
            {
                FrmDBText form = new FrmDBText ();
                form.Show(Owner);
                Close();
            }
        }

        private Panel panel1;
        # region Generated Stuffs

        /// <summary>
        /// Equal minimum and maximum sizes keep the window fixed at 367 by 195.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelectSource));
            this.btNextDB = new System.Windows.Forms.Button();
            this.btAnnullaDB = new System.Windows.Forms.Button();
            this.rbText = new System.Windows.Forms.RadioButton();
            this.rbDatabase = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btNextDB
            // 
            this.btNextDB.Location = new System.Drawing.Point(264, 117);
            this.btNextDB.Name = "btNextDB";
            this.btNextDB.Size = new System.Drawing.Size(78, 30);
            this.btNextDB.TabIndex = 1;
            this.btNextDB.Text = "Avanti";
            this.btNextDB.UseVisualStyleBackColor = true;
            this.btNextDB.Click += new System.EventHandler(this.btNext_Click);
            // 
            // btAnnullaDB
            // 
            this.btAnnullaDB.Location = new System.Drawing.Point(171, 117);
            this.btAnnullaDB.Name = "btAnnullaDB";
            this.btAnnullaDB.Size = new System.Drawing.Size(78, 30);
            this.btAnnullaDB.TabIndex = 2;
            this.btAnnullaDB.Text = "Annulla";
            this.btAnnullaDB.UseVisualStyleBackColor = true;
            this.btAnnullaDB.Click += new System.EventHandler(this.btAnnulla_Click);
            // 
            // rbText
            // 
            this.rbText.AutoSize = true;
            this.rbText.Checked = true;
            this.rbText.Location = new System.Drawing.Point(39, 10);
            this.rbText.Name = "rbText";
            this.rbText.Size = new System.Drawing.Size(128, 17);
            this.rbText.TabIndex = 2;
            this.rbText.TabStop = true;
            this.rbText.Text = "File di testo formattato";
            this.rbText.UseVisualStyleBackColor = true;
            // 
            // rbDatabase
            // 
            this.rbDatabase.AutoSize = true;
            this.rbDatabase.Location = new System.Drawing.Point(40, 44);
            this.rbDatabase.Name = "rbDatabase";
            this.rbDatabase.Size = new System.Drawing.Size(154, 17);
            this.rbDatabase.TabIndex = 3;
            this.rbDatabase.Text = "Database con driver ODBC";
            this.rbDatabase.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.rbDatabase);
            this.panel1.Controls.Add(this.rbText);
            this.panel1.Location = new System.Drawing.Point(15, 15);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(326, 89);
            this.panel1.TabIndex = 0;
            // 
            // FrmSelectSource
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(351, 157);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btAnnullaDB);
            this.Controls.Add(this.btNextDB);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(367, 195);
            this.MinimumSize = new System.Drawing.Size(367, 195);
            this.Name = "FrmSelectSource";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tipo di sorgente - Copernico";
            this.TopMost = true;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        # endregion
        #region AUTOGENERATED STUFFS
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released here, and only on an explicit Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #endregion
    }
}
