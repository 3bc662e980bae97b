using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Copernico
{
    partial class FrmSmartHelp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSmartHelp));
            this.lbTitolo = new System.Windows.Forms.Label();
            this.tboxTesto = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lbTitolo
            // 
            this.lbTitolo.AutoSize = true;
            this.lbTitolo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTitolo.Location = new System.Drawing.Point(12, 9);
            this.lbTitolo.Name = "lbTitolo";
            this.lbTitolo.Size = new System.Drawing.Size(31, 15);
            this.lbTitolo.TabIndex = 0;
            this.lbTitolo.Text = "title";
            // 
            // tboxTesto
            // 
            this.tboxTesto.AcceptsReturn = true;
            this.tboxTesto.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tboxTesto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tboxTesto.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tboxTesto.Location = new System.Drawing.Point(2, 27);
            this.tboxTesto.Multiline = true;
            this.tboxTesto.Name = "tboxTesto";
            this.tboxTesto.ReadOnly = true;
            this.tboxTesto.Size = new System.Drawing.Size(403, 180);
            this.tboxTesto.TabIndex = 1;
            // 
            // FrmSmartHelp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(407, 209);
            this.Controls.Add(this.tboxTesto);
            this.Controls.Add(this.lbTitolo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSmartHelp";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Quick Help - Copernico";
            this.Deactivate += new System.EventHandler(this.FrmSmartHelp_Deactivate);
            this.Leave += new System.EventHandler(this.FrmSmartHelp_Leave);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label lbTitolo;
        private System.Windows.Forms.TextBox tboxTesto;
    }
}
