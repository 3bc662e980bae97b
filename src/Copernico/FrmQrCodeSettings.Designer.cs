using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Copernico
{
    partial class FrmQrCodeSettings
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private IContainer components = null;

        private System.Windows.Forms.Label lbVersioneQr;
        private System.Windows.Forms.ComboBox cboxVersioneQr;
        private System.Windows.Forms.Panel pnlSfondoQr;
        private System.Windows.Forms.Panel pnlColoreQr;
        private System.Windows.Forms.Label lbColoreSfondoQr;
        private System.Windows.Forms.Label lbColoreTestoQr;
        private System.Windows.Forms.Label lbCodificaQr;
        private System.Windows.Forms.ComboBox cboxCodificheQr;
        private System.Windows.Forms.TextBox tboxTestoQr;
        private System.Windows.Forms.Label lbTestoBarcodeQr;
        private System.Windows.Forms.PictureBox pbAnteprimaQr;
        private System.Windows.Forms.Label lbLivCorrQr;
        private System.Windows.Forms.ComboBox cboxCorrezioneQr;
        private System.Windows.Forms.Button btAnnullaQr;
        private System.Windows.Forms.Button btOKQr;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ColorDialog cdBackgroundQr;
        private System.Windows.Forms.Panel panel2;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQrCodeSettings));
            this.lbVersioneQr = new System.Windows.Forms.Label();
            this.cboxVersioneQr = new System.Windows.Forms.ComboBox();
            this.pnlSfondoQr = new System.Windows.Forms.Panel();
            this.pnlColoreQr = new System.Windows.Forms.Panel();
            this.lbColoreSfondoQr = new System.Windows.Forms.Label();
            this.lbColoreTestoQr = new System.Windows.Forms.Label();
            this.lbCodificaQr = new System.Windows.Forms.Label();
            this.cboxCodificheQr = new System.Windows.Forms.ComboBox();
            this.tboxTestoQr = new System.Windows.Forms.TextBox();
            this.lbTestoBarcodeQr = new System.Windows.Forms.Label();
            this.lbLivCorrQr = new System.Windows.Forms.Label();
            this.cboxCorrezioneQr = new System.Windows.Forms.ComboBox();
            this.btAnnullaQr = new System.Windows.Forms.Button();
            this.btOKQr = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pbAnteprimaQr = new System.Windows.Forms.PictureBox();
            this.cdBackgroundQr = new System.Windows.Forms.ColorDialog();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAnteprimaQr)).BeginInit();
            this.SuspendLayout();
            // 
            // lbVersioneQr
            // 
            this.lbVersioneQr.AutoSize = true;
            this.lbVersioneQr.Location = new System.Drawing.Point(21, 65);
            this.lbVersioneQr.Name = "lbVersioneQr";
            this.lbVersioneQr.Size = new System.Drawing.Size(48, 13);
            this.lbVersioneQr.TabIndex = 35;
            this.lbVersioneQr.Text = "Versione";
            // 
            // cboxVersioneQr
            // 
            this.cboxVersioneQr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxVersioneQr.FormattingEnabled = true;
            this.cboxVersioneQr.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40"});
            this.cboxVersioneQr.Location = new System.Drawing.Point(20, 81);
            this.cboxVersioneQr.Name = "cboxVersioneQr";
            this.cboxVersioneQr.Size = new System.Drawing.Size(139, 21);
            this.cboxVersioneQr.TabIndex = 29;
            this.cboxVersioneQr.SelectedIndexChanged += new System.EventHandler(this.cboxVersioneQr_SelectedIndexChanged);
            // 
            // pnlSfondoQr
            // 
            this.pnlSfondoQr.BackColor = System.Drawing.Color.White;
            this.pnlSfondoQr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSfondoQr.Location = new System.Drawing.Point(135, 203);
            this.pnlSfondoQr.Name = "pnlSfondoQr";
            this.pnlSfondoQr.Size = new System.Drawing.Size(24, 24);
            this.pnlSfondoQr.TabIndex = 34;
            this.pnlSfondoQr.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlSfondoQr_MouseClick);
            // 
            // pnlColoreQr
            // 
            this.pnlColoreQr.BackColor = System.Drawing.Color.Black;
            this.pnlColoreQr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlColoreQr.Location = new System.Drawing.Point(135, 245);
            this.pnlColoreQr.Name = "pnlColoreQr";
            this.pnlColoreQr.Size = new System.Drawing.Size(24, 24);
            this.pnlColoreQr.TabIndex = 33;
            this.pnlColoreQr.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlColoreQr_MouseClick);
            // 
            // lbColoreSfondoQr
            // 
            this.lbColoreSfondoQr.AutoSize = true;
            this.lbColoreSfondoQr.Location = new System.Drawing.Point(21, 210);
            this.lbColoreSfondoQr.Name = "lbColoreSfondoQr";
            this.lbColoreSfondoQr.Size = new System.Drawing.Size(72, 13);
            this.lbColoreSfondoQr.TabIndex = 32;
            this.lbColoreSfondoQr.Text = "Colore sfondo";
            this.lbColoreSfondoQr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbColoreTestoQr
            // 
            this.lbColoreTestoQr.AutoSize = true;
            this.lbColoreTestoQr.Location = new System.Drawing.Point(21, 251);
            this.lbColoreTestoQr.Name = "lbColoreTestoQr";
            this.lbColoreTestoQr.Size = new System.Drawing.Size(63, 13);
            this.lbColoreTestoQr.TabIndex = 31;
            this.lbColoreTestoQr.Text = "Colore testo";
            // 
            // lbCodificaQr
            // 
            this.lbCodificaQr.AutoSize = true;
            this.lbCodificaQr.Location = new System.Drawing.Point(21, 11);
            this.lbCodificaQr.Name = "lbCodificaQr";
            this.lbCodificaQr.Size = new System.Drawing.Size(45, 13);
            this.lbCodificaQr.TabIndex = 30;
            this.lbCodificaQr.Text = "Codifica";
            // 
            // cboxCodificheQr
            // 
            this.cboxCodificheQr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxCodificheQr.FormattingEnabled = true;
            this.cboxCodificheQr.Items.AddRange(new object[] {
            "Alfanumerica",
            "Numerica",
            "Binaria"});
            this.cboxCodificheQr.Location = new System.Drawing.Point(20, 27);
            this.cboxCodificheQr.Name = "cboxCodificheQr";
            this.cboxCodificheQr.Size = new System.Drawing.Size(139, 21);
            this.cboxCodificheQr.TabIndex = 28;
            this.cboxCodificheQr.SelectedIndexChanged += new System.EventHandler(this.cboxCodificheQr_SelectedIndexChanged);
            // 
            // tboxTestoQr
            // 
            this.tboxTestoQr.Location = new System.Drawing.Point(95, 16);
            this.tboxTestoQr.Name = "tboxTestoQr";
            this.tboxTestoQr.Size = new System.Drawing.Size(464, 20);
            this.tboxTestoQr.TabIndex = 26;
            this.tboxTestoQr.Text = "12345";
            this.tboxTestoQr.TextChanged += new System.EventHandler(this.tboxTestoQr_TextChanged);
            // 
            // lbTestoBarcodeQr
            // 
            this.lbTestoBarcodeQr.AutoSize = true;
            this.lbTestoBarcodeQr.Location = new System.Drawing.Point(12, 19);
            this.lbTestoBarcodeQr.Name = "lbTestoBarcodeQr";
            this.lbTestoBarcodeQr.Size = new System.Drawing.Size(77, 13);
            this.lbTestoBarcodeQr.TabIndex = 27;
            this.lbTestoBarcodeQr.Text = "Testo Barcode";
            // 
            // lbLivCorrQr
            // 
            this.lbLivCorrQr.AutoSize = true;
            this.lbLivCorrQr.Location = new System.Drawing.Point(21, 120);
            this.lbLivCorrQr.Name = "lbLivCorrQr";
            this.lbLivCorrQr.Size = new System.Drawing.Size(89, 13);
            this.lbLivCorrQr.TabIndex = 37;
            this.lbLivCorrQr.Text = "Livello correzione";
            // 
            // cboxCorrezioneQr
            // 
            this.cboxCorrezioneQr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxCorrezioneQr.FormattingEnabled = true;
            this.cboxCorrezioneQr.Items.AddRange(new object[] {
            "Basso",
            "Medio",
            "Alto",
            "Molto alto"});
            this.cboxCorrezioneQr.Location = new System.Drawing.Point(20, 136);
            this.cboxCorrezioneQr.Name = "cboxCorrezioneQr";
            this.cboxCorrezioneQr.Size = new System.Drawing.Size(139, 21);
            this.cboxCorrezioneQr.TabIndex = 36;
            this.cboxCorrezioneQr.SelectedIndexChanged += new System.EventHandler(this.cboxCorrezioneQr_SelectedIndexChanged);
            // 
            // btAnnullaQr
            // 
            this.btAnnullaQr.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnnullaQr.Location = new System.Drawing.Point(368, 374);
            this.btAnnullaQr.Name = "btAnnullaQr";
            this.btAnnullaQr.Size = new System.Drawing.Size(81, 30);
            this.btAnnullaQr.TabIndex = 39;
            this.btAnnullaQr.Text = "Annulla";
            this.btAnnullaQr.UseVisualStyleBackColor = true;
            this.btAnnullaQr.Click += new System.EventHandler(this.btAnnullaQr_Click);
            // 
            // btOKQr
            // 
            this.btOKQr.Location = new System.Drawing.Point(467, 374);
            this.btOKQr.Name = "btOKQr";
            this.btOKQr.Size = new System.Drawing.Size(81, 30);
            this.btOKQr.TabIndex = 38;
            this.btOKQr.Text = "OK";
            this.btOKQr.UseVisualStyleBackColor = true;
            this.btOKQr.Click += new System.EventHandler(this.btOKQr_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.lbLivCorrQr);
            this.panel1.Controls.Add(this.cboxCorrezioneQr);
            this.panel1.Controls.Add(this.lbVersioneQr);
            this.panel1.Controls.Add(this.cboxVersioneQr);
            this.panel1.Controls.Add(this.pnlSfondoQr);
            this.panel1.Controls.Add(this.pnlColoreQr);
            this.panel1.Controls.Add(this.lbColoreSfondoQr);
            this.panel1.Controls.Add(this.lbColoreTestoQr);
            this.panel1.Controls.Add(this.lbCodificaQr);
            this.panel1.Controls.Add(this.cboxCodificheQr);
            this.panel1.Location = new System.Drawing.Point(12, 48);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(547, 320);
            this.panel1.TabIndex = 40;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.pbAnteprimaQr);
            this.panel2.Location = new System.Drawing.Point(217, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(318, 316);
            this.panel2.TabIndex = 38;
            // 
            // pbAnteprimaQr
            // 
            this.pbAnteprimaQr.BackColor = System.Drawing.Color.White;
            this.pbAnteprimaQr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbAnteprimaQr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbAnteprimaQr.Location = new System.Drawing.Point(7, 6);
            this.pbAnteprimaQr.Name = "pbAnteprimaQr";
            this.pbAnteprimaQr.Size = new System.Drawing.Size(304, 303);
            this.pbAnteprimaQr.TabIndex = 24;
            this.pbAnteprimaQr.TabStop = false;
            // 
            // FrmQrCodeSettings
            // 
            this.AcceptButton = this.btOKQr;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(559, 407);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btAnnullaQr);
            this.Controls.Add(this.btOKQr);
            this.Controls.Add(this.tboxTestoQr);
            this.Controls.Add(this.lbTestoBarcodeQr);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(575, 446);
            this.MinimumSize = new System.Drawing.Size(575, 446);
            this.Name = "FrmQrCodeSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settaggi QRCode -Gartevia LP";
            this.Load += new System.EventHandler(this.FrmQrCodeSettings_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbAnteprimaQr)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
