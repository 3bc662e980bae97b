using System.Windows.Forms;
namespace Copernico
{
    public partial class FrmDBText : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lbAnteprimaFile;
        private GroupBox gbSeparator;
        private RadioButton rbUnder;
        private RadioButton rbMinus;
        private RadioButton rbSlash;
        private RadioButton rbHi;
        private RadioButton rbPipe;
        private RadioButton rbSpace;
        private RadioButton rbTab;
        private RadioButton rbCom;
        private RadioButton rbDotDot;
        private RadioButton rbDotCom;
        private GroupBox gbIntestazione;
        private RadioButton rbTuttiDati;
        private RadioButton rbIntestazioneColonne;
        private AdvancedRichText rtextFileTesto;
        private TextBox tboxFilename;
        private System.Windows.Forms.Label lbSorgente;
        private System.Windows.Forms.Button button1;
        private Panel pnlSpezzature;
        private Label lbCodificaFile;
        private System.Windows.Forms.Button btNextDBText;
        private CheckBox ckFixSpaced;
        private ComboBox cboxCodifiche;
        private System.Windows.Forms.Button btCloseDBText;
        private Panel panel2;
        private Panel pnlFreccie;
        private RadioButton rbOcto;
        private RadioButton rbAt;
        private System.Windows.Forms.Button btHelpAnteprimaTesto;
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDBText));
            this.lbAnteprimaFile = new System.Windows.Forms.Label();
            this.gbSeparator = new System.Windows.Forms.GroupBox();
            this.rbOcto = new System.Windows.Forms.RadioButton();
            this.rbAt = new System.Windows.Forms.RadioButton();
            this.rbUnder = new System.Windows.Forms.RadioButton();
            this.rbMinus = new System.Windows.Forms.RadioButton();
            this.rbSlash = new System.Windows.Forms.RadioButton();
            this.rbHi = new System.Windows.Forms.RadioButton();
            this.rbPipe = new System.Windows.Forms.RadioButton();
            this.rbSpace = new System.Windows.Forms.RadioButton();
            this.rbTab = new System.Windows.Forms.RadioButton();
            this.rbCom = new System.Windows.Forms.RadioButton();
            this.rbDotDot = new System.Windows.Forms.RadioButton();
            this.rbDotCom = new System.Windows.Forms.RadioButton();
            this.gbIntestazione = new System.Windows.Forms.GroupBox();
            this.rbTuttiDati = new System.Windows.Forms.RadioButton();
            this.rbIntestazioneColonne = new System.Windows.Forms.RadioButton();
            this.tboxFilename = new System.Windows.Forms.TextBox();
            this.lbSorgente = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.pnlSpezzature = new System.Windows.Forms.Panel();
            this.pnlFreccie = new System.Windows.Forms.Panel();
            this.lbCodificaFile = new System.Windows.Forms.Label();
            this.btNextDBText = new System.Windows.Forms.Button();
            this.ckFixSpaced = new System.Windows.Forms.CheckBox();
            this.cboxCodifiche = new System.Windows.Forms.ComboBox();
            this.btCloseDBText = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rtextFileTesto = new Copernico.AdvancedRichText();
            this.btHelpAnteprimaTesto = new System.Windows.Forms.Button();
            this.gbSeparator.SuspendLayout();
            this.gbIntestazione.SuspendLayout();
            this.pnlSpezzature.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbAnteprimaFile
            // 
            this.lbAnteprimaFile.AutoSize = true;
            this.lbAnteprimaFile.Location = new System.Drawing.Point(24, 208);
            this.lbAnteprimaFile.Name = "lbAnteprimaFile";
            this.lbAnteprimaFile.Size = new System.Drawing.Size(107, 13);
            this.lbAnteprimaFile.TabIndex = 1;
            this.lbAnteprimaFile.Text = "Anteprima file di testo";
            // 
            // gbSeparator
            // 
            this.gbSeparator.Controls.Add(this.rbOcto);
            this.gbSeparator.Controls.Add(this.rbAt);
            this.gbSeparator.Controls.Add(this.rbUnder);
            this.gbSeparator.Controls.Add(this.rbMinus);
            this.gbSeparator.Controls.Add(this.rbSlash);
            this.gbSeparator.Controls.Add(this.rbHi);
            this.gbSeparator.Controls.Add(this.rbPipe);
            this.gbSeparator.Controls.Add(this.rbSpace);
            this.gbSeparator.Controls.Add(this.rbTab);
            this.gbSeparator.Controls.Add(this.rbCom);
            this.gbSeparator.Controls.Add(this.rbDotDot);
            this.gbSeparator.Controls.Add(this.rbDotCom);
            this.gbSeparator.Location = new System.Drawing.Point(7, 8);
            this.gbSeparator.Name = "gbSeparator";
            this.gbSeparator.Size = new System.Drawing.Size(464, 118);
            this.gbSeparator.TabIndex = 2;
            this.gbSeparator.TabStop = false;
            this.gbSeparator.Text = "Separatore campi";
            // 
            // rbOcto
            // 
            this.rbOcto.AutoSize = true;
            this.rbOcto.Location = new System.Drawing.Point(239, 87);
            this.rbOcto.Name = "rbOcto";
            this.rbOcto.Size = new System.Drawing.Size(100, 17);
            this.rbOcto.TabIndex = 11;
            this.rbOcto.Text = "Octothorpe [ # ]";
            this.rbOcto.UseVisualStyleBackColor = true;
            this.rbOcto.Click += new System.EventHandler(this.rbOcto_Click);
            // 
            // rbAt
            // 
            this.rbAt.AutoSize = true;
            this.rbAt.Location = new System.Drawing.Point(369, 87);
            this.rbAt.Name = "rbAt";
            this.rbAt.Size = new System.Drawing.Size(61, 17);
            this.rbAt.TabIndex = 10;
            this.rbAt.Text = "At [ @ ]";
            this.rbAt.UseVisualStyleBackColor = true;
            this.rbAt.Click += new System.EventHandler(this.rbAt_Click);
            // 
            // rbUnder
            // 
            this.rbUnder.AutoSize = true;
            this.rbUnder.Location = new System.Drawing.Point(11, 87);
            this.rbUnder.Name = "rbUnder";
            this.rbUnder.Size = new System.Drawing.Size(101, 17);
            this.rbUnder.TabIndex = 9;
            this.rbUnder.Text = "Underscore [ _ ]";
            this.rbUnder.UseVisualStyleBackColor = true;
            this.rbUnder.Click += new System.EventHandler(this.rbUnder_Click);
            // 
            // rbMinus
            // 
            this.rbMinus.AutoSize = true;
            this.rbMinus.Location = new System.Drawing.Point(132, 87);
            this.rbMinus.Name = "rbMinus";
            this.rbMinus.Size = new System.Drawing.Size(71, 17);
            this.rbMinus.TabIndex = 8;
            this.rbMinus.Text = "Minus [ - ]";
            this.rbMinus.UseVisualStyleBackColor = true;
            this.rbMinus.Click += new System.EventHandler(this.rbMinus_Click);
            // 
            // rbSlash
            // 
            this.rbSlash.AutoSize = true;
            this.rbSlash.Location = new System.Drawing.Point(369, 54);
            this.rbSlash.Name = "rbSlash";
            this.rbSlash.Size = new System.Drawing.Size(71, 17);
            this.rbSlash.TabIndex = 7;
            this.rbSlash.Text = "Slash [ / ]";
            this.rbSlash.UseVisualStyleBackColor = true;
            this.rbSlash.Click += new System.EventHandler(this.rbSlash_Click);
            // 
            // rbHi
            // 
            this.rbHi.AutoSize = true;
            this.rbHi.Location = new System.Drawing.Point(239, 54);
            this.rbHi.Name = "rbHi";
            this.rbHi.Size = new System.Drawing.Size(100, 17);
            this.rbHi.TabIndex = 6;
            this.rbHi.Text = "Esclamativo [ ! ]";
            this.rbHi.UseVisualStyleBackColor = true;
            this.rbHi.Click += new System.EventHandler(this.rbHi_Click);
            // 
            // rbPipe
            // 
            this.rbPipe.AutoSize = true;
            this.rbPipe.Location = new System.Drawing.Point(132, 54);
            this.rbPipe.Name = "rbPipe";
            this.rbPipe.Size = new System.Drawing.Size(63, 17);
            this.rbPipe.TabIndex = 5;
            this.rbPipe.Text = "Pipe [ | ]";
            this.rbPipe.UseVisualStyleBackColor = true;
            this.rbPipe.Click += new System.EventHandler(this.rbPipe_Click);
            // 
            // rbSpace
            // 
            this.rbSpace.AutoSize = true;
            this.rbSpace.Location = new System.Drawing.Point(11, 54);
            this.rbSpace.Name = "rbSpace";
            this.rbSpace.Size = new System.Drawing.Size(72, 17);
            this.rbSpace.TabIndex = 4;
            this.rbSpace.Text = "Spazio [  ]";
            this.rbSpace.UseVisualStyleBackColor = true;
            this.rbSpace.Click += new System.EventHandler(this.rbSpace_Click);
            // 
            // rbTab
            // 
            this.rbTab.AutoSize = true;
            this.rbTab.Location = new System.Drawing.Point(239, 19);
            this.rbTab.Name = "rbTab";
            this.rbTab.Size = new System.Drawing.Size(106, 17);
            this.rbTab.TabIndex = 3;
            this.rbTab.Text = "Tabulazione [ \\t ]";
            this.rbTab.UseVisualStyleBackColor = true;
            this.rbTab.Click += new System.EventHandler(this.rbTab_Click);
            // 
            // rbCom
            // 
            this.rbCom.AutoSize = true;
            this.rbCom.Location = new System.Drawing.Point(369, 20);
            this.rbCom.Name = "rbCom";
            this.rbCom.Size = new System.Drawing.Size(75, 17);
            this.rbCom.TabIndex = 2;
            this.rbCom.Text = "Virgola [ , ]";
            this.rbCom.UseVisualStyleBackColor = true;
            this.rbCom.Click += new System.EventHandler(this.rbCom_Click);
            // 
            // rbDotDot
            // 
            this.rbDotDot.AutoSize = true;
            this.rbDotDot.Location = new System.Drawing.Point(132, 20);
            this.rbDotDot.Name = "rbDotDot";
            this.rbDotDot.Size = new System.Drawing.Size(89, 17);
            this.rbDotDot.TabIndex = 1;
            this.rbDotDot.Text = "Due punti [ : ]";
            this.rbDotDot.UseVisualStyleBackColor = true;
            this.rbDotDot.Click += new System.EventHandler(this.rbDotDot_Click);
            // 
            // rbDotCom
            // 
            this.rbDotCom.AutoSize = true;
            this.rbDotCom.Checked = true;
            this.rbDotCom.Location = new System.Drawing.Point(11, 20);
            this.rbDotCom.Name = "rbDotCom";
            this.rbDotCom.Size = new System.Drawing.Size(105, 17);
            this.rbDotCom.TabIndex = 0;
            this.rbDotCom.TabStop = true;
            this.rbDotCom.Text = "Punto virgola [ ; ]";
            this.rbDotCom.UseVisualStyleBackColor = true;
            this.rbDotCom.Click += new System.EventHandler(this.rbDotCom_Click);
            // 
            // gbIntestazione
            // 
            this.gbIntestazione.Controls.Add(this.rbTuttiDati);
            this.gbIntestazione.Controls.Add(this.rbIntestazioneColonne);
            this.gbIntestazione.Location = new System.Drawing.Point(504, 8);
            this.gbIntestazione.Name = "gbIntestazione";
            this.gbIntestazione.Size = new System.Drawing.Size(162, 86);
            this.gbIntestazione.TabIndex = 3;
            this.gbIntestazione.TabStop = false;
            this.gbIntestazione.Text = "Riga di intestazione";
            // 
            // rbTuttiDati
            // 
            this.rbTuttiDati.AutoSize = true;
            this.rbTuttiDati.Location = new System.Drawing.Point(15, 54);
            this.rbTuttiDati.Name = "rbTuttiDati";
            this.rbTuttiDati.Size = new System.Drawing.Size(96, 17);
            this.rbTuttiDati.TabIndex = 10;
            this.rbTuttiDati.Text = "Tutte righe dati";
            this.rbTuttiDati.UseVisualStyleBackColor = true;
            this.rbTuttiDati.Click += new System.EventHandler(this.rbTuttiDati_Click);
            // 
            // rbIntestazioneColonne
            // 
            this.rbIntestazioneColonne.AutoSize = true;
            this.rbIntestazioneColonne.Checked = true;
            this.rbIntestazioneColonne.Location = new System.Drawing.Point(15, 20);
            this.rbIntestazioneColonne.Name = "rbIntestazioneColonne";
            this.rbIntestazioneColonne.Size = new System.Drawing.Size(130, 17);
            this.rbIntestazioneColonne.TabIndex = 9;
            this.rbIntestazioneColonne.TabStop = true;
            this.rbIntestazioneColonne.Text = "Prima riga intestazione";
            this.rbIntestazioneColonne.UseVisualStyleBackColor = true;
            this.rbIntestazioneColonne.Click += new System.EventHandler(this.rbIntestazioneColonne_Click);
            // 
            // tboxFilename
            // 
            this.tboxFilename.Location = new System.Drawing.Point(22, 31);
            this.tboxFilename.Name = "tboxFilename";
            this.tboxFilename.Size = new System.Drawing.Size(394, 20);
            this.tboxFilename.TabIndex = 5;
            // 
            // lbSorgente
            // 
            this.lbSorgente.AutoSize = true;
            this.lbSorgente.Location = new System.Drawing.Point(24, 15);
            this.lbSorgente.Name = "lbSorgente";
            this.lbSorgente.Size = new System.Drawing.Size(127, 13);
            this.lbSorgente.TabIndex = 6;
            this.lbSorgente.Text = "File sorgente (*.txt , *.csv)";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(422, 30);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(40, 20);
            this.button1.TabIndex = 7;
            this.button1.Text = "...";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // pnlSpezzature
            // 
            this.pnlSpezzature.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlSpezzature.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlSpezzature.Controls.Add(this.pnlFreccie);
            this.pnlSpezzature.Location = new System.Drawing.Point(21, 225);
            this.pnlSpezzature.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSpezzature.Name = "pnlSpezzature";
            this.pnlSpezzature.Size = new System.Drawing.Size(790, 21);
            this.pnlSpezzature.TabIndex = 8;
            // 
            // pnlFreccie
            // 
            this.pnlFreccie.BackColor = System.Drawing.Color.DimGray;
            this.pnlFreccie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFreccie.Location = new System.Drawing.Point(0, 0);
            this.pnlFreccie.Margin = new System.Windows.Forms.Padding(0);
            this.pnlFreccie.Name = "pnlFreccie";
            this.pnlFreccie.Size = new System.Drawing.Size(783, 14);
            this.pnlFreccie.TabIndex = 0;
            this.pnlFreccie.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlFreccie_Paint);
            this.pnlFreccie.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlFreccie_MouseClick);
            // 
            // lbCodificaFile
            // 
            this.lbCodificaFile.AutoSize = true;
            this.lbCodificaFile.Location = new System.Drawing.Point(490, 15);
            this.lbCodificaFile.Name = "lbCodificaFile";
            this.lbCodificaFile.Size = new System.Drawing.Size(98, 13);
            this.lbCodificaFile.TabIndex = 9;
            this.lbCodificaFile.Text = "Codifica file di testo";
            // 
            // btNextDBText
            // 
            this.btNextDBText.Location = new System.Drawing.Point(718, 388);
            this.btNextDBText.Name = "btNextDBText";
            this.btNextDBText.Size = new System.Drawing.Size(87, 31);
            this.btNextDBText.TabIndex = 11;
            this.btNextDBText.Text = "Avanti";
            this.btNextDBText.UseVisualStyleBackColor = true;
            this.btNextDBText.Click += new System.EventHandler(this.btNext_Click);
            // 
            // ckFixSpaced
            // 
            this.ckFixSpaced.AutoSize = true;
            this.ckFixSpaced.Location = new System.Drawing.Point(504, 100);
            this.ckFixSpaced.Name = "ckFixSpaced";
            this.ckFixSpaced.Size = new System.Drawing.Size(103, 17);
            this.ckFixSpaced.TabIndex = 12;
            this.ckFixSpaced.Text = "Spaziatura Fissa";
            this.ckFixSpaced.UseVisualStyleBackColor = true;
            this.ckFixSpaced.CheckedChanged += new System.EventHandler(this.ckFixSpaced_CheckedChanged);
            // 
            // cboxCodifiche
            // 
            this.cboxCodifiche.FormattingEnabled = true;
            this.cboxCodifiche.Items.AddRange(new object[] {
            "1200 - utf-16 - Unicode ",
            "1201 - unicodeFFFE - Unicode (Big-Endian) ",
            "1252 - Windows -1252 - Europa occidentale (Windows) ",
            "20127 - US-ASCII ",
            "65000 - Unicode (UTF-7)",
            "65001 - Unicode (UTF-8)",
            "65005 - Unicode (UTF-32)",
            "65006 - Unicode (UTF-32 Big-Endian) "});
            this.cboxCodifiche.Location = new System.Drawing.Point(492, 30);
            this.cboxCodifiche.Name = "cboxCodifiche";
            this.cboxCodifiche.Size = new System.Drawing.Size(314, 21);
            this.cboxCodifiche.TabIndex = 13;
            this.cboxCodifiche.Text = "1252 - Windows -1252 - Europa occidentale (Windows) ";
            this.cboxCodifiche.SelectedIndexChanged += new System.EventHandler(this.cboxCodifiche_SelectedIndexChanged);
            // 
            // btCloseDBText
            // 
            this.btCloseDBText.Location = new System.Drawing.Point(612, 388);
            this.btCloseDBText.Name = "btCloseDBText";
            this.btCloseDBText.Size = new System.Drawing.Size(87, 31);
            this.btCloseDBText.TabIndex = 14;
            this.btCloseDBText.Text = "Chiudi";
            this.btCloseDBText.UseVisualStyleBackColor = true;
            this.btCloseDBText.Click += new System.EventHandler(this.btClose_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.ckFixSpaced);
            this.panel2.Controls.Add(this.gbIntestazione);
            this.panel2.Controls.Add(this.gbSeparator);
            this.panel2.Location = new System.Drawing.Point(19, 62);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(784, 132);
            this.panel2.TabIndex = 15;
            // 
            // rtextFileTesto
            // 
            this.rtextFileTesto.BackColor = System.Drawing.Color.White;
            this.rtextFileTesto.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtextFileTesto.Location = new System.Drawing.Point(21, 246);
            this.rtextFileTesto.Name = "rtextFileTesto";
            this.rtextFileTesto.ReadOnly = true;
            this.rtextFileTesto.Size = new System.Drawing.Size(785, 131);
            this.rtextFileTesto.TabIndex = 4;
            this.rtextFileTesto.Text = "";
            this.rtextFileTesto.WordWrap = false;
            this.rtextFileTesto.HScroll += new System.EventHandler(this.rtextFileTesto_HScroll);
            // 
            // btHelpAnteprimaTesto
            // 
            this.btHelpAnteprimaTesto.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btHelpAnteprimaTesto.BackgroundImage")));
            this.btHelpAnteprimaTesto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btHelpAnteprimaTesto.Location = new System.Drawing.Point(781, 198);
            this.btHelpAnteprimaTesto.Name = "btHelpAnteprimaTesto";
            this.btHelpAnteprimaTesto.Size = new System.Drawing.Size(24, 24);
            this.btHelpAnteprimaTesto.TabIndex = 16;
            this.btHelpAnteprimaTesto.UseVisualStyleBackColor = true;
            // 
            // FrmDBText
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(829, 439);
            this.Controls.Add(this.btHelpAnteprimaTesto);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btCloseDBText);
            this.Controls.Add(this.cboxCodifiche);
            this.Controls.Add(this.btNextDBText);
            this.Controls.Add(this.lbCodificaFile);
            this.Controls.Add(this.pnlSpezzature);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.lbSorgente);
            this.Controls.Add(this.tboxFilename);
            this.Controls.Add(this.rtextFileTesto);
            this.Controls.Add(this.lbAnteprimaFile);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(845, 511);
            this.Name = "FrmDBText";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DB Text File - Copernico";
            this.gbSeparator.ResumeLayout(false);
            this.gbSeparator.PerformLayout();
            this.gbIntestazione.ResumeLayout(false);
            this.gbIntestazione.PerformLayout();
            this.pnlSpezzature.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
