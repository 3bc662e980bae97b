/*
 * Hosts a colour palette control that fills a fixed-size tool window. The palette is constructed
 * with the main form passed in. setColori pushes a foreground and a background colour into it, and
 * the "|" button calls the main form's toggleTavolozza.
 */
using System;
using Copernico;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Aldeza
{
    public class FrmTavolozza : Form
    {
        private Tavolozza tavolozza1;
        private Button btHide;
        private FrmMain _main = null;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmTavolozza(FrmMain f)
        {
            // Must be set before InitializeComponent, which passes _main to the Tavolozza
            // constructor; in the other order the palette would receive null.
            _main = f;
            InitializeComponent();
        }

        /// <summary>
        /// Forwards both colours to the palette, foreground first and then background.
        /// </summary>
        public void setColori(System.Drawing.Color colore, System.Drawing.Color sfondo)
        {
            this.tavolozza1.setForecolor(colore);
            this.tavolozza1.setBackcolor(sfondo);
        }

        private void FrmTavolozza_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void btHide_Click(object sender, EventArgs e)
        {
            _main.toggleTavolozza();
           
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tavolozza1 = new Copernico.Tavolozza(_main);
            this.btHide = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tavolozza1
            // 
            this.tavolozza1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tavolozza1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tavolozza1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tavolozza1.Location = new System.Drawing.Point(0, 0);
            this.tavolozza1.MinimumSize = new System.Drawing.Size(260, 400);
            this.tavolozza1.Name = "tavolozza1";
            this.tavolozza1.Size = new System.Drawing.Size(264, 606);
            this.tavolozza1.TabIndex = 9;
            // 
            // btHide
            // 
            this.btHide.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btHide.Location = new System.Drawing.Point(219, 574);
            this.btHide.Margin = new System.Windows.Forms.Padding(0);
            this.btHide.Name = "btHide";
            this.btHide.Size = new System.Drawing.Size(33, 20);
            this.btHide.TabIndex = 10;
            this.btHide.Text = "|";
            this.btHide.UseVisualStyleBackColor = true;
            this.btHide.Click += new System.EventHandler(this.btHide_Click);
            // 
            // FrmTavolozza
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(264, 606);
            this.ControlBox = false;
            this.Controls.Add(this.btHide);
            this.Controls.Add(this.tavolozza1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmTavolozza";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Tavolozza - Gartevia LP";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmTavolozza_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
