/*
 * Edits the prompt settings of a TextObject or BarcodeObject in a fixed-size dialog. The
 * constructor copies the object's PromptSettings into the public fields and then into the
 * controls. The checkbox enables the editing controls, the two text boxes decide whether Ok is
 * enabled, and Ok copies the controls back into the public fields. The form never writes to the
 * object itself: the edited values are left in PromptEnabled, PromptText, PromptType, PromptAlias
 * and LunghezzaMax, with Ok returning DialogResult.OK and Chiudi returning DialogResult.Cancel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Copernico
{
    public class FrmImpostazioniPrompt : Form
    {
        private System.Windows.Forms.Button btOkPmt;
        private System.Windows.Forms.Button btClosePmt;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.NumericUpDown numLunghezza;
        private System.Windows.Forms.Label lnLunghCampo;
        private System.Windows.Forms.ComboBox cboxTipi;
        private System.Windows.Forms.Label lbTipoDati;
        private System.Windows.Forms.Label lbTestoda;
        private System.Windows.Forms.TextBox tboxMessaggio;
        private System.Windows.Forms.CheckBox ckPromptAttivo;
        /// <summary>
        /// These defaults are kept when the object is neither a TextObject nor a BarcodeObject;
        /// 32767 matches numLunghezza's maximum.
        /// </summary>
        public bool PromptEnabled=false;
        public string PromptText = "";
        public string PromptAlias = "";
        public EditorSettings.TxtStringType PromptType = EditorSettings.TxtStringType.String;
        public int LunghezzaMax = 32767;

        private System.Windows.Forms.TextBox tboxAliasName;
        private System.Windows.Forms.Label lbAlias;

        /// <summary>
        /// The object being edited; its Name fills the alias and message whenever the prompt is
        /// switched on.
        /// </summary>
        private BaseObject _main = null;
        private System.ComponentModel.IContainer components = null;
        public FrmImpostazioniPrompt(BaseObject b)
        {
            InitializeComponent();
            Tools.ContieniControlli(this);
            // This must be set before ckPromptAttivo.Checked is assigned below, because that
            // assignment can raise CheckedChanged, which reads _main.Name.
            _main = b;

            if (b is TextObject)
            {
                PromptEnabled = ((TextObject)b).PromptSettings.attivo;
                PromptText = ((TextObject)b).PromptSettings.testo;
                PromptType = ((TextObject)b).PromptSettings.tipo;
                PromptAlias = ((TextObject)b).PromptSettings.alias;
                LunghezzaMax = ((TextObject)b).PromptSettings.lMax;
            }

            if (b is BarcodeObject)
            {
                PromptEnabled = ((BarcodeObject)b).PromptSettings.attivo;
                PromptText = ((BarcodeObject)b).PromptSettings.testo;
                PromptType = ((BarcodeObject)b).PromptSettings.tipo;
                PromptAlias = ((BarcodeObject)b).PromptSettings.alias;
                LunghezzaMax = ((BarcodeObject)b).PromptSettings.lMax;
            }

            // Order matters: turning the box on fires ckPromptAttivo_CheckedChanged, which enables
            // the controls and fills both text boxes with the object's Name. The stored message
            // and alias are written afterwards so that they replace that text.
            ckPromptAttivo.Checked = PromptEnabled;
            tboxMessaggio.Text = PromptText;
            tboxAliasName.Text = PromptAlias;
            // numLunghezza has a Minimum of 1, so a stored length of 0 or less is skipped and the
            // control keeps its designer value of 32767.
            if(LunghezzaMax>0)
                numLunghezza.Value = LunghezzaMax;

            // Selects the first item whose lowercase text contains the lowercase enum name; for
            // example, Currency matches "Currency (es. 45,68)" at index 3. With no match,
            // SelectedIndex stays -1.
            for (int c = 0; c < cboxTipi.Items.Count; c++)
            {
                if (cboxTipi.Items[c].ToString().ToLower().Contains(PromptType.ToString().ToLower()))
                {
                    cboxTipi.SelectedIndex = c;
                    break;
                }
            }
            //Verifico se occorre stampare i nomi dei controlli
            if (EditorSettings.ExtractControls)
            {
                string file = "FrmImpostazioniPrompt.txt";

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

        private void btClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Switching on replaces whatever is in the alias and message boxes with the object's Name,
        /// and switching off clears both. Those text changes re-run the Ok-button check.
        /// </summary>
        private void ckPromptAttivo_CheckedChanged(object sender, EventArgs e)
        {
            tboxMessaggio.Enabled = ckPromptAttivo.Checked;
            lbTestoda.Enabled = ckPromptAttivo.Checked;
            lbTipoDati.Enabled = ckPromptAttivo.Checked;
            cboxTipi.Enabled = ckPromptAttivo.Checked;
            lnLunghCampo.Enabled = ckPromptAttivo.Checked;
            numLunghezza.Enabled = ckPromptAttivo.Checked;
            lbAlias.Enabled = ckPromptAttivo.Checked;
            tboxAliasName.Enabled = ckPromptAttivo.Checked;
            PromptEnabled = ckPromptAttivo.Checked;
            if (ckPromptAttivo.Checked)
            {
                tboxAliasName.Text = _main.Name;
                tboxMessaggio.Text = _main.Name;
            }
            else {
                tboxAliasName.Text = "";
                tboxMessaggio.Text = "";
            }
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // With the prompt off nothing is read back, so the text, type, alias and length keep
            // the values loaded from the object; PromptEnabled itself was already updated by the
            // checkbox handler.
            if (PromptEnabled)
            {
                PromptText = tboxMessaggio.Text;
                // The type is mapped from the item's leading word. If no item is selected the text
                // is empty, no prefix matches, and PromptType keeps its loaded value.
                if (cboxTipi.Text.StartsWith("String"))
                    PromptType = EditorSettings.TxtStringType.String;
                if (cboxTipi.Text.StartsWith("Integer"))
                    PromptType = EditorSettings.TxtStringType.Integer;
                if (cboxTipi.Text.StartsWith("Double"))
                    PromptType = EditorSettings.TxtStringType.Double;
                if (cboxTipi.Text.StartsWith("Currency"))
                    PromptType = EditorSettings.TxtStringType.Currency;
                if (cboxTipi.Text.StartsWith("Boolean"))
                    PromptType = EditorSettings.TxtStringType.Boolean;
                if (cboxTipi.Text.StartsWith("Date"))
                    PromptType = EditorSettings.TxtStringType.Date;

                Tools.confermaTesto(numLunghezza);
                LunghezzaMax = Convert.ToInt32(numLunghezza.Value);
                PromptAlias = tboxAliasName.Text;
            }
        }

        private void tboxAliasName_TextChanged(object sender, EventArgs e)
        {
            // Ok is allowed when the prompt is off, or when both alias and message hold something
            // other than whitespace; for example, an alias of "  " disables it whatever the
            // message is. tboxMessaggio_TextChanged applies the same test.
            if (!ckPromptAttivo.Checked || (ckPromptAttivo.Checked && !tboxAliasName.Text.Trim().Equals("") && !tboxMessaggio.Text.Trim().Equals("")))
                btOkPmt.Enabled = true;
            else
                btOkPmt.Enabled = false;
        }

        private void tboxMessaggio_TextChanged(object sender, EventArgs e)
        {
            if (!ckPromptAttivo.Checked || (ckPromptAttivo.Checked && !tboxAliasName.Text.Trim().Equals("") && !tboxMessaggio.Text.Trim().Equals("")))
                btOkPmt.Enabled = true;
            else
                btOkPmt.Enabled = false;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmImpostazioniPrompt));
            this.btOkPmt = new System.Windows.Forms.Button();
            this.btClosePmt = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tboxAliasName = new System.Windows.Forms.TextBox();
            this.lbAlias = new System.Windows.Forms.Label();
            this.numLunghezza = new System.Windows.Forms.NumericUpDown();
            this.lnLunghCampo = new System.Windows.Forms.Label();
            this.cboxTipi = new System.Windows.Forms.ComboBox();
            this.lbTipoDati = new System.Windows.Forms.Label();
            this.lbTestoda = new System.Windows.Forms.Label();
            this.tboxMessaggio = new System.Windows.Forms.TextBox();
            this.ckPromptAttivo = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLunghezza)).BeginInit();
            this.SuspendLayout();
            // 
            // btOkPmt
            // 
            this.btOkPmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btOkPmt.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOkPmt.Enabled = false;
            this.btOkPmt.Location = new System.Drawing.Point(442, 180);
            this.btOkPmt.Name = "btOkPmt";
            this.btOkPmt.Size = new System.Drawing.Size(81, 30);
            this.btOkPmt.TabIndex = 5;
            this.btOkPmt.Text = "Ok";
            this.btOkPmt.UseVisualStyleBackColor = true;
            this.btOkPmt.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btClosePmt
            // 
            this.btClosePmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btClosePmt.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClosePmt.Location = new System.Drawing.Point(345, 180);
            this.btClosePmt.Name = "btClosePmt";
            this.btClosePmt.Size = new System.Drawing.Size(81, 30);
            this.btClosePmt.TabIndex = 6;
            this.btClosePmt.Text = "Chiudi";
            this.btClosePmt.UseVisualStyleBackColor = true;
            this.btClosePmt.Click += new System.EventHandler(this.btClose_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tboxAliasName);
            this.panel1.Controls.Add(this.lbAlias);
            this.panel1.Controls.Add(this.numLunghezza);
            this.panel1.Controls.Add(this.lnLunghCampo);
            this.panel1.Controls.Add(this.cboxTipi);
            this.panel1.Controls.Add(this.lbTipoDati);
            this.panel1.Controls.Add(this.lbTestoda);
            this.panel1.Controls.Add(this.tboxMessaggio);
            this.panel1.Controls.Add(this.ckPromptAttivo);
            this.panel1.Location = new System.Drawing.Point(16, 14);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(506, 156);
            this.panel1.TabIndex = 2;
            // 
            // tboxAliasName
            // 
            this.tboxAliasName.Enabled = false;
            this.tboxAliasName.Location = new System.Drawing.Point(16, 57);
            this.tboxAliasName.Multiline = true;
            this.tboxAliasName.Name = "tboxAliasName";
            this.tboxAliasName.Size = new System.Drawing.Size(193, 24);
            this.tboxAliasName.TabIndex = 1;
            this.tboxAliasName.TextChanged += new System.EventHandler(this.tboxAliasName_TextChanged);
            // 
            // lbAlias
            // 
            this.lbAlias.AutoSize = true;
            this.lbAlias.Enabled = false;
            this.lbAlias.Location = new System.Drawing.Point(13, 41);
            this.lbAlias.Name = "lbAlias";
            this.lbAlias.Size = new System.Drawing.Size(177, 13);
            this.lbAlias.TabIndex = 7;
            this.lbAlias.Text = "Nome Alias (Visualizzato nello spool)";
            // 
            // numLunghezza
            // 
            this.numLunghezza.Enabled = false;
            this.numLunghezza.Location = new System.Drawing.Point(344, 115);
            this.numLunghezza.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numLunghezza.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numLunghezza.Name = "numLunghezza";
            this.numLunghezza.Size = new System.Drawing.Size(81, 20);
            this.numLunghezza.TabIndex = 4;
            this.numLunghezza.Value = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            // 
            // lnLunghCampo
            // 
            this.lnLunghCampo.AutoSize = true;
            this.lnLunghCampo.Enabled = false;
            this.lnLunghCampo.Location = new System.Drawing.Point(341, 99);
            this.lnLunghCampo.Name = "lnLunghCampo";
            this.lnLunghCampo.Size = new System.Drawing.Size(84, 13);
            this.lnLunghCampo.TabIndex = 5;
            this.lnLunghCampo.Text = "Lunghezza max.";
            // 
            // cboxTipi
            // 
            this.cboxTipi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxTipi.Enabled = false;
            this.cboxTipi.FormattingEnabled = true;
            this.cboxTipi.Items.AddRange(new object[] {
            "String (es. \"Ciao\")",
            "Integer (es. 5)",
            "Double (es. 9,0992)",
            "Currency (es. 45,68)",
            "Boolean (es. Ok, Vero o True)",
            "Date (es 05.02.2013 o 11/07/2008 o 15-11-2007)"});
            this.cboxTipi.Location = new System.Drawing.Point(16, 115);
            this.cboxTipi.Name = "cboxTipi";
            this.cboxTipi.Size = new System.Drawing.Size(282, 21);
            this.cboxTipi.TabIndex = 3;
            // 
            // lbTipoDati
            // 
            this.lbTipoDati.AutoSize = true;
            this.lbTipoDati.Enabled = false;
            this.lbTipoDati.Location = new System.Drawing.Point(13, 99);
            this.lbTipoDati.Name = "lbTipoDati";
            this.lbTipoDati.Size = new System.Drawing.Size(120, 13);
            this.lbTipoDati.TabIndex = 3;
            this.lbTipoDati.Text = "Tipo di dati da verificare";
            // 
            // lbTestoda
            // 
            this.lbTestoda.AutoSize = true;
            this.lbTestoda.Enabled = false;
            this.lbTestoda.Location = new System.Drawing.Point(212, 12);
            this.lbTestoda.Name = "lbTestoda";
            this.lbTestoda.Size = new System.Drawing.Size(152, 13);
            this.lbTestoda.TabIndex = 2;
            this.lbTestoda.Text = "Testo da visualizzare al prompt";
            // 
            // tboxMessaggio
            // 
            this.tboxMessaggio.Enabled = false;
            this.tboxMessaggio.Location = new System.Drawing.Point(215, 27);
            this.tboxMessaggio.Multiline = true;
            this.tboxMessaggio.Name = "tboxMessaggio";
            this.tboxMessaggio.Size = new System.Drawing.Size(262, 54);
            this.tboxMessaggio.TabIndex = 2;
            this.tboxMessaggio.Text = "Inserire il valore:";
            this.tboxMessaggio.TextChanged += new System.EventHandler(this.tboxMessaggio_TextChanged);
            // 
            // ckPromptAttivo
            // 
            this.ckPromptAttivo.AutoSize = true;
            this.ckPromptAttivo.Location = new System.Drawing.Point(16, 11);
            this.ckPromptAttivo.Name = "ckPromptAttivo";
            this.ckPromptAttivo.Size = new System.Drawing.Size(88, 17);
            this.ckPromptAttivo.TabIndex = 0;
            this.ckPromptAttivo.Text = "Prompt attivo";
            this.ckPromptAttivo.UseVisualStyleBackColor = true;
            this.ckPromptAttivo.CheckedChanged += new System.EventHandler(this.ckPromptAttivo_CheckedChanged);
            // 
            // FrmImpostazioniPrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(535, 221);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btClosePmt);
            this.Controls.Add(this.btOkPmt);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(551, 260);
            this.MinimumSize = new System.Drawing.Size(551, 260);
            this.Name = "FrmImpostazioniPrompt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Impostazioni Prompt - Gartevia LP";
            this.TopMost = true;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLunghezza)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
