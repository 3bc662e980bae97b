namespace Copernico
{
    partial class FrmSceltaFieldDate
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Cancellare le risorse in uso.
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

        #region Codice generato da Progettazione componenti

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSceltaFieldDate));
            this.btOkCampi = new System.Windows.Forms.Button();
            this.btAnnullaCampi = new System.Windows.Forms.Button();
            this.dtDataFieldSet = new System.Windows.Forms.DateTimePicker();
            this.rbDataSet = new System.Windows.Forms.RadioButton();
            this.rbDataCurrent = new System.Windows.Forms.RadioButton();
            this.ckDataIncrement = new System.Windows.Forms.CheckBox();
            this.lbGG = new System.Windows.Forms.Label();
            this.lbMM = new System.Windows.Forms.Label();
            this.lbAA = new System.Windows.Forms.Label();
            this.numGG = new System.Windows.Forms.NumericUpDown();
            this.numMM = new System.Windows.Forms.NumericUpDown();
            this.numAA = new System.Windows.Forms.NumericUpDown();
            this.lstAnteprima = new System.Windows.Forms.ListBox();
            this.lbAnteprimaField = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numGG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAA)).BeginInit();
            this.SuspendLayout();
            // 
            // btOkCampi
            // 
            this.btOkCampi.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOkCampi.Location = new System.Drawing.Point(339, 163);
            this.btOkCampi.Name = "btOkCampi";
            this.btOkCampi.Size = new System.Drawing.Size(85, 30);
            this.btOkCampi.TabIndex = 13;
            this.btOkCampi.Text = "Ok";
            this.btOkCampi.UseVisualStyleBackColor = true;
            this.btOkCampi.Click += new System.EventHandler(this.btOkCampi_Click);
            // 
            // btAnnullaCampi
            // 
            this.btAnnullaCampi.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnnullaCampi.Location = new System.Drawing.Point(248, 163);
            this.btAnnullaCampi.Name = "btAnnullaCampi";
            this.btAnnullaCampi.Size = new System.Drawing.Size(85, 30);
            this.btAnnullaCampi.TabIndex = 12;
            this.btAnnullaCampi.Text = "Annulla";
            this.btAnnullaCampi.UseVisualStyleBackColor = true;
            this.btAnnullaCampi.Click += new System.EventHandler(this.btAnnullaCampi_Click);
            // 
            // dtDataFieldSet
            // 
            this.dtDataFieldSet.Enabled = false;
            this.dtDataFieldSet.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataFieldSet.Location = new System.Drawing.Point(123, 48);
            this.dtDataFieldSet.Name = "dtDataFieldSet";
            this.dtDataFieldSet.Size = new System.Drawing.Size(105, 20);
            this.dtDataFieldSet.TabIndex = 3;
            this.dtDataFieldSet.ValueChanged += new System.EventHandler(this.dtDataFieldSet_ValueChanged);
            // 
            // rbDataSet
            // 
            this.rbDataSet.AutoSize = true;
            this.rbDataSet.Location = new System.Drawing.Point(26, 48);
            this.rbDataSet.Name = "rbDataSet";
            this.rbDataSet.Size = new System.Drawing.Size(84, 17);
            this.rbDataSet.TabIndex = 2;
            this.rbDataSet.Text = "Imposta data";
            this.rbDataSet.UseVisualStyleBackColor = true;
            this.rbDataSet.CheckedChanged += new System.EventHandler(this.rbDataSet_CheckedChanged);
            // 
            // rbDataCurrent
            // 
            this.rbDataCurrent.AutoSize = true;
            this.rbDataCurrent.Checked = true;
            this.rbDataCurrent.Location = new System.Drawing.Point(26, 18);
            this.rbDataCurrent.Name = "rbDataCurrent";
            this.rbDataCurrent.Size = new System.Drawing.Size(109, 17);
            this.rbDataCurrent.TabIndex = 1;
            this.rbDataCurrent.TabStop = true;
            this.rbDataCurrent.Text = "Usa data corrente";
            this.rbDataCurrent.UseVisualStyleBackColor = true;
            this.rbDataCurrent.CheckedChanged += new System.EventHandler(this.rbDataCurrent_CheckedChanged);
            // 
            // ckDataIncrement
            // 
            this.ckDataIncrement.AutoSize = true;
            this.ckDataIncrement.Location = new System.Drawing.Point(26, 84);
            this.ckDataIncrement.Name = "ckDataIncrement";
            this.ckDataIncrement.Size = new System.Drawing.Size(150, 17);
            this.ckDataIncrement.TabIndex = 4;
            this.ckDataIncrement.Text = "Aggiungi alla data";
            this.ckDataIncrement.UseVisualStyleBackColor = true;
            this.ckDataIncrement.CheckedChanged += new System.EventHandler(this.ckDataIncrement_CheckedChanged);
            // 
            // lbGG
            // 
            this.lbGG.AutoSize = true;
            this.lbGG.Location = new System.Drawing.Point(26, 112);
            this.lbGG.Name = "lbGG";
            this.lbGG.Size = new System.Drawing.Size(35, 13);
            this.lbGG.TabIndex = 5;
            this.lbGG.Text = "Giorni";
            // 
            // numGG
            // 
            this.numGG.Enabled = false;
            this.numGG.Location = new System.Drawing.Point(26, 128);
            this.numGG.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numGG.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.numGG.Name = "numGG";
            this.numGG.Size = new System.Drawing.Size(55, 20);
            this.numGG.TabIndex = 6;
            this.numGG.ValueChanged += new System.EventHandler(this.numIncremento_ValueChanged);
            this.numGG.Leave += new System.EventHandler(this.numIncremento_Leave);
            // 
            // lbMM
            // 
            this.lbMM.AutoSize = true;
            this.lbMM.Location = new System.Drawing.Point(91, 112);
            this.lbMM.Name = "lbMM";
            this.lbMM.Size = new System.Drawing.Size(29, 13);
            this.lbMM.TabIndex = 7;
            this.lbMM.Text = "Mesi";
            // 
            // numMM
            // 
            this.numMM.Enabled = false;
            this.numMM.Location = new System.Drawing.Point(91, 128);
            this.numMM.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numMM.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.numMM.Name = "numMM";
            this.numMM.Size = new System.Drawing.Size(55, 20);
            this.numMM.TabIndex = 8;
            this.numMM.ValueChanged += new System.EventHandler(this.numIncremento_ValueChanged);
            this.numMM.Leave += new System.EventHandler(this.numIncremento_Leave);
            // 
            // lbAA
            // 
            this.lbAA.AutoSize = true;
            this.lbAA.Location = new System.Drawing.Point(156, 112);
            this.lbAA.Name = "lbAA";
            this.lbAA.Size = new System.Drawing.Size(29, 13);
            this.lbAA.TabIndex = 9;
            this.lbAA.Text = "Anni";
            // 
            // numAA
            // 
            this.numAA.Enabled = false;
            this.numAA.Location = new System.Drawing.Point(156, 128);
            this.numAA.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numAA.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.numAA.Name = "numAA";
            this.numAA.Size = new System.Drawing.Size(55, 20);
            this.numAA.TabIndex = 10;
            this.numAA.ValueChanged += new System.EventHandler(this.numIncremento_ValueChanged);
            this.numAA.Leave += new System.EventHandler(this.numIncremento_Leave);
            // 
            // lstAnteprima
            // 
            this.lstAnteprima.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.lstAnteprima.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstAnteprima.FormattingEnabled = true;
            this.lstAnteprima.ItemHeight = 16;
            this.lstAnteprima.Location = new System.Drawing.Point(248, 35);
            this.lstAnteprima.Name = "lstAnteprima";
            this.lstAnteprima.Size = new System.Drawing.Size(176, 116);
            this.lstAnteprima.TabIndex = 11;
            // 
            // lbAnteprimaField
            // 
            this.lbAnteprimaField.AutoSize = true;
            this.lbAnteprimaField.Location = new System.Drawing.Point(248, 18);
            this.lbAnteprimaField.Name = "lbAnteprimaField";
            this.lbAnteprimaField.Size = new System.Drawing.Size(103, 13);
            this.lbAnteprimaField.TabIndex = 14;
            this.lbAnteprimaField.Text = "Anteprima sequenza";
            // 
            // FrmSceltaFieldDate
            // 
            this.AcceptButton = this.btOkCampi;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 207);
            this.Controls.Add(this.numAA);
            this.Controls.Add(this.numMM);
            this.Controls.Add(this.numGG);
            this.Controls.Add(this.lbAA);
            this.Controls.Add(this.lbMM);
            this.Controls.Add(this.lbGG);
            this.Controls.Add(this.ckDataIncrement);
            this.Controls.Add(this.dtDataFieldSet);
            this.Controls.Add(this.rbDataSet);
            this.Controls.Add(this.lbAnteprimaField);
            this.Controls.Add(this.rbDataCurrent);
            this.Controls.Add(this.lstAnteprima);
            this.Controls.Add(this.btAnnullaCampi);
            this.Controls.Add(this.btOkCampi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(582, 502);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(16, 39);
            this.Name = "FrmSceltaFieldDate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Scelta Tipo Campo";
            ((System.ComponentModel.ISupportInitialize)(this.numGG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAA)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btOkCampi;
        private System.Windows.Forms.Button btAnnullaCampi;
        private System.Windows.Forms.DateTimePicker dtDataFieldSet;
        private System.Windows.Forms.RadioButton rbDataSet;
        private System.Windows.Forms.RadioButton rbDataCurrent;
        private System.Windows.Forms.CheckBox ckDataIncrement;
        private System.Windows.Forms.Label lbGG;
        private System.Windows.Forms.Label lbMM;
        private System.Windows.Forms.Label lbAA;
        private System.Windows.Forms.NumericUpDown numGG;
        private System.Windows.Forms.NumericUpDown numMM;
        private System.Windows.Forms.NumericUpDown numAA;
        private System.Windows.Forms.ListBox lstAnteprima;
        private System.Windows.Forms.Label lbAnteprimaField;
    }
}
