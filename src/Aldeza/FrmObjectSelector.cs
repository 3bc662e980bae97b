/*
 * Builds a fixed-size selection window: a list with tick boxes holding eight fixed entries and a
 * "Seleziona" button, all created in InitializeComponent, which is the constructor's only step.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Aldeza
{
    public class FrmObjectSelector : Form
    {
        /// <summary>
        /// CheckBoxes is turned on, so each entry shows its own tick box and several entries can be
        /// ticked at once.
        /// </summary>
        private ListView listView1;
        private Button btSeleziona;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmObjectSelector()
        {
            InitializeComponent();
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
            this.listView1 = new System.Windows.Forms.ListView();
            this.btSeleziona = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.CheckBoxes = true;
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "gre",
            "ddd",
            "fff",
            "eee"}, -1);
            listViewItem2.StateImageIndex = 0;
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("rgse");
            listViewItem3.StateImageIndex = 0;
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("sgr");
            listViewItem4.StateImageIndex = 0;
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem("srdg");
            listViewItem5.StateImageIndex = 0;
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem("rgsd");
            listViewItem6.StateImageIndex = 0;
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem("htj");
            listViewItem7.StateImageIndex = 0;
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem("34t");
            listViewItem8.StateImageIndex = 0;
            System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem("dfgfds");
            listViewItem9.StateImageIndex = 0;
            this.listView1.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7,
            listViewItem8,
            listViewItem9});
            this.listView1.Location = new System.Drawing.Point(13, 42);
            this.listView1.Name = "listView1";
            this.listView1.ShowItemToolTips = true;
            this.listView1.Size = new System.Drawing.Size(643, 393);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            // 
            // btSeleziona
            // 
            this.btSeleziona.Location = new System.Drawing.Point(570, 444);
            this.btSeleziona.Name = "btSeleziona";
            this.btSeleziona.Size = new System.Drawing.Size(85, 26);
            this.btSeleziona.TabIndex = 1;
            this.btSeleziona.Text = "Seleziona";
            this.btSeleziona.UseVisualStyleBackColor = true;
            // 
            // FrmObjectSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 499);
            this.Controls.Add(this.btSeleziona);
            this.Controls.Add(this.listView1);
            this.Name = "FrmObjectSelector";
            this.Text = "Selettore Multiplo - Gartevia LP";

            this.ResumeLayout(false);
        }

        #endregion
    }
}
