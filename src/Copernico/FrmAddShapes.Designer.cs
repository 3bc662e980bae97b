namespace Copernico
{
    partial class FrmAddShapes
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

        #region Metodi generati dal Progettazione Windows Form

        /// <summary>
        /// Metodo di supporto per DESIGNER - non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.bt_shape_annulla = new System.Windows.Forms.Button();
            this.bt_shape_ellisse = new System.Windows.Forms.Button();
            this.bt_shapeCerchio = new System.Windows.Forms.Button();
            this.bt_roundedRect = new System.Windows.Forms.Button();
            this.bt_rettangolo = new System.Windows.Forms.Button();
            this.bt_AddLinea = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // bt_shape_annulla
            // 
            this.bt_shape_annulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_shape_annulla.Location = new System.Drawing.Point(190, 111);
            this.bt_shape_annulla.Name = "bt_shape_annulla";
            this.bt_shape_annulla.Size = new System.Drawing.Size(87, 23);
            this.bt_shape_annulla.TabIndex = 6;
            this.bt_shape_annulla.Text = "Annulla";
            this.bt_shape_annulla.UseVisualStyleBackColor = true;
            this.bt_shape_annulla.Click += new System.EventHandler(this.bt_shape_annulla_Click);
            // 
            // bt_shape_ellisse
            // 
            this.bt_shape_ellisse.BackColor = System.Drawing.Color.White;
            this.bt_shape_ellisse.BackgroundImage = global::Copernico.Properties.Resources.INSEllisse;
            this.bt_shape_ellisse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.bt_shape_ellisse.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bt_shape_ellisse.Location = new System.Drawing.Point(373, 12);
            this.bt_shape_ellisse.Margin = new System.Windows.Forms.Padding(0);
            this.bt_shape_ellisse.Name = "bt_shape_ellisse";
            this.bt_shape_ellisse.Size = new System.Drawing.Size(87, 84);
            this.bt_shape_ellisse.TabIndex = 5;
            this.bt_shape_ellisse.UseVisualStyleBackColor = false;
            this.bt_shape_ellisse.Click += new System.EventHandler(this.bt_shape_ellisse_Click);
            // 
            // bt_shapeCerchio
            // 
            this.bt_shapeCerchio.BackColor = System.Drawing.Color.White;
            this.bt_shapeCerchio.BackgroundImage = global::Copernico.Properties.Resources.INSCerchio;
            this.bt_shapeCerchio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.bt_shapeCerchio.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bt_shapeCerchio.Location = new System.Drawing.Point(283, 12);
            this.bt_shapeCerchio.Name = "bt_shapeCerchio";
            this.bt_shapeCerchio.Size = new System.Drawing.Size(84, 84);
            this.bt_shapeCerchio.TabIndex = 3;
            this.bt_shapeCerchio.UseVisualStyleBackColor = false;
            this.bt_shapeCerchio.Click += new System.EventHandler(this.bt_shapeCerchio_Click);
            // 
            // bt_roundedRect
            // 
            this.bt_roundedRect.BackColor = System.Drawing.Color.White;
            this.bt_roundedRect.BackgroundImage = global::Copernico.Properties.Resources.INSRectRound1;
            this.bt_roundedRect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.bt_roundedRect.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bt_roundedRect.Location = new System.Drawing.Point(190, 12);
            this.bt_roundedRect.Name = "bt_roundedRect";
            this.bt_roundedRect.Size = new System.Drawing.Size(84, 84);
            this.bt_roundedRect.TabIndex = 2;
            this.bt_roundedRect.UseVisualStyleBackColor = false;
            this.bt_roundedRect.Click += new System.EventHandler(this.bt_roundedRect_Click);
            // 
            // bt_rettangolo
            // 
            this.bt_rettangolo.BackColor = System.Drawing.Color.White;
            this.bt_rettangolo.BackgroundImage = global::Copernico.Properties.Resources.INSRect;
            this.bt_rettangolo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.bt_rettangolo.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bt_rettangolo.Location = new System.Drawing.Point(97, 12);
            this.bt_rettangolo.Name = "bt_rettangolo";
            this.bt_rettangolo.Size = new System.Drawing.Size(84, 84);
            this.bt_rettangolo.TabIndex = 1;
            this.bt_rettangolo.UseVisualStyleBackColor = false;
            this.bt_rettangolo.Click += new System.EventHandler(this.bt_rettangolo_Click);
            // 
            // bt_AddLinea
            // 
            this.bt_AddLinea.BackColor = System.Drawing.Color.White;
            this.bt_AddLinea.BackgroundImage = global::Copernico.Properties.Resources.INSLinea;
            this.bt_AddLinea.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.bt_AddLinea.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bt_AddLinea.Location = new System.Drawing.Point(4, 12);
            this.bt_AddLinea.Name = "bt_AddLinea";
            this.bt_AddLinea.Size = new System.Drawing.Size(84, 84);
            this.bt_AddLinea.TabIndex = 0;
            this.bt_AddLinea.UseVisualStyleBackColor = false;
            this.bt_AddLinea.Click += new System.EventHandler(this.bt_AddLinea_Click);
            // 
            // FrmAddShapes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(467, 146);
            this.Controls.Add(this.bt_shape_annulla);
            this.Controls.Add(this.bt_shape_ellisse);
            this.Controls.Add(this.bt_shapeCerchio);
            this.Controls.Add(this.bt_roundedRect);
            this.Controls.Add(this.bt_rettangolo);
            this.Controls.Add(this.bt_AddLinea);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmAddShapes";
            this.Text = "FrmAddShapes";
            this.Load += new System.EventHandler(this.FrmAddShapes_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button bt_AddLinea;
        private System.Windows.Forms.Button bt_rettangolo;
        private System.Windows.Forms.Button bt_roundedRect;
        private System.Windows.Forms.Button bt_shapeCerchio;
        private System.Windows.Forms.Button bt_shape_ellisse;
        private System.Windows.Forms.Button bt_shape_annulla;
    }
}
