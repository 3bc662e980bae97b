using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Copernico
{
    partial class FrmBarcodeSettings
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private IContainer components = null;

        private System.Windows.Forms.Label lbTipoBc;
        private System.Windows.Forms.ComboBox cboxTipoBc;
        private System.Windows.Forms.CheckBox ckMostraTestoBc;
        private System.Windows.Forms.CheckBox ckTestoSopraBc;
        private System.Windows.Forms.CheckBox ckControlloBc;
        private System.Windows.Forms.CheckBox ckQuietZoneBc;
        private System.Windows.Forms.CheckBox ckTrasparenteBc;
        private System.Windows.Forms.Label lbColoreSfondoBc;
        private System.Windows.Forms.Panel pnlSfondoBc;
        private System.Windows.Forms.Label lbColoreTestoBc;
        private System.Windows.Forms.Panel pnlColoreBc;
        private System.Windows.Forms.Label lbSorgenteBc;
        private System.Windows.Forms.ComboBox cboxSorgenteBc;
        private System.Windows.Forms.TextBox tboxTestoBc;
        private System.Windows.Forms.Label lbTestoBarcode;
        private System.Windows.Forms.Button btAnnullaBc;
        private System.Windows.Forms.Button btOKBc;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pbAnteprimaBc;
        private System.Windows.Forms.ColorDialog cdBackgroundBc;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBarcodeSettings));
            this.lbTipoBc = new System.Windows.Forms.Label();
            this.cboxTipoBc = new System.Windows.Forms.ComboBox();
            this.ckMostraTestoBc = new System.Windows.Forms.CheckBox();
            this.ckTestoSopraBc = new System.Windows.Forms.CheckBox();
            this.ckControlloBc = new System.Windows.Forms.CheckBox();
            this.ckQuietZoneBc = new System.Windows.Forms.CheckBox();
            this.ckTrasparenteBc = new System.Windows.Forms.CheckBox();
            this.lbColoreSfondoBc = new System.Windows.Forms.Label();
            this.pnlSfondoBc = new System.Windows.Forms.Panel();
            this.lbColoreTestoBc = new System.Windows.Forms.Label();
            this.pnlColoreBc = new System.Windows.Forms.Panel();
            this.lbSorgenteBc = new System.Windows.Forms.Label();
            this.cboxSorgenteBc = new System.Windows.Forms.ComboBox();
            this.tboxTestoBc = new System.Windows.Forms.TextBox();
            this.lbTestoBarcode = new System.Windows.Forms.Label();
            this.btAnnullaBc = new System.Windows.Forms.Button();
            this.btOKBc = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pbAnteprimaBc = new System.Windows.Forms.PictureBox();
            this.cdBackgroundBc = new System.Windows.Forms.ColorDialog();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAnteprimaBc)).BeginInit();
            this.SuspendLayout();
            // 
            // lbTipoBc
            // 
            this.lbTipoBc.AutoSize = true;
            this.lbTipoBc.Location = new System.Drawing.Point(21, 11);
            this.lbTipoBc.Name = "lbTipoBc";
            this.lbTipoBc.Size = new System.Drawing.Size(61, 13);
            this.lbTipoBc.TabIndex = 0;
            this.lbTipoBc.Text = "Tipo codice";
            // 
            // cboxTipoBc
            // 
            this.cboxTipoBc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxTipoBc.FormattingEnabled = true;
            this.cboxTipoBc.Location = new System.Drawing.Point(20, 27);
            this.cboxTipoBc.Name = "cboxTipoBc";
            this.cboxTipoBc.Size = new System.Drawing.Size(160, 21);
            this.cboxTipoBc.TabIndex = 1;
            this.cboxTipoBc.SelectedIndexChanged += new System.EventHandler(this.impostazione_Changed);
            // 
            // ckMostraTestoBc
            // 
            this.ckMostraTestoBc.AutoSize = true;
            this.ckMostraTestoBc.Checked = true;
            this.ckMostraTestoBc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckMostraTestoBc.Location = new System.Drawing.Point(20, 62);
            this.ckMostraTestoBc.Name = "ckMostraTestoBc";
            this.ckMostraTestoBc.Size = new System.Drawing.Size(86, 17);
            this.ckMostraTestoBc.TabIndex = 2;
            this.ckMostraTestoBc.Text = "Mostra testo";
            this.ckMostraTestoBc.UseVisualStyleBackColor = true;
            this.ckMostraTestoBc.CheckedChanged += new System.EventHandler(this.impostazione_Changed);
            // 
            // ckTestoSopraBc
            // 
            this.ckTestoSopraBc.AutoSize = true;
            this.ckTestoSopraBc.Location = new System.Drawing.Point(20, 85);
            this.ckTestoSopraBc.Name = "ckTestoSopraBc";
            this.ckTestoSopraBc.Size = new System.Drawing.Size(121, 17);
            this.ckTestoSopraBc.TabIndex = 3;
            this.ckTestoSopraBc.Text = "Testo sopra le barre";
            this.ckTestoSopraBc.UseVisualStyleBackColor = true;
            this.ckTestoSopraBc.CheckedChanged += new System.EventHandler(this.impostazione_Changed);
            // 
            // ckControlloBc
            // 
            this.ckControlloBc.AutoSize = true;
            this.ckControlloBc.Location = new System.Drawing.Point(20, 108);
            this.ckControlloBc.Name = "ckControlloBc";
            this.ckControlloBc.Size = new System.Drawing.Size(128, 17);
            this.ckControlloBc.TabIndex = 4;
            this.ckControlloBc.Text = "Carattere di controllo";
            this.ckControlloBc.UseVisualStyleBackColor = true;
            this.ckControlloBc.CheckedChanged += new System.EventHandler(this.impostazione_Changed);
            // 
            // ckQuietZoneBc
            // 
            this.ckQuietZoneBc.AutoSize = true;
            this.ckQuietZoneBc.Checked = true;
            this.ckQuietZoneBc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckQuietZoneBc.Location = new System.Drawing.Point(20, 131);
            this.ckQuietZoneBc.Name = "ckQuietZoneBc";
            this.ckQuietZoneBc.Size = new System.Drawing.Size(115, 17);
            this.ckQuietZoneBc.TabIndex = 5;
            this.ckQuietZoneBc.Text = "Margini di rispetto";
            this.ckQuietZoneBc.UseVisualStyleBackColor = true;
            this.ckQuietZoneBc.CheckedChanged += new System.EventHandler(this.impostazione_Changed);
            // 
            // ckTrasparenteBc
            // 
            this.ckTrasparenteBc.AutoSize = true;
            this.ckTrasparenteBc.Checked = true;
            this.ckTrasparenteBc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckTrasparenteBc.Location = new System.Drawing.Point(20, 160);
            this.ckTrasparenteBc.Name = "ckTrasparenteBc";
            this.ckTrasparenteBc.Size = new System.Drawing.Size(114, 17);
            this.ckTrasparenteBc.TabIndex = 6;
            this.ckTrasparenteBc.Text = "Sfondo trasparente";
            this.ckTrasparenteBc.UseVisualStyleBackColor = true;
            this.ckTrasparenteBc.CheckedChanged += new System.EventHandler(this.impostazione_Changed);
            // 
            // lbColoreSfondoBc
            // 
            this.lbColoreSfondoBc.AutoSize = true;
            this.lbColoreSfondoBc.Location = new System.Drawing.Point(21, 191);
            this.lbColoreSfondoBc.Name = "lbColoreSfondoBc";
            this.lbColoreSfondoBc.Size = new System.Drawing.Size(72, 13);
            this.lbColoreSfondoBc.TabIndex = 7;
            this.lbColoreSfondoBc.Text = "Colore sfondo";
            // 
            // pnlSfondoBc
            // 
            this.pnlSfondoBc.BackColor = System.Drawing.Color.White;
            this.pnlSfondoBc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSfondoBc.Location = new System.Drawing.Point(156, 185);
            this.pnlSfondoBc.Name = "pnlSfondoBc";
            this.pnlSfondoBc.Size = new System.Drawing.Size(24, 24);
            this.pnlSfondoBc.TabIndex = 8;
            this.pnlSfondoBc.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlSfondoBc_MouseClick);
            // 
            // lbColoreTestoBc
            // 
            this.lbColoreTestoBc.AutoSize = true;
            this.lbColoreTestoBc.Location = new System.Drawing.Point(21, 225);
            this.lbColoreTestoBc.Name = "lbColoreTestoBc";
            this.lbColoreTestoBc.Size = new System.Drawing.Size(63, 13);
            this.lbColoreTestoBc.TabIndex = 9;
            this.lbColoreTestoBc.Text = "Colore testo";
            // 
            // pnlColoreBc
            // 
            this.pnlColoreBc.BackColor = System.Drawing.Color.Black;
            this.pnlColoreBc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlColoreBc.Location = new System.Drawing.Point(156, 219);
            this.pnlColoreBc.Name = "pnlColoreBc";
            this.pnlColoreBc.Size = new System.Drawing.Size(24, 24);
            this.pnlColoreBc.TabIndex = 10;
            this.pnlColoreBc.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlColoreBc_MouseClick);
            // 
            // lbSorgenteBc
            // 
            this.lbSorgenteBc.AutoSize = true;
            this.lbSorgenteBc.Location = new System.Drawing.Point(21, 260);
            this.lbSorgenteBc.Name = "lbSorgenteBc";
            this.lbSorgenteBc.Size = new System.Drawing.Size(124, 13);
            this.lbSorgenteBc.TabIndex = 11;
            this.lbSorgenteBc.Text = "Testo preso dall'oggetto";
            // 
            // cboxSorgenteBc
            // 
            this.cboxSorgenteBc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxSorgenteBc.FormattingEnabled = true;
            this.cboxSorgenteBc.Location = new System.Drawing.Point(20, 276);
            this.cboxSorgenteBc.Name = "cboxSorgenteBc";
            this.cboxSorgenteBc.Size = new System.Drawing.Size(160, 21);
            this.cboxSorgenteBc.TabIndex = 12;
            // 
            // tboxTestoBc
            // 
            this.tboxTestoBc.Location = new System.Drawing.Point(95, 16);
            this.tboxTestoBc.Name = "tboxTestoBc";
            this.tboxTestoBc.Size = new System.Drawing.Size(464, 20);
            this.tboxTestoBc.TabIndex = 26;
            this.tboxTestoBc.Text = "12345678";
            this.tboxTestoBc.TextChanged += new System.EventHandler(this.impostazione_Changed);
            // 
            // lbTestoBarcode
            // 
            this.lbTestoBarcode.AutoSize = true;
            this.lbTestoBarcode.Location = new System.Drawing.Point(12, 19);
            this.lbTestoBarcode.Name = "lbTestoBarcode";
            this.lbTestoBarcode.Size = new System.Drawing.Size(77, 13);
            this.lbTestoBarcode.TabIndex = 27;
            this.lbTestoBarcode.Text = "Testo Barcode";
            // 
            // btAnnullaBc
            // 
            this.btAnnullaBc.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnnullaBc.Location = new System.Drawing.Point(368, 374);
            this.btAnnullaBc.Name = "btAnnullaBc";
            this.btAnnullaBc.Size = new System.Drawing.Size(81, 30);
            this.btAnnullaBc.TabIndex = 39;
            this.btAnnullaBc.Text = "Annulla";
            this.btAnnullaBc.UseVisualStyleBackColor = true;
            this.btAnnullaBc.Click += new System.EventHandler(this.btAnnullaBc_Click);
            // 
            // btOKBc
            // 
            this.btOKBc.Location = new System.Drawing.Point(467, 374);
            this.btOKBc.Name = "btOKBc";
            this.btOKBc.Size = new System.Drawing.Size(81, 30);
            this.btOKBc.TabIndex = 38;
            this.btOKBc.Text = "OK";
            this.btOKBc.UseVisualStyleBackColor = true;
            this.btOKBc.Click += new System.EventHandler(this.btOKBc_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.lbTipoBc);
            this.panel1.Controls.Add(this.cboxTipoBc);
            this.panel1.Controls.Add(this.ckMostraTestoBc);
            this.panel1.Controls.Add(this.ckTestoSopraBc);
            this.panel1.Controls.Add(this.ckControlloBc);
            this.panel1.Controls.Add(this.ckQuietZoneBc);
            this.panel1.Controls.Add(this.ckTrasparenteBc);
            this.panel1.Controls.Add(this.lbColoreSfondoBc);
            this.panel1.Controls.Add(this.pnlSfondoBc);
            this.panel1.Controls.Add(this.lbColoreTestoBc);
            this.panel1.Controls.Add(this.pnlColoreBc);
            this.panel1.Controls.Add(this.lbSorgenteBc);
            this.panel1.Controls.Add(this.cboxSorgenteBc);
            this.panel1.Location = new System.Drawing.Point(12, 48);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(547, 320);
            this.panel1.TabIndex = 40;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.pbAnteprimaBc);
            this.panel2.Location = new System.Drawing.Point(217, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(318, 316);
            this.panel2.TabIndex = 38;
            // 
            // pbAnteprimaBc
            // 
            this.pbAnteprimaBc.BackColor = System.Drawing.Color.White;
            this.pbAnteprimaBc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbAnteprimaBc.Location = new System.Drawing.Point(7, 83);
            this.pbAnteprimaBc.Name = "pbAnteprimaBc";
            this.pbAnteprimaBc.Size = new System.Drawing.Size(300, 146);
            this.pbAnteprimaBc.TabIndex = 24;
            this.pbAnteprimaBc.TabStop = false;
            // 
            // FrmBarcodeSettings
            // 
            this.AcceptButton = this.btOKBc;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(559, 407);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btAnnullaBc);
            this.Controls.Add(this.btOKBc);
            this.Controls.Add(this.tboxTestoBc);
            this.Controls.Add(this.lbTestoBarcode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(575, 446);
            this.MinimumSize = new System.Drawing.Size(575, 446);
            this.Name = "FrmBarcodeSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settaggi Barcode";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbAnteprimaBc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
