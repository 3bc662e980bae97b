namespace Copernico
{
    partial class FrmMultiPrompt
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
            this.lbIstruzioni = new System.Windows.Forms.Label();
            this.pnlPrompt = new System.Windows.Forms.Panel();
            this.btAnnulla = new System.Windows.Forms.Button();
            this.btOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbIstruzioni
            // 
            this.lbIstruzioni.AutoSize = true;
            this.lbIstruzioni.Location = new System.Drawing.Point(12, 9);
            this.lbIstruzioni.Name = "lbIstruzioni";
            this.lbIstruzioni.Size = new System.Drawing.Size(230, 13);
            this.lbIstruzioni.TabIndex = 0;
            this.lbIstruzioni.Text = "Inserire i valori dei campi da stampare:";
            // 
            // pnlPrompt
            // 
            this.pnlPrompt.AutoScroll = true;
            this.pnlPrompt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlPrompt.Location = new System.Drawing.Point(12, 30);
            this.pnlPrompt.Name = "pnlPrompt";
            this.pnlPrompt.Size = new System.Drawing.Size(525, 220);
            this.pnlPrompt.TabIndex = 1;
            // 
            // btAnnulla
            // 
            this.btAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnnulla.Location = new System.Drawing.Point(361, 260);
            this.btAnnulla.Name = "btAnnulla";
            this.btAnnulla.Size = new System.Drawing.Size(85, 30);
            this.btAnnulla.TabIndex = 3;
            this.btAnnulla.Text = "Annulla";
            this.btAnnulla.UseVisualStyleBackColor = true;
            // 
            // btOK
            // 
            this.btOK.Location = new System.Drawing.Point(452, 260);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(85, 30);
            this.btOK.TabIndex = 2;
            this.btOK.Text = "Ok";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // FrmMultiPrompt
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btAnnulla;
            this.ClientSize = new System.Drawing.Size(549, 302);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.btAnnulla);
            this.Controls.Add(this.pnlPrompt);
            this.Controls.Add(this.lbIstruzioni);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMultiPrompt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Campi di stampa";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbIstruzioni;
        private System.Windows.Forms.Panel pnlPrompt;
        private System.Windows.Forms.Button btAnnulla;
        private System.Windows.Forms.Button btOK;
    }
}
