namespace Copernico
{
    partial class FrmInputRubrica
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmInputRubrica));
            this.label1 = new System.Windows.Forms.Label();
            this.tb_filtro = new System.Windows.Forms.TextBox();
            this.lb_addresses = new System.Windows.Forms.ListBox();
            this.tboxInputText = new System.Windows.Forms.RichTextBox();
            this.btCampoIndirizzo = new System.Windows.Forms.Button();
            this.btInputAnnulla = new System.Windows.Forms.Button();
            this.btInputOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Filtro";
            // 
            // tb_filtro
            // 
            this.tb_filtro.Location = new System.Drawing.Point(24, 28);
            this.tb_filtro.Name = "tb_filtro";
            this.tb_filtro.Size = new System.Drawing.Size(417, 20);
            this.tb_filtro.TabIndex = 1;
            this.tb_filtro.TextChanged += new System.EventHandler(this.tb_filtro_TextChanged);
            // 
            // lb_addresses
            // 
            this.lb_addresses.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_addresses.FormattingEnabled = true;
            this.lb_addresses.HorizontalExtent = 1500;
            this.lb_addresses.HorizontalScrollbar = true;
            this.lb_addresses.ItemHeight = 15;
            this.lb_addresses.Location = new System.Drawing.Point(24, 54);
            this.lb_addresses.Name = "lb_addresses";
            this.lb_addresses.Size = new System.Drawing.Size(417, 214);
            this.lb_addresses.TabIndex = 2;
            this.lb_addresses.SelectedIndexChanged += new System.EventHandler(this.lb_addresses_SelectedIndexChanged);
            // 
            // tboxInputText
            // 
            this.tboxInputText.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.tboxInputText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tboxInputText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tboxInputText.Location = new System.Drawing.Point(24, 274);
            this.tboxInputText.Name = "tboxInputText";
            this.tboxInputText.ReadOnly = true;
            this.tboxInputText.Size = new System.Drawing.Size(417, 110);
            this.tboxInputText.TabIndex = 3;
            this.tboxInputText.TabStop = false;
            this.tboxInputText.Text = "";
            // 
            // btCampoIndirizzo
            // 
            this.btCampoIndirizzo.Location = new System.Drawing.Point(24, 394);
            this.btCampoIndirizzo.Name = "btCampoIndirizzo";
            this.btCampoIndirizzo.Size = new System.Drawing.Size(120, 28);
            this.btCampoIndirizzo.TabIndex = 6;
            this.btCampoIndirizzo.Text = "Campo indirizzo";
            this.btCampoIndirizzo.UseVisualStyleBackColor = true;
            this.btCampoIndirizzo.Click += new System.EventHandler(this.btCampoIndirizzo_Click);
            // 
            // btInputAnnulla
            // 
            this.btInputAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btInputAnnulla.Location = new System.Drawing.Point(287, 394);
            this.btInputAnnulla.Name = "btInputAnnulla";
            this.btInputAnnulla.Size = new System.Drawing.Size(70, 28);
            this.btInputAnnulla.TabIndex = 5;
            this.btInputAnnulla.Text = "Annulla";
            this.btInputAnnulla.UseVisualStyleBackColor = true;
            // 
            // btInputOK
            // 
            this.btInputOK.Location = new System.Drawing.Point(371, 394);
            this.btInputOK.Name = "btInputOK";
            this.btInputOK.Size = new System.Drawing.Size(70, 28);
            this.btInputOK.TabIndex = 4;
            this.btInputOK.Text = "Ok";
            this.btInputOK.UseVisualStyleBackColor = true;
            this.btInputOK.Click += new System.EventHandler(this.btInputOK_Click);
            // 
            // FrmInputRubrica
            // 
            this.AcceptButton = this.btInputOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btInputAnnulla;
            this.ClientSize = new System.Drawing.Size(465, 434);
            this.Controls.Add(this.btInputOK);
            this.Controls.Add(this.btInputAnnulla);
            this.Controls.Add(this.btCampoIndirizzo);
            this.Controls.Add(this.tboxInputText);
            this.Controls.Add(this.lb_addresses);
            this.Controls.Add(this.tb_filtro);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmInputRubrica";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rubrica";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_filtro;
        private System.Windows.Forms.ListBox lb_addresses;
        private System.Windows.Forms.RichTextBox tboxInputText;
        private System.Windows.Forms.Button btCampoIndirizzo;
        private System.Windows.Forms.Button btInputAnnulla;
        private System.Windows.Forms.Button btInputOK;
    }
}
