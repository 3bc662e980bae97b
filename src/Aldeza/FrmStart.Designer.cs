namespace Aldeza
{
    partial class FrmStart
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
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.lbTitolo = new System.Windows.Forms.Label();
            this.lbModelli = new System.Windows.Forms.Label();
            this.btNuovo = new System.Windows.Forms.Button();
            this.btApri = new System.Windows.Forms.Button();
            this.btModelloUfficio = new System.Windows.Forms.Button();
            this.btModelloAltre = new System.Windows.Forms.Button();
            this.btModelloSpedizioni = new System.Windows.Forms.Button();
            this.btEsci = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pbLogo
            // 
            this.pbLogo.Image = global::Copernico.Properties.Resources.sfuma;
            this.pbLogo.Location = new System.Drawing.Point(20, 60);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(196, 240);
            this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbLogo.TabStop = false;
            // 
            // lbTitolo
            // 
            this.lbTitolo.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
            this.lbTitolo.Location = new System.Drawing.Point(20, 18);
            this.lbTitolo.Name = "lbTitolo";
            this.lbTitolo.Size = new System.Drawing.Size(196, 36);
            this.lbTitolo.Text = "Copernico";
            // 
            // lbModelli
            // 
            this.lbModelli.Location = new System.Drawing.Point(236, 150);
            this.lbModelli.Name = "lbModelli";
            this.lbModelli.Size = new System.Drawing.Size(260, 20);
            this.lbModelli.Text = "Nuovo progetto da modello:";
            // 
            // btNuovo
            // 
            this.btNuovo.Image = global::Copernico.Properties.Resources.formato_1;
            this.btNuovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btNuovo.Location = new System.Drawing.Point(236, 20);
            this.btNuovo.Name = "btNuovo";
            this.btNuovo.Size = new System.Drawing.Size(260, 52);
            this.btNuovo.TabIndex = 0;
            this.btNuovo.Text = "Nuovo progetto";
            this.btNuovo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btNuovo.UseVisualStyleBackColor = true;
            this.btNuovo.Click += new System.EventHandler(this.btNuovo_Click);
            // 
            // btApri
            // 
            this.btApri.Image = global::Copernico.Properties.Resources.openIcon2;
            this.btApri.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btApri.Location = new System.Drawing.Point(236, 80);
            this.btApri.Name = "btApri";
            this.btApri.Size = new System.Drawing.Size(260, 52);
            this.btApri.TabIndex = 1;
            this.btApri.Text = "Apri progetto";
            this.btApri.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btApri.UseVisualStyleBackColor = true;
            this.btApri.Click += new System.EventHandler(this.btApri_Click);
            // 
            // btModelloUfficio
            // 
            this.btModelloUfficio.Image = global::Copernico.Properties.Resources.template;
            this.btModelloUfficio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btModelloUfficio.Location = new System.Drawing.Point(236, 176);
            this.btModelloUfficio.Name = "btModelloUfficio";
            this.btModelloUfficio.Size = new System.Drawing.Size(260, 52);
            this.btModelloUfficio.TabIndex = 2;
            this.btModelloUfficio.Tag = 1;
            this.btModelloUfficio.Text = "Ufficio";
            this.btModelloUfficio.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btModelloUfficio.UseVisualStyleBackColor = true;
            this.btModelloUfficio.Click += new System.EventHandler(this.btModello_Click);
            // 
            // btModelloAltre
            // 
            this.btModelloAltre.Image = global::Copernico.Properties.Resources.template;
            this.btModelloAltre.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btModelloAltre.Location = new System.Drawing.Point(236, 236);
            this.btModelloAltre.Name = "btModelloAltre";
            this.btModelloAltre.Size = new System.Drawing.Size(260, 52);
            this.btModelloAltre.TabIndex = 3;
            this.btModelloAltre.Tag = 2;
            this.btModelloAltre.Text = "Altre etichette";
            this.btModelloAltre.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btModelloAltre.UseVisualStyleBackColor = true;
            this.btModelloAltre.Click += new System.EventHandler(this.btModello_Click);
            // 
            // btModelloSpedizioni
            // 
            this.btModelloSpedizioni.Image = global::Copernico.Properties.Resources.template;
            this.btModelloSpedizioni.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btModelloSpedizioni.Location = new System.Drawing.Point(236, 296);
            this.btModelloSpedizioni.Name = "btModelloSpedizioni";
            this.btModelloSpedizioni.Size = new System.Drawing.Size(260, 52);
            this.btModelloSpedizioni.TabIndex = 4;
            this.btModelloSpedizioni.Tag = 3;
            this.btModelloSpedizioni.Text = "Etichette per spedizioni";
            this.btModelloSpedizioni.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btModelloSpedizioni.UseVisualStyleBackColor = true;
            this.btModelloSpedizioni.Click += new System.EventHandler(this.btModello_Click);
            // 
            // btEsci
            // 
            this.btEsci.Location = new System.Drawing.Point(396, 366);
            this.btEsci.Name = "btEsci";
            this.btEsci.Size = new System.Drawing.Size(100, 28);
            this.btEsci.TabIndex = 5;
            this.btEsci.Text = "Esci";
            this.btEsci.UseVisualStyleBackColor = true;
            this.btEsci.Click += new System.EventHandler(this.btEsci_Click);
            // 
            // FrmStart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(516, 410);
            this.Controls.Add(this.pbLogo);
            this.Controls.Add(this.lbTitolo);
            this.Controls.Add(this.lbModelli);
            this.Controls.Add(this.btNuovo);
            this.Controls.Add(this.btApri);
            this.Controls.Add(this.btModelloUfficio);
            this.Controls.Add(this.btModelloAltre);
            this.Controls.Add(this.btModelloSpedizioni);
            this.Controls.Add(this.btEsci);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FrmStart";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Copernico - Benvenuto";
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pbLogo;
        private System.Windows.Forms.Label lbTitolo;
        private System.Windows.Forms.Label lbModelli;
        private System.Windows.Forms.Button btNuovo;
        private System.Windows.Forms.Button btApri;
        private System.Windows.Forms.Button btModelloUfficio;
        private System.Windows.Forms.Button btModelloAltre;
        private System.Windows.Forms.Button btModelloSpedizioni;
        private System.Windows.Forms.Button btEsci;
    }
}
