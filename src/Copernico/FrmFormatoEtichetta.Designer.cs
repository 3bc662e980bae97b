namespace Copernico
{
    partial class FrmFormatoEtichetta
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.lbUnita = new System.Windows.Forms.Label();
            this.cboxUnita = new System.Windows.Forms.ComboBox();
            this.lbLarghezzaFoglio = new System.Windows.Forms.Label();
            this.numLarghezzaFoglio = new System.Windows.Forms.NumericUpDown();
            this.lbAltezzaFoglio = new System.Windows.Forms.Label();
            this.numAltezzaFoglio = new System.Windows.Forms.NumericUpDown();
            this.lbMargineSin = new System.Windows.Forms.Label();
            this.numMargineSin = new System.Windows.Forms.NumericUpDown();
            this.lbMargineDes = new System.Windows.Forms.Label();
            this.numMargineDes = new System.Windows.Forms.NumericUpDown();
            this.lbSpaziatura = new System.Windows.Forms.Label();
            this.numSpaziatura = new System.Windows.Forms.NumericUpDown();
            this.lbInterlinea = new System.Windows.Forms.Label();
            this.numInterlinea = new System.Windows.Forms.NumericUpDown();
            this.lbColonne = new System.Windows.Forms.Label();
            this.numColonne = new System.Windows.Forms.NumericUpDown();
            this.lbRighe = new System.Windows.Forms.Label();
            this.numRighe = new System.Windows.Forms.NumericUpDown();
            this.lbRisoluzione = new System.Windows.Forms.Label();
            this.cboxRisoluzione = new System.Windows.Forms.ComboBox();
            this.ckFronteRetro = new System.Windows.Forms.CheckBox();
            this.ckRuota90 = new System.Windows.Forms.CheckBox();
            this.lbDimensione = new System.Windows.Forms.Label();
            this.previewer = new Aldeza.Previewer();
            this.btOk = new System.Windows.Forms.Button();
            this.btAnnulla = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numLarghezzaFoglio)).BeginInit();
            this.SuspendLayout();
            // 
            // lbUnita
            // 
            this.lbUnita.Location = new System.Drawing.Point(12, 15);
            this.lbUnita.Name = "lbUnita";
            this.lbUnita.Size = new System.Drawing.Size(120, 18);
            this.lbUnita.Text = "Unità di misura";
            // 
            // cboxUnita
            // 
            this.cboxUnita.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxUnita.Items.AddRange(new object[] {
            "Millimetri",
            "Pollici"});
            this.cboxUnita.Location = new System.Drawing.Point(136, 12);
            this.cboxUnita.Name = "cboxUnita";
            this.cboxUnita.Size = new System.Drawing.Size(80, 21);
            this.cboxUnita.TabIndex = 0;
            this.cboxUnita.SelectedIndexChanged += new System.EventHandler(this.campo_ValueChanged);
            // 
            // lbLarghezzaFoglio
            // 
            this.lbLarghezzaFoglio.Location = new System.Drawing.Point(12, 47);
            this.lbLarghezzaFoglio.Name = "lbLarghezzaFoglio";
            this.lbLarghezzaFoglio.Size = new System.Drawing.Size(120, 18);
            this.lbLarghezzaFoglio.Text = "Larghezza foglio";
            // 
            // numLarghezzaFoglio
            // 
            this.numLarghezzaFoglio.DecimalPlaces = 2;
            this.numLarghezzaFoglio.Location = new System.Drawing.Point(136, 44);
            this.numLarghezzaFoglio.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numLarghezzaFoglio.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numLarghezzaFoglio.Name = "numLarghezzaFoglio";
            this.numLarghezzaFoglio.Size = new System.Drawing.Size(80, 20);
            this.numLarghezzaFoglio.TabIndex = 1;
            this.numLarghezzaFoglio.Tag = Aldeza.Previewer.MeasureSelect.LARGHEZZA;
            this.numLarghezzaFoglio.ValueChanged += new System.EventHandler(this.campo_ValueChanged);
            this.numLarghezzaFoglio.Enter += new System.EventHandler(this.campo_Enter);
            // 
            // lbAltezzaFoglio
            // 
            this.lbAltezzaFoglio.Location = new System.Drawing.Point(12, 75);
            this.lbAltezzaFoglio.Name = "lbAltezzaFoglio";
            this.lbAltezzaFoglio.Size = new System.Drawing.Size(120, 18);
            this.lbAltezzaFoglio.Text = "Altezza foglio";
            // 
            // numAltezzaFoglio
            // 
            this.numAltezzaFoglio.DecimalPlaces = 2;
            this.numAltezzaFoglio.Location = new System.Drawing.Point(136, 72);
            this.numAltezzaFoglio.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numAltezzaFoglio.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numAltezzaFoglio.Name = "numAltezzaFoglio";
            this.numAltezzaFoglio.Size = new System.Drawing.Size(80, 20);
            this.numAltezzaFoglio.TabIndex = 2;
            this.numAltezzaFoglio.Tag = Aldeza.Previewer.MeasureSelect.ALTEZZA;
            this.numAltezzaFoglio.ValueChanged += new System.EventHandler(this.campo_ValueChanged);
            this.numAltezzaFoglio.Enter += new System.EventHandler(this.campo_Enter);
            // 
            // lbMargineSin
            // 
            this.lbMargineSin.Location = new System.Drawing.Point(12, 103);
            this.lbMargineSin.Name = "lbMargineSin";
            this.lbMargineSin.Size = new System.Drawing.Size(120, 18);
            this.lbMargineSin.Text = "Margine sinistro";
            // 
            // numMargineSin
            // 
            this.numMargineSin.DecimalPlaces = 2;
            this.numMargineSin.Location = new System.Drawing.Point(136, 100);
            this.numMargineSin.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numMargineSin.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numMargineSin.Name = "numMargineSin";
            this.numMargineSin.Size = new System.Drawing.Size(80, 20);
            this.numMargineSin.TabIndex = 3;
            this.numMargineSin.Tag = Aldeza.Previewer.MeasureSelect.MARGINESIN;
            this.numMargineSin.ValueChanged += new System.EventHandler(this.campo_ValueChanged);
            this.numMargineSin.Enter += new System.EventHandler(this.campo_Enter);
            // 
            // lbMargineDes
            // 
            this.lbMargineDes.Location = new System.Drawing.Point(12, 131);
            this.lbMargineDes.Name = "lbMargineDes";
            this.lbMargineDes.Size = new System.Drawing.Size(120, 18);
            this.lbMargineDes.Text = "Margine destro";
            // 
            // numMargineDes
            // 
            this.numMargineDes.DecimalPlaces = 2;
            this.numMargineDes.Location = new System.Drawing.Point(136, 128);
            this.numMargineDes.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numMargineDes.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numMargineDes.Name = "numMargineDes";
            this.numMargineDes.Size = new System.Drawing.Size(80, 20);
            this.numMargineDes.TabIndex = 4;
            this.numMargineDes.Tag = Aldeza.Previewer.MeasureSelect.MARGINEDES;
            this.numMargineDes.ValueChanged += new System.EventHandler(this.campo_ValueChanged);
            this.numMargineDes.Enter += new System.EventHandler(this.campo_Enter);
            // 
            // lbSpaziatura
            // 
            this.lbSpaziatura.Location = new System.Drawing.Point(12, 159);
            this.lbSpaziatura.Name = "lbSpaziatura";
            this.lbSpaziatura.Size = new System.Drawing.Size(120, 18);
            this.lbSpaziatura.Text = "Spaziatura colonne";
            // 
            // numSpaziatura
            // 
            this.numSpaziatura.DecimalPlaces = 2;
            this.numSpaziatura.Location = new System.Drawing.Point(136, 156);
            this.numSpaziatura.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numSpaziatura.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numSpaziatura.Name = "numSpaziatura";
            this.numSpaziatura.Size = new System.Drawing.Size(80, 20);
            this.numSpaziatura.TabIndex = 5;
            this.numSpaziatura.Tag = Aldeza.Previewer.MeasureSelect.SPAZIATURA;
            this.numSpaziatura.ValueChanged += new System.EventHandler(this.campo_ValueChanged);
            this.numSpaziatura.Enter += new System.EventHandler(this.campo_Enter);
            // 
            // lbInterlinea
            // 
            this.lbInterlinea.Location = new System.Drawing.Point(12, 187);
            this.lbInterlinea.Name = "lbInterlinea";
            this.lbInterlinea.Size = new System.Drawing.Size(120, 18);
            this.lbInterlinea.Text = "Interlinea righe";
            // 
            // numInterlinea
            // 
            this.numInterlinea.DecimalPlaces = 2;
            this.numInterlinea.Location = new System.Drawing.Point(136, 184);
            this.numInterlinea.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numInterlinea.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numInterlinea.Name = "numInterlinea";
            this.numInterlinea.Size = new System.Drawing.Size(80, 20);
            this.numInterlinea.TabIndex = 6;
            this.numInterlinea.Tag = Aldeza.Previewer.MeasureSelect.INTERLINEA;
            this.numInterlinea.ValueChanged += new System.EventHandler(this.campo_ValueChanged);
            this.numInterlinea.Enter += new System.EventHandler(this.campo_Enter);
            // 
            // lbColonne
            // 
            this.lbColonne.Location = new System.Drawing.Point(12, 215);
            this.lbColonne.Name = "lbColonne";
            this.lbColonne.Size = new System.Drawing.Size(120, 18);
            this.lbColonne.Text = "Colonne";
            // 
            // numColonne
            // 
            this.numColonne.DecimalPlaces = 0;
            this.numColonne.Location = new System.Drawing.Point(136, 212);
            this.numColonne.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.numColonne.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numColonne.Name = "numColonne";
            this.numColonne.Size = new System.Drawing.Size(80, 20);
            this.numColonne.TabIndex = 7;
            this.numColonne.Tag = Aldeza.Previewer.MeasureSelect.NONE;
            this.numColonne.ValueChanged += new System.EventHandler(this.campo_ValueChanged);
            this.numColonne.Enter += new System.EventHandler(this.campo_Enter);
            // 
            // lbRighe
            // 
            this.lbRighe.Location = new System.Drawing.Point(12, 243);
            this.lbRighe.Name = "lbRighe";
            this.lbRighe.Size = new System.Drawing.Size(120, 18);
            this.lbRighe.Text = "Righe";
            // 
            // numRighe
            // 
            this.numRighe.DecimalPlaces = 0;
            this.numRighe.Location = new System.Drawing.Point(136, 240);
            this.numRighe.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.numRighe.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numRighe.Name = "numRighe";
            this.numRighe.Size = new System.Drawing.Size(80, 20);
            this.numRighe.TabIndex = 8;
            this.numRighe.Tag = Aldeza.Previewer.MeasureSelect.NONE;
            this.numRighe.ValueChanged += new System.EventHandler(this.campo_ValueChanged);
            this.numRighe.Enter += new System.EventHandler(this.campo_Enter);
            // 
            // lbRisoluzione
            // 
            this.lbRisoluzione.Location = new System.Drawing.Point(12, 271);
            this.lbRisoluzione.Name = "lbRisoluzione";
            this.lbRisoluzione.Size = new System.Drawing.Size(120, 18);
            this.lbRisoluzione.Text = "Risoluzione (dpi)";
            // 
            // cboxRisoluzione
            // 
            this.cboxRisoluzione.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxRisoluzione.Items.AddRange(new object[] {
            "200",
            "300",
            "600"});
            this.cboxRisoluzione.Location = new System.Drawing.Point(136, 268);
            this.cboxRisoluzione.Name = "cboxRisoluzione";
            this.cboxRisoluzione.Size = new System.Drawing.Size(80, 21);
            this.cboxRisoluzione.TabIndex = 9;
            // 
            // ckFronteRetro
            // 
            this.ckFronteRetro.Location = new System.Drawing.Point(12, 298);
            this.ckFronteRetro.Name = "ckFronteRetro";
            this.ckFronteRetro.Size = new System.Drawing.Size(204, 20);
            this.ckFronteRetro.TabIndex = 10;
            this.ckFronteRetro.Text = "Stampa fronte e retro";
            // 
            // ckRuota90
            // 
            this.ckRuota90.Location = new System.Drawing.Point(12, 320);
            this.ckRuota90.Name = "ckRuota90";
            this.ckRuota90.Size = new System.Drawing.Size(204, 20);
            this.ckRuota90.TabIndex = 11;
            this.ckRuota90.Text = "Ruota di 90°";
            // 
            // lbDimensione
            // 
            this.lbDimensione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbDimensione.Location = new System.Drawing.Point(12, 344);
            this.lbDimensione.Name = "lbDimensione";
            this.lbDimensione.Size = new System.Drawing.Size(204, 32);
            // 
            // previewer
            // 
            this.previewer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.previewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.previewer.Location = new System.Drawing.Point(232, 12);
            this.previewer.Name = "previewer";
            this.previewer.Size = new System.Drawing.Size(280, 396);
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(12, 380);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(96, 28);
            this.btOk.TabIndex = 12;
            this.btOk.Text = "OK";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btAnnulla
            // 
            this.btAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnnulla.Location = new System.Drawing.Point(120, 380);
            this.btAnnulla.Name = "btAnnulla";
            this.btAnnulla.Size = new System.Drawing.Size(96, 28);
            this.btAnnulla.TabIndex = 13;
            this.btAnnulla.Text = "Annulla";
            // 
            // FrmFormatoEtichetta
            // 
            this.AcceptButton = this.btOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btAnnulla;
            this.ClientSize = new System.Drawing.Size(526, 422);
            this.Controls.Add(this.lbUnita);
            this.Controls.Add(this.cboxUnita);
            this.Controls.Add(this.lbLarghezzaFoglio);
            this.Controls.Add(this.numLarghezzaFoglio);
            this.Controls.Add(this.lbAltezzaFoglio);
            this.Controls.Add(this.numAltezzaFoglio);
            this.Controls.Add(this.lbMargineSin);
            this.Controls.Add(this.numMargineSin);
            this.Controls.Add(this.lbMargineDes);
            this.Controls.Add(this.numMargineDes);
            this.Controls.Add(this.lbSpaziatura);
            this.Controls.Add(this.numSpaziatura);
            this.Controls.Add(this.lbInterlinea);
            this.Controls.Add(this.numInterlinea);
            this.Controls.Add(this.lbColonne);
            this.Controls.Add(this.numColonne);
            this.Controls.Add(this.lbRighe);
            this.Controls.Add(this.numRighe);
            this.Controls.Add(this.lbRisoluzione);
            this.Controls.Add(this.cboxRisoluzione);
            this.Controls.Add(this.ckFronteRetro);
            this.Controls.Add(this.ckRuota90);
            this.Controls.Add(this.lbDimensione);
            this.Controls.Add(this.previewer);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.btAnnulla);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmFormatoEtichetta";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Formato etichetta";
            this.Shown += new System.EventHandler(this.campo_ValueChanged);
            ((System.ComponentModel.ISupportInitialize)(this.numLarghezzaFoglio)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbUnita;
        private System.Windows.Forms.ComboBox cboxUnita;
        private System.Windows.Forms.Label lbLarghezzaFoglio;
        private System.Windows.Forms.NumericUpDown numLarghezzaFoglio;
        private System.Windows.Forms.Label lbAltezzaFoglio;
        private System.Windows.Forms.NumericUpDown numAltezzaFoglio;
        private System.Windows.Forms.Label lbMargineSin;
        private System.Windows.Forms.NumericUpDown numMargineSin;
        private System.Windows.Forms.Label lbMargineDes;
        private System.Windows.Forms.NumericUpDown numMargineDes;
        private System.Windows.Forms.Label lbSpaziatura;
        private System.Windows.Forms.NumericUpDown numSpaziatura;
        private System.Windows.Forms.Label lbInterlinea;
        private System.Windows.Forms.NumericUpDown numInterlinea;
        private System.Windows.Forms.Label lbColonne;
        private System.Windows.Forms.NumericUpDown numColonne;
        private System.Windows.Forms.Label lbRighe;
        private System.Windows.Forms.NumericUpDown numRighe;
        private System.Windows.Forms.Label lbRisoluzione;
        private System.Windows.Forms.ComboBox cboxRisoluzione;
        private System.Windows.Forms.CheckBox ckFronteRetro;
        private System.Windows.Forms.CheckBox ckRuota90;
        private System.Windows.Forms.Label lbDimensione;
        private Aldeza.Previewer previewer;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btAnnulla;
    }
}
