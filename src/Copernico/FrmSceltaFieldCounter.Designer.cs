namespace Copernico
{
    partial class FrmSceltaFieldCounter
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSceltaFieldCounter));
            this.btOkCampi = new System.Windows.Forms.Button();
            this.btAnnullaCampi = new System.Windows.Forms.Button();
            this.lstAnteprima = new System.Windows.Forms.ListBox();
            this.lbAnteprimaField = new System.Windows.Forms.Label();
            this.lbPrefixField = new System.Windows.Forms.Label();
            this.tbPrefixField = new System.Windows.Forms.TextBox();
            this.numZeri = new System.Windows.Forms.NumericUpDown();
            this.lbCounterField = new System.Windows.Forms.Label();
            this.lbZeroPrec = new System.Windows.Forms.Label();
            this.numCounterField = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numZeri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCounterField)).BeginInit();
            this.SuspendLayout();
            // 
            // btOkCampi
            // 
            this.btOkCampi.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOkCampi.Location = new System.Drawing.Point(325, 123);
            this.btOkCampi.Name = "btOkCampi";
            this.btOkCampi.Size = new System.Drawing.Size(85, 30);
            this.btOkCampi.TabIndex = 7;
            this.btOkCampi.Text = "Ok";
            this.btOkCampi.UseVisualStyleBackColor = true;
            this.btOkCampi.Click += new System.EventHandler(this.btOkCampi_Click);
            // 
            // btAnnullaCampi
            // 
            this.btAnnullaCampi.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnnullaCampi.Location = new System.Drawing.Point(234, 123);
            this.btAnnullaCampi.Name = "btAnnullaCampi";
            this.btAnnullaCampi.Size = new System.Drawing.Size(85, 30);
            this.btAnnullaCampi.TabIndex = 6;
            this.btAnnullaCampi.Text = "Annulla";
            this.btAnnullaCampi.UseVisualStyleBackColor = true;
            this.btAnnullaCampi.Click += new System.EventHandler(this.btAnnullaCampi_Click);
            // 
            // lstAnteprima
            // 
            this.lstAnteprima.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.lstAnteprima.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstAnteprima.FormattingEnabled = true;
            this.lstAnteprima.ItemHeight = 16;
            this.lstAnteprima.Location = new System.Drawing.Point(233, 34);
            this.lstAnteprima.Name = "lstAnteprima";
            this.lstAnteprima.Size = new System.Drawing.Size(177, 68);
            this.lstAnteprima.TabIndex = 8;
            // 
            // lbAnteprimaField
            // 
            this.lbAnteprimaField.AutoSize = true;
            this.lbAnteprimaField.Location = new System.Drawing.Point(233, 17);
            this.lbAnteprimaField.Name = "lbAnteprimaField";
            this.lbAnteprimaField.Size = new System.Drawing.Size(103, 13);
            this.lbAnteprimaField.TabIndex = 9;
            this.lbAnteprimaField.Text = "Anteprima sequenza";
            // 
            // lbPrefixField
            // 
            this.lbPrefixField.AutoSize = true;
            this.lbPrefixField.Location = new System.Drawing.Point(32, 86);
            this.lbPrefixField.Name = "lbPrefixField";
            this.lbPrefixField.Size = new System.Drawing.Size(77, 13);
            this.lbPrefixField.TabIndex = 2;
            this.lbPrefixField.Text = "Prefisso seriale";
            // 
            // tbPrefixField
            // 
            this.tbPrefixField.Location = new System.Drawing.Point(115, 83);
            this.tbPrefixField.Name = "tbPrefixField";
            this.tbPrefixField.Size = new System.Drawing.Size(112, 20);
            this.tbPrefixField.TabIndex = 5;
            this.tbPrefixField.TextChanged += new System.EventHandler(this.tbPrefixField_TextChanged);
            // 
            // numZeri
            // 
            this.numZeri.Location = new System.Drawing.Point(115, 57);
            this.numZeri.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numZeri.Name = "numZeri";
            this.numZeri.Size = new System.Drawing.Size(39, 20);
            this.numZeri.TabIndex = 4;
            this.numZeri.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numZeri.ValueChanged += new System.EventHandler(this.numZeri_ValueChanged);
            // 
            // lbCounterField
            // 
            this.lbCounterField.AutoSize = true;
            this.lbCounterField.Location = new System.Drawing.Point(12, 35);
            this.lbCounterField.Name = "lbCounterField";
            this.lbCounterField.Size = new System.Drawing.Size(94, 13);
            this.lbCounterField.TabIndex = 0;
            this.lbCounterField.Text = "Inizia a contare da";
            // 
            // lbZeroPrec
            // 
            this.lbZeroPrec.AutoSize = true;
            this.lbZeroPrec.Location = new System.Drawing.Point(53, 61);
            this.lbZeroPrec.Name = "lbZeroPrec";
            this.lbZeroPrec.Size = new System.Drawing.Size(53, 13);
            this.lbZeroPrec.TabIndex = 3;
            this.lbZeroPrec.Text = "Num. Zeri";
            // 
            // numCounterField
            // 
            this.numCounterField.Location = new System.Drawing.Point(115, 31);
            this.numCounterField.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numCounterField.Name = "numCounterField";
            this.numCounterField.Size = new System.Drawing.Size(74, 20);
            this.numCounterField.TabIndex = 1;
            this.numCounterField.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numCounterField.ValueChanged += new System.EventHandler(this.numCounterField_ValueChanged);
            // 
            // FrmSceltaFieldCounter
            // 
            this.AcceptButton = this.btOkCampi;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 165);
            this.Controls.Add(this.tbPrefixField);
            this.Controls.Add(this.lbAnteprimaField);
            this.Controls.Add(this.numZeri);
            this.Controls.Add(this.lstAnteprima);
            this.Controls.Add(this.lbZeroPrec);
            this.Controls.Add(this.lbPrefixField);
            this.Controls.Add(this.btAnnullaCampi);
            this.Controls.Add(this.numCounterField);
            this.Controls.Add(this.btOkCampi);
            this.Controls.Add(this.lbCounterField);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(582, 502);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(16, 39);
            this.Name = "FrmSceltaFieldCounter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Scelta Tipo Campo - Gartevia LP";
            ((System.ComponentModel.ISupportInitialize)(this.numZeri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCounterField)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btOkCampi;
        private System.Windows.Forms.Button btAnnullaCampi;
        private System.Windows.Forms.ListBox lstAnteprima;
        private System.Windows.Forms.Label lbAnteprimaField;
        private System.Windows.Forms.Label lbPrefixField;
        private System.Windows.Forms.TextBox tbPrefixField;
        private System.Windows.Forms.NumericUpDown numZeri;
        private System.Windows.Forms.Label lbCounterField;
        private System.Windows.Forms.Label lbZeroPrec;
        private System.Windows.Forms.NumericUpDown numCounterField;
    }
}
