using System.Xml.Serialization;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Drawing;
using Barcodes;
using System.IO.Ports;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Data.OleDb;
using System.Data.Odbc;

namespace Copernico
{
    // -------------------------------------- //
    // ------- ContainerProprieta   --------- //
    // -------------------------------------- //
    partial class ContainerProprieta
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContainerProprieta));
            this.btOrder = new Copernico.ToggleButton();
            this.Tools = new Aldeza.GradientPanel();
            this.SuspendLayout();
            // 
            // btOrder
            // 
            this.btOrder.BackColor = System.Drawing.SystemColors.Control;
            this.btOrder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btOrder.BackgroundImage")));
            this.btOrder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btOrder.Checked = false;
            this.btOrder.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btOrder.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btOrder.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Yellow;
            this.btOrder.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btOrder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btOrder.Location = new System.Drawing.Point(12, 4);
            this.btOrder.Name = "btOrder";
            this.btOrder.Size = new System.Drawing.Size(25, 25);
            this.btOrder.TabIndex = 8;
            this.btOrder.UncheckedColor = System.Drawing.SystemColors.Control;
            this.btOrder.UseVisualStyleBackColor = false;
            // 
            // Tools
            // 
            this.Tools.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tools.ColoreFine = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.Tools.ColoreInizio = System.Drawing.Color.White;
            this.Tools.Dock = System.Windows.Forms.DockStyle.Top;
            this.Tools.FineAlpha = 255;
            this.Tools.InizioAlpha = 255;
            this.Tools.Location = new System.Drawing.Point(0, 0);
            this.Tools.Name = "Tools";
            this.Tools.PuntoFine = new System.Drawing.Point(0, 32);
            this.Tools.PuntoInizio = new System.Drawing.Point(0, 0);
            this.Tools.Size = new System.Drawing.Size(200, 32);
            this.Tools.TabIndex = 0;
            // 
            // ContainerProprieta
            // 
            this.ResumeLayout(false);

        }
    }
}
