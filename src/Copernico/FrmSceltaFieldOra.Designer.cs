namespace Copernico
{
    partial class FrmSceltaFieldOra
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSceltaFieldOra));
            this.btOkCampi = new System.Windows.Forms.Button();
            this.btAnnullaCampi = new System.Windows.Forms.Button();
            this.dtTimeFieldSet = new System.Windows.Forms.DateTimePicker();
            this.rbTimeSet = new System.Windows.Forms.RadioButton();
            this.rbTimeCurrent = new System.Windows.Forms.RadioButton();
            this.lstAnteprima = new System.Windows.Forms.ListBox();
            this.lbAnteprimaField = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btOkCampi
            // 
            this.btOkCampi.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOkCampi.Location = new System.Drawing.Point(129, 93);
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
            this.btAnnullaCampi.Location = new System.Drawing.Point(38, 93);
            this.btAnnullaCampi.Name = "btAnnullaCampi";
            this.btAnnullaCampi.Size = new System.Drawing.Size(85, 30);
            this.btAnnullaCampi.TabIndex = 6;
            this.btAnnullaCampi.Text = "Annulla";
            this.btAnnullaCampi.UseVisualStyleBackColor = true;
            this.btAnnullaCampi.Click += new System.EventHandler(this.btAnnullaCampi_Click);
            // 
            // dtTimeFieldSet
            // 
            this.dtTimeFieldSet.Enabled = false;
            this.dtTimeFieldSet.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtTimeFieldSet.Location = new System.Drawing.Point(123, 48);
            this.dtTimeFieldSet.Name = "dtTimeFieldSet";
            this.dtTimeFieldSet.ShowUpDown = true;
            this.dtTimeFieldSet.Size = new System.Drawing.Size(91, 20);
            this.dtTimeFieldSet.TabIndex = 3;
            this.dtTimeFieldSet.ValueChanged += new System.EventHandler(this.dtTimeFieldSet_ValueChanged);
            // 
            // rbTimeSet
            // 
            this.rbTimeSet.AutoSize = true;
            this.rbTimeSet.Location = new System.Drawing.Point(26, 48);
            this.rbTimeSet.Name = "rbTimeSet";
            this.rbTimeSet.Size = new System.Drawing.Size(91, 17);
            this.rbTimeSet.TabIndex = 2;
            this.rbTimeSet.Text = "Imposta orario";
            this.rbTimeSet.UseVisualStyleBackColor = true;
            this.rbTimeSet.CheckedChanged += new System.EventHandler(this.rbTimeSet_CheckedChanged);
            // 
            // rbTimeCurrent
            // 
            this.rbTimeCurrent.AutoSize = true;
            this.rbTimeCurrent.Checked = true;
            this.rbTimeCurrent.Location = new System.Drawing.Point(26, 18);
            this.rbTimeCurrent.Name = "rbTimeCurrent";
            this.rbTimeCurrent.Size = new System.Drawing.Size(104, 17);
            this.rbTimeCurrent.TabIndex = 1;
            this.rbTimeCurrent.TabStop = true;
            this.rbTimeCurrent.Text = "Usa ora corrente";
            this.rbTimeCurrent.UseVisualStyleBackColor = true;
            this.rbTimeCurrent.CheckedChanged += new System.EventHandler(this.rbTimeCurrent_CheckedChanged);
            // 
            // lstAnteprima
            // 
            this.lstAnteprima.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.lstAnteprima.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstAnteprima.FormattingEnabled = true;
            this.lstAnteprima.ItemHeight = 16;
            this.lstAnteprima.Location = new System.Drawing.Point(240, 35);
            this.lstAnteprima.Name = "lstAnteprima";
            this.lstAnteprima.Size = new System.Drawing.Size(154, 68);
            this.lstAnteprima.TabIndex = 8;
            // 
            // lbAnteprimaField
            // 
            this.lbAnteprimaField.AutoSize = true;
            this.lbAnteprimaField.Location = new System.Drawing.Point(240, 18);
            this.lbAnteprimaField.Name = "lbAnteprimaField";
            this.lbAnteprimaField.Size = new System.Drawing.Size(103, 13);
            this.lbAnteprimaField.TabIndex = 9;
            this.lbAnteprimaField.Text = "Anteprima sequenza";
            // 
            // FrmSceltaFieldOra
            // 
            this.AcceptButton = this.btOkCampi;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(410, 139);
            this.Controls.Add(this.dtTimeFieldSet);
            this.Controls.Add(this.rbTimeSet);
            this.Controls.Add(this.lbAnteprimaField);
            this.Controls.Add(this.rbTimeCurrent);
            this.Controls.Add(this.lstAnteprima);
            this.Controls.Add(this.btAnnullaCampi);
            this.Controls.Add(this.btOkCampi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(582, 502);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(16, 39);
            this.Name = "FrmSceltaFieldOra";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Scelta Tipo Campo - Gartevia LP";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btOkCampi;
        private System.Windows.Forms.Button btAnnullaCampi;
        private System.Windows.Forms.DateTimePicker dtTimeFieldSet;
        private System.Windows.Forms.RadioButton rbTimeSet;
        private System.Windows.Forms.RadioButton rbTimeCurrent;
        private System.Windows.Forms.ListBox lstAnteprima;
        private System.Windows.Forms.Label lbAnteprimaField;
    }
}
