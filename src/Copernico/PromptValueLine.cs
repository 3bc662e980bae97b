/*
 * Shows a bold message label beside a text box for entering one value, and puts the typed text
 * into a standard form for its declared type when focus leaves the box. The constructor stores the
 * message, value and type. The Load handler copies the message and value into the controls. The
 * Leave handler writes the converted text back to the public valore field, which callers read
 * afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Copernico
{
    public class PromptValueLine : UserControl
    {
        public string messaggio;
        public string valore;
        private EditorSettings.TxtStringType tipo;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Label lbMessaggio;
        private System.Windows.Forms.TextBox tboxValore;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// leng caps how many characters the user can type; the message and value appear in the
        /// controls only once Load runs.
        /// </summary>
        public PromptValueLine(string messaggio, string valore, EditorSettings.TxtStringType tipo, int leng)
        {
            InitializeComponent();
            this.messaggio = messaggio;
            this.valore = valore;
            this.tipo = tipo;
            tboxValore.MaxLength = leng;
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        private void PromptValueLine_Load(object sender, EventArgs e)
        {
            lbMessaggio.Text = messaggio;
            tboxValore.Text = valore;
        }

        /// <summary>
        /// Every result ends up in valore, including the text of a type with no case here, which is
        /// kept as typed. So valore matches the box only after focus has left it at least once.
        /// </summary>
        private void tboxValore_Leave(object sender, EventArgs e)
        {
            switch (tipo)
            {
                case EditorSettings.TxtStringType.Integer:
                    Tools.checkValue(tboxValore, 1, false, "", true);
                    break;
                case EditorSettings.TxtStringType.Double:
                    Tools.checkValue(tboxValore, 0, true, "", false);
                    break;
                case EditorSettings.TxtStringType.Date:
                    tboxValore.Text = Tools.checkStringDate(tboxValore.Text,DateTime.Now);
                    break;
                case EditorSettings.TxtStringType.Currency:
                    Tools.checkValue(tboxValore, 0, true, "", false);
                    break;
                case EditorSettings.TxtStringType.Boolean:
                    // Input is trimmed and upper-cased before matching, so " si " becomes True;
                    // anything not in the list, empty text included, becomes False.
                    if (tboxValore.Text.Trim().ToUpper() == "T" ||
                        tboxValore.Text.Trim().ToUpper() == "TRUE" ||
                        tboxValore.Text.Trim().ToUpper() == "VERO" ||
                        tboxValore.Text.Trim().ToUpper() == "V" ||
                        tboxValore.Text.Trim().ToUpper() == "OK" ||
                        tboxValore.Text.Trim().ToUpper() == "S" ||
                        tboxValore.Text.Trim().ToUpper() == "SI" ||
                        tboxValore.Text.Trim().ToUpper() == "Y" ||
                        tboxValore.Text.Trim().ToUpper() == "YES")
                        tboxValore.Text = "True";
                    else
                        tboxValore.Text = "False";
                    break;
            }
            valore = tboxValore.Text;
        }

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
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.lbMessaggio = new System.Windows.Forms.Label();
            this.tboxValore = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // splitter1
            // 
            this.splitter1.Cursor = System.Windows.Forms.Cursors.VSplit;
            this.splitter1.Location = new System.Drawing.Point(0, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(259, 27);
            this.splitter1.TabIndex = 0;
            this.splitter1.TabStop = false;
            // 
            // lbMessaggio
            // 
            this.lbMessaggio.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lbMessaggio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMessaggio.Location = new System.Drawing.Point(3, 2);
            this.lbMessaggio.Name = "lbMessaggio";
            this.lbMessaggio.Size = new System.Drawing.Size(247, 22);
            this.lbMessaggio.TabIndex = 2;
            this.lbMessaggio.Text = "label1";
            this.lbMessaggio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tboxValore
            // 
            this.tboxValore.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tboxValore.Location = new System.Drawing.Point(265, 3);
            this.tboxValore.Name = "tboxValore";
            this.tboxValore.Size = new System.Drawing.Size(232, 20);
            this.tboxValore.TabIndex = 4;
            this.tboxValore.Leave += new System.EventHandler(this.tboxValore_Leave);
            // 
            // PromptValueLine
            // 
            this.Controls.Add(this.tboxValore);
            this.Controls.Add(this.lbMessaggio);
            this.Controls.Add(this.splitter1);
            this.Name = "PromptValueLine";
            this.Size = new System.Drawing.Size(500, 27);
            this.Load += new System.EventHandler(this.PromptValueLine_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
