/*
 * Shows one text entry with an editable percentage beside it, as a row owned by an
 * FrmComposizioni. The percentage is kept only as text in the box and is parsed when it is needed.
 * When the user leaves the box or presses Return, the row asks its owner for a new ordinal based
 * on its text and then has the owner update its list. Painting recolours the row from the current
 * value and the focus, and the focus handlers repaint the parent so those colours follow the
 * cursor.
 */
namespace Copernico
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;

    /// <summary>
    /// User defined control for text editor label
    /// </summary>
    public class TextElement : UserControl
    {
        private int _ordinale;
        private Label lbTesto;
        private Label label1;
        public TextBox numericPercento;
        FrmComposizioni _main = null;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The Leave and Return handlers call into main, so it must be set for them to work; the
        /// percentage is stored only as text in the box.
        /// </summary>
        public TextElement(FrmComposizioni main,int ordinal, string text, int percento)
        {
            InitializeComponent();
            _main = main;
            lbTesto.Text = text;
            _ordinale = ordinal;
            numericPercento.Text = percento.ToString();
        }


        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Reads the box as an integer, treating a non-number as zero. A positive share turns the
            // label green; zero or less restores the pale yellow it starts with.
            int valore;
            if (int.TryParse(numericPercento.Text, out valore) && valore > 0)
                lbTesto.BackColor = Color.LightGreen;
            else
                lbTesto.BackColor = Color.FromArgb(255, 255, 192);

            Graphics g = e.Graphics;

            // A green background marks the row whose box has the focus; the Enter handler
            // refreshes the parent so this repaint happens.
            if (numericPercento.Focused)
            {
                this.BackColor = Color.Green;
            }
            else
            {
                this.BackColor = Color.FromArgb(192, 192, 255);
            }

        }

        [Browsable(false)]
        public int ordinale
        {
            get { return _ordinale; }
            set { _ordinale = value; }
        }

        [Browsable(false)]
        public int percentuale
        {
            // Parsed from the box on every read, so it returns whatever the user last typed; a
            // non-number reads as zero.
            get { int valore; int.TryParse(numericPercento.Text, out valore); return valore; }
            set { numericPercento.Text = value.ToString(); }
        }

        [Browsable(false)]
        public string testo
        {
            get { return lbTesto.Text; }
            set { lbTesto.Text = value; }
        }

        [Browsable(false)]
        public bool invertito
        {
            // True only when the label lays out its text right to left.
            get
            {
                if (lbTesto.RightToLeft == RightToLeft.Yes)
                    return true;
                else
                    return false;
            }
            set
            {
                if (value)
                    lbTesto.RightToLeft = RightToLeft.Yes;
                else
                    lbTesto.RightToLeft = RightToLeft.No;
            }
        }

        /// <summary>
        /// Selecting the whole number on entry lets the next keystrokes replace it.
        /// </summary>
        private void numericPercento_Enter(object sender, EventArgs e)
        {
            numericPercento.Focus();
            numericPercento.SelectAll();
            this.Parent.Refresh();
        }

        private void numericPercento_Click(object sender, EventArgs e)
        {
            numericPercento.SelectAll();
        }

        private void numericPercento_Leave(object sender, EventArgs e)
        {
            //Verifico se per caso l'utente non computa il valore nell'apposita casella, in questo caso ne aggiungo io uno
            Tools.checkValue(numericPercento, 0,false,"",false);
            // The ordinal is recomputed from the label text before updateLista runs, so the owner
            // rebuilds its list with this row's refreshed ordinal.
            ordinale = _main.getOrdinale(testo);
            _main.updateLista();
            this.Parent.Refresh();

        }

        private void numericPercento_KeyDown(object sender, KeyEventArgs e)
        {
            // Return does the same ordinal refresh as leaving the box, but without the
            // Tools.checkValue call that Leave makes first.
            if (e.KeyCode == Keys.Return)
            {
                ordinale = _main.getOrdinale(testo);
                _main.updateLista();
                this.Parent.Refresh();
            }

        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.lbTesto = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.numericPercento = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lbTesto
            // 
            this.lbTesto.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTesto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbTesto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbTesto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTesto.Location = new System.Drawing.Point(7, 5);
            this.lbTesto.Name = "lbTesto";
            this.lbTesto.Size = new System.Drawing.Size(234, 19);
            this.lbTesto.TabIndex = 2;
            this.lbTesto.Text = "No Materiale";
            this.lbTesto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(291, 6);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 17);
            this.label1.TabIndex = 4;
            this.label1.Text = "%";
            // 
            // numericPercento
            // 
            this.numericPercento.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericPercento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericPercento.Location = new System.Drawing.Point(247, 5);
            this.numericPercento.Name = "numericPercento";
            this.numericPercento.Size = new System.Drawing.Size(43, 20);
            this.numericPercento.TabIndex = 5;
            this.numericPercento.Click += new System.EventHandler(this.numericPercento_Click);
            this.numericPercento.Enter += new System.EventHandler(this.numericPercento_Enter);
            this.numericPercento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericPercento_KeyDown);
            this.numericPercento.Leave += new System.EventHandler(this.numericPercento_Leave);
            // 
            // TextElement
            // 
            this.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.numericPercento);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbTesto);
            this.Name = "TextElement";
            this.Size = new System.Drawing.Size(308, 29);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
 
    }
}
