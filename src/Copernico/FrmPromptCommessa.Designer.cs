namespace Copernico
{
    partial class FrmPromptCommessa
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
            this.dgvCommesse = new System.Windows.Forms.DataGridView();
            this.ckSeparatore = new System.Windows.Forms.CheckBox();
            this.btAnnulla = new System.Windows.Forms.Button();
            this.btOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCommesse)).BeginInit();
            this.SuspendLayout();
            // 
            // lbIstruzioni
            // 
            this.lbIstruzioni.AutoSize = true;
            this.lbIstruzioni.Location = new System.Drawing.Point(12, 9);
            this.lbIstruzioni.Name = "lbIstruzioni";
            this.lbIstruzioni.Size = new System.Drawing.Size(260, 13);
            this.lbIstruzioni.TabIndex = 0;
            this.lbIstruzioni.Text = "Inserire una riga per ogni commessa da stampare:";
            // 
            // dgvCommesse
            // 
            this.dgvCommesse.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCommesse.AllowUserToResizeRows = false;
            this.dgvCommesse.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCommesse.Location = new System.Drawing.Point(12, 30);
            this.dgvCommesse.Name = "dgvCommesse";
            this.dgvCommesse.Size = new System.Drawing.Size(560, 260);
            this.dgvCommesse.TabIndex = 1;
            // 
            // ckSeparatore
            // 
            this.ckSeparatore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ckSeparatore.AutoSize = true;
            this.ckSeparatore.Checked = true;
            this.ckSeparatore.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckSeparatore.Location = new System.Drawing.Point(12, 305);
            this.ckSeparatore.Name = "ckSeparatore";
            this.ckSeparatore.Size = new System.Drawing.Size(250, 17);
            this.ckSeparatore.TabIndex = 2;
            this.ckSeparatore.Text = "Stampa un separatore tra le commesse";
            this.ckSeparatore.UseVisualStyleBackColor = true;
            // 
            // btAnnulla
            // 
            this.btAnnulla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnnulla.Location = new System.Drawing.Point(396, 298);
            this.btAnnulla.Name = "btAnnulla";
            this.btAnnulla.Size = new System.Drawing.Size(85, 30);
            this.btAnnulla.TabIndex = 4;
            this.btAnnulla.Text = "Annulla";
            this.btAnnulla.UseVisualStyleBackColor = true;
            // 
            // btOK
            // 
            this.btOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btOK.Location = new System.Drawing.Point(487, 298);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(85, 30);
            this.btOK.TabIndex = 3;
            this.btOK.Text = "Ok";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // FrmPromptCommessa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btAnnulla;
            this.ClientSize = new System.Drawing.Size(584, 340);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.btAnnulla);
            this.Controls.Add(this.ckSeparatore);
            this.Controls.Add(this.dgvCommesse);
            this.Controls.Add(this.lbIstruzioni);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MinimizeBox = false;
            this.Name = "FrmPromptCommessa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dati commesse";
            ((System.ComponentModel.ISupportInitialize)(this.dgvCommesse)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbIstruzioni;
        private System.Windows.Forms.DataGridView dgvCommesse;
        private System.Windows.Forms.CheckBox ckSeparatore;
        private System.Windows.Forms.Button btAnnulla;
        private System.Windows.Forms.Button btOK;
    }
}
