/*
 * Hosts a property panel in a tool window with no control box, sized between fixed minimum and
 * maximum bounds. The constructor builds the controls, passes the form to Tools.ContieniControlli
 * and keeps the main form. The "Applica" button appends sample lines of four kinds to the panel:
 * text, date, choice list and object list. The small "|" button calls the main form's
 * toggleProprieta.
 */
using System;
using Copernico;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Aldeza
{
    public class FrmProperties : Form
    {
        private Button button1;
        private ContainerProprieta containerProprieta1;
        private Button btHide;
        private FrmMain _main = null;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmProperties(FrmMain f)
        {
            InitializeComponent();
            // Must come after InitializeComponent so the form already holds its controls when it
            // is passed on.
            Tools.ContieniControlli(this);
            _main = f;

        }

        private void FrmProperties_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Each click calls addElement four more times; nothing here clears earlier lines first.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string[] elementi = { "lati", "perimetro", "altezza", "profondita" };

            containerProprieta1.addElement(new PropertyLineText("Colori naturali", "Giallo e verde"));
            // The date is built from its parts, so it does not depend on the current culture.
            containerProprieta1.addElement(new PropertyLineDate("Data Inserimento", new DateTime(1977, 10, 23)));
            containerProprieta1.addElement(new PropertyLineCombo("Elementi da gestire", elementi));

            // The object list is passed as a single semicolon-separated string and reuses the
            // label of the choice line above.
            containerProprieta1.addElement(new PropertyLineOggetti("Elementi da gestire", "b101;b102;b108;b113;b121"));
        }

        private void btHide_Click(object sender, EventArgs e)
        {
            // Showing and hiding is handled by the main form; this form only forwards the request.
            _main.toggleProprieta();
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
            this.button1 = new System.Windows.Forms.Button();
            this.containerProprieta1 = new ContainerProprieta();
            this.btHide = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button1.Location = new System.Drawing.Point(4, 566);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(74, 22);
            this.button1.TabIndex = 1;
            this.button1.Text = "Applica";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // containerProprieta1
            // 
            this.containerProprieta1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.containerProprieta1.AutoScroll = true;
            this.containerProprieta1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.containerProprieta1.Location = new System.Drawing.Point(4, 7);
            this.containerProprieta1.Name = "containerProprieta1";
            this.containerProprieta1.Size = new System.Drawing.Size(241, 553);
            this.containerProprieta1.TabIndex = 6;
            // 
            // btHide
            // 
            this.btHide.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btHide.Location = new System.Drawing.Point(212, 567);
            this.btHide.Margin = new System.Windows.Forms.Padding(0);
            this.btHide.Name = "btHide";
            this.btHide.Size = new System.Drawing.Size(33, 20);
            this.btHide.TabIndex = 11;
            this.btHide.Text = "|";
            this.btHide.UseVisualStyleBackColor = true;
            this.btHide.Click += new System.EventHandler(this.btHide_Click);
            // 
            // FrmProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(254, 596);
            this.ControlBox = false;
            this.Controls.Add(this.btHide);
            this.Controls.Add(this.containerProprieta1);
            this.Controls.Add(this.button1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximumSize = new System.Drawing.Size(500, 800);
            this.MinimumSize = new System.Drawing.Size(160, 320);
            this.Name = "FrmProperties";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Proprietà - Gartevia LP";
            this.Load += new System.EventHandler(this.FrmProperties_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
