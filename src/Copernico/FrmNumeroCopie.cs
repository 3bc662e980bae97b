/*
 * Asks how many copies to print while showing the project file name, its rounded dimensions and
 * the default printer, all read from shared settings. The constructor builds the controls and then
 * fills the info labels. The print button accepts the entry only if it parses as a 16-bit integer,
 * then sets DialogResult to OK and exposes the typed text through ReturnValue. Cancel closes the
 * dialog through the button's own DialogResult.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Copernico
{
    public class FrmNumeroCopie : Form
    {
        /// <summary>
        /// Holds the text exactly as typed, not the parsed number, so callers must parse it again.
        /// It stays null unless printing was accepted.
        /// </summary>
        public String ReturnValue
        {
            set { retVal = value; }
            get { return retVal; }
        }

        String retVal;

        private TextBox tb_copie;
        private Label label1;
        private Button bt_stampa;
        private Button bt_annulla;
        private Label lb_descr;
        private Label lb_descPrint;
        private Label lb_descrValue;
        private Label lb_descrValue2;
        private Label lb_descrValuePrinter;
        private Panel panel1;
        private Panel panel2;
        private Label lb_maxcopie;
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public FrmNumeroCopie()
        {
            this.InitializeComponent();
            this.lb_descr.Text = "* Se la stampa non si avvia, eseguire il comando " + Environment.NewLine + "  Dal Menù Impostazioni->Printer Utility->Invia Test di Calibrazione.";
            this.lb_descrValue.Text = "File: " + System.IO.Path.GetFileName(EditorSettings.projectFileName);

            // With rotation the height comes first, so a 100 x 50 project reads "Dimensioni: 50 x
            // 100".
            if (EditorSettings.Ruota90)
                this.lb_descrValue2.Text = "Dimensioni: " + Math.Round(EditorSettings.ProjectHeight).ToString() + " x " + Math.Round(EditorSettings.ProjectWidth).ToString();
            else
                this.lb_descrValue2.Text = "Dimensioni: " + Math.Round(EditorSettings.ProjectWidth).ToString() + " x " + Math.Round(EditorSettings.ProjectHeight).ToString();

            this.lb_descrValuePrinter.Text = "Stampante: " + MyDafaultPrinterInfo.printerName;
        }

        private void InitializeComponent()
        {
            this.tb_copie = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.bt_stampa = new System.Windows.Forms.Button();
            this.bt_annulla = new System.Windows.Forms.Button();
            this.lb_descr = new System.Windows.Forms.Label();
            this.lb_descPrint = new System.Windows.Forms.Label();
            this.lb_descrValue = new System.Windows.Forms.Label();
            this.lb_descrValue2 = new System.Windows.Forms.Label();
            this.lb_descrValuePrinter = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lb_maxcopie = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tb_copie
            // 
            this.tb_copie.Location = new System.Drawing.Point(63, 12);
            this.tb_copie.MaxLength = 3;
            this.tb_copie.Name = "tb_copie";
            this.tb_copie.Size = new System.Drawing.Size(51, 20);
            this.tb_copie.TabIndex = 0;
            this.tb_copie.Text = "1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "N° Copie";
            // 
            // bt_stampa
            // 
            this.bt_stampa.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_stampa.Location = new System.Drawing.Point(6, 39);
            this.bt_stampa.Name = "bt_stampa";
            this.bt_stampa.Size = new System.Drawing.Size(297, 67);
            this.bt_stampa.TabIndex = 2;
            this.bt_stampa.Text = "Stampa";
            this.bt_stampa.UseVisualStyleBackColor = true;
            this.bt_stampa.Click += new System.EventHandler(this.bt_stampa_Click);
            // 
            // bt_annulla
            // 
            this.bt_annulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_annulla.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_annulla.Location = new System.Drawing.Point(320, 39);
            this.bt_annulla.Name = "bt_annulla";
            this.bt_annulla.Size = new System.Drawing.Size(156, 67);
            this.bt_annulla.TabIndex = 3;
            this.bt_annulla.Text = "Annulla";
            this.bt_annulla.UseVisualStyleBackColor = true;
            // 
            // lb_descr
            // 
            this.lb_descr.AutoSize = true;
            this.lb_descr.Location = new System.Drawing.Point(2, 2);
            this.lb_descr.Name = "lb_descr";
            this.lb_descr.Size = new System.Drawing.Size(10, 13);
            this.lb_descr.TabIndex = 4;
            this.lb_descr.Text = "-";
            // 
            // lb_descPrint
            // 
            this.lb_descPrint.AutoSize = true;
            this.lb_descPrint.BackColor = System.Drawing.Color.LightGray;
            this.lb_descPrint.Location = new System.Drawing.Point(28, 133);
            this.lb_descPrint.Name = "lb_descPrint";
            this.lb_descPrint.Size = new System.Drawing.Size(55, 13);
            this.lb_descPrint.TabIndex = 5;
            this.lb_descPrint.Text = "Etichetta: ";
            // 
            // lb_descrValue
            // 
            this.lb_descrValue.AutoSize = true;
            this.lb_descrValue.BackColor = System.Drawing.Color.LightGray;
            this.lb_descrValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_descrValue.Location = new System.Drawing.Point(80, 148);
            this.lb_descrValue.Name = "lb_descrValue";
            this.lb_descrValue.Size = new System.Drawing.Size(12, 16);
            this.lb_descrValue.TabIndex = 6;
            this.lb_descrValue.Text = "-";
            // 
            // lb_descrValue2
            // 
            this.lb_descrValue2.AutoSize = true;
            this.lb_descrValue2.BackColor = System.Drawing.Color.LightGray;
            this.lb_descrValue2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_descrValue2.Location = new System.Drawing.Point(80, 171);
            this.lb_descrValue2.Name = "lb_descrValue2";
            this.lb_descrValue2.Size = new System.Drawing.Size(12, 16);
            this.lb_descrValue2.TabIndex = 7;
            this.lb_descrValue2.Text = "-";
            // 
            // lb_descrValuePrinter
            // 
            this.lb_descrValuePrinter.AutoSize = true;
            this.lb_descrValuePrinter.BackColor = System.Drawing.Color.LightGray;
            this.lb_descrValuePrinter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_descrValuePrinter.Location = new System.Drawing.Point(80, 194);
            this.lb_descrValuePrinter.Name = "lb_descrValuePrinter";
            this.lb_descrValuePrinter.Size = new System.Drawing.Size(12, 16);
            this.lb_descrValuePrinter.TabIndex = 8;
            this.lb_descrValuePrinter.Text = "-";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lb_descr);
            this.panel1.Location = new System.Drawing.Point(6, 241);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(470, 39);
            this.panel1.TabIndex = 9;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.LightGray;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Location = new System.Drawing.Point(6, 119);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(470, 123);
            this.panel2.TabIndex = 10;
            // 
            // lb_maxcopie
            // 
            this.lb_maxcopie.AutoSize = true;
            this.lb_maxcopie.Location = new System.Drawing.Point(121, 19);
            this.lb_maxcopie.Name = "lb_maxcopie";
            this.lb_maxcopie.Size = new System.Drawing.Size(50, 13);
            this.lb_maxcopie.TabIndex = 11;
            this.lb_maxcopie.Text = "max. 999";
            // 
            // FrmNumeroCopie
            // 
            this.AcceptButton = this.bt_stampa;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(483, 287);
            this.Controls.Add(this.lb_maxcopie);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lb_descrValuePrinter);
            this.Controls.Add(this.lb_descrValue2);
            this.Controls.Add(this.lb_descrValue);
            this.Controls.Add(this.lb_descPrint);
            this.Controls.Add(this.bt_annulla);
            this.Controls.Add(this.bt_stampa);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_copie);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmNumeroCopie";
            this.Text = "Numero Copie";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private void bt_stampa_Click(object sender, EventArgs e)
        {
            Int16 rev = 1;

            try
            {
                // Any parse failure, such as empty or non-numeric text, lands in the catch and
                // keeps the dialog open.
                rev = Int16.Parse(this.tb_copie.Text);
                DialogResult = DialogResult.OK;
                ReturnValue = this.tb_copie.Text;
                this.Close();
            }
            catch(Exception)
            {
                MessageBox.Show("Numero copie non è un intero");
                return;
            }

        }
    }
}
