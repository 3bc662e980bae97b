/*
 * Builds one-row property editors, each a SplitContainer with a description box in the left panel
 * and an editor in the right panel. PropertyLine builds the row and the description; each subclass
 * adds its own editor: a combo, a date picker, a bold read-only text box with a "..." button, or
 * an editable text box. A subclass constructor first runs the base constructor, whose
 * InitializeComponent creates Fondo, and only then runs its own InitializeComponent, which adds
 * its editor to Fondo.Panel2. That order is required, because the subclass code writes straight
 * into Fondo. Each row can also hold a ContainerProprieta, passed to the constructor or set later
 * through ContenitoreProprieta.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Copernico
{
    public class PropertyLine : UserControl
    {
        /// <summary>
        /// Public so subclass InitializeComponent methods can reach Panel2; it stays null until the
        /// base InitializeComponent has run.
        /// </summary>
        public System.Windows.Forms.SplitContainer Fondo;
        private System.Windows.Forms.TextBox tbDescrizione;
        
        /// <summary>
        /// Only stored and returned in this code; the parameterless and description-only
        /// constructors leave it null.
        /// </summary>
        private ContainerProprieta _cp = null;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        public PropertyLine(ContainerProprieta cp, string Descrizione)
        {
            // Must run before the description is assigned, since it creates tbDescrizione and
            // fills it with the designer text "No Descrizione", which the next line overwrites.
            InitializeComponent();
            _cp = cp;
            tbDescrizione.Text = Descrizione;
            // The tooltip text is copied once here, so later changes to tbDescrizione.Text do not
            // update the tooltip.
            ToolTip tt = new ToolTip();
            tt.SetToolTip(this.tbDescrizione, this.tbDescrizione.Text);
        }
        public PropertyLine(string Descrizione)
            : this(null, Descrizione)
        { }
        /// <summary>
        /// Uses "No Description", while the subclasses' parameterless constructors pass "No
        /// Descrizione".
        /// </summary>
        public PropertyLine()
            : this(null, "No Description")
        { }
        public ContainerProprieta ContenitoreProprieta
        {
            get { return this._cp; }
            set { this._cp=value; }
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose (disposing true) and only if
            // one exists; base.Dispose runs in every case to release the control and its children.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo richiesto per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.Fondo = new System.Windows.Forms.SplitContainer();
            this.tbDescrizione = new System.Windows.Forms.TextBox();
            this.Fondo.Panel1.SuspendLayout();
            this.Fondo.SuspendLayout();
            this.SuspendLayout();
            // 
            // Fondo
            // 
            this.Fondo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Fondo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Fondo.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.Fondo.Location = new System.Drawing.Point(0, 0);
            this.Fondo.Margin = new System.Windows.Forms.Padding(0);
            this.Fondo.Name = "Fondo";
            this.Fondo.Panel1.Controls.Add(this.tbDescrizione);
            this.Fondo.Size = new System.Drawing.Size(292, 22);
            this.Fondo.SplitterDistance = 132;
            this.Fondo.SplitterWidth = 1;
            this.Fondo.TabIndex = 0;
            // 
            // tbDescrizione
            // 
            this.tbDescrizione.BackColor = System.Drawing.Color.Gainsboro;
            this.tbDescrizione.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDescrizione.ForeColor = System.Drawing.Color.Black;
            this.tbDescrizione.Location = new System.Drawing.Point(0, 0);
            this.tbDescrizione.Name = "tbDescrizione";
            this.tbDescrizione.Size = new System.Drawing.Size(130, 20);
            this.tbDescrizione.TabIndex = 0;
            this.tbDescrizione.TabStop = false;
            this.tbDescrizione.Text = "No Descrizione";
            // 
            // PropertyLine
            // 
            this.Controls.Add(this.Fondo);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "PropertyLine";
            this.Size = new System.Drawing.Size(292, 22);
            this.Fondo.Panel1.ResumeLayout(false);
            this.Fondo.Panel1.PerformLayout();
            this.Fondo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }

    /// <summary>
    /// Row whose right panel is a combo box filled with the given values.
    /// </summary>
    public class PropertyLineCombo : PropertyLine
    {
        private System.Windows.Forms.ComboBox ComboValue;
        /// <summary>
        /// This private field is separate from the base class's components; each class disposes its
        /// own and then chains to base.Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The base constructor has already built Fondo by this point, so InitializeComponent can
        /// add the combo to Panel2. AddRange appends values in order and throws
        /// ArgumentNullException if values is null.
        /// </summary>
        public PropertyLineCombo(ContainerProprieta cp, string Descrizione, string[] values)
            : base(cp, Descrizione)
        {
            InitializeComponent();
            this.ComboValue.Items.AddRange(values);
        }
        public PropertyLineCombo(string Descrizione, string[] values)
            : this(null, Descrizione, values)
        {}
        public PropertyLineCombo(string Descrizione)
            : this(null, Descrizione, new string[] { })
        { }
        public PropertyLineCombo()
            : this(null, "No Descrizione", new string[] { })
        { }
        /// <summary>
        /// Requires a selected item: when nothing is selected, SelectedItem is null and the
        /// ToString call throws.
        /// </summary>
        public string GetSelezionato()
        {
            return ComboValue.SelectedItem.ToString();
        }
        #region "ResetValori"
        /// <summary>
        /// Replace the combo items
        /// </summary>
        public void ResetValori(string[] elem)
        {
            // Clearing first makes this a replacement rather than an append; the old selection
            // goes with the old items.
            ComboValue.Items.Clear();
            ComboValue.Items.AddRange(elem);
        }
        #endregion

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

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo richiesto per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.ComboValue = new System.Windows.Forms.ComboBox();
            this.Fondo.Panel2.SuspendLayout();
            this.Fondo.SuspendLayout();
            this.SuspendLayout();
            // 
            // Fondo.Panel2
            // 
            this.Fondo.Panel2.Controls.Add(this.ComboValue);
            // 
            // ComboValue
            // 
            this.ComboValue.BackColor = System.Drawing.Color.White;
            this.ComboValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ComboValue.FormattingEnabled = true;
            this.ComboValue.Location = new System.Drawing.Point(0, 0);
            this.ComboValue.Margin = new System.Windows.Forms.Padding(0);
            this.ComboValue.MaxDropDownItems = 11;
            this.ComboValue.Name = "ComboValue";
            this.ComboValue.Size = new System.Drawing.Size(157, 21);
            this.ComboValue.TabIndex = 0;
            // 
            // PropertyLineCombo
            // 
            this.Name = "PropertyLineCombo";
            this.Fondo.Panel2.ResumeLayout(false);
            this.Fondo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }

    /// <summary>
    /// Row whose right panel is a short-format date picker docked to the top.
    /// </summary>
    public class PropertyLineDate : PropertyLine
    {

        private System.Windows.Forms.DateTimePicker DateValue;
        private System.ComponentModel.IContainer components = null;

        public PropertyLineDate(ContainerProprieta cp, string Descrizione, DateTime value)
            : base(cp, Descrizione)
        {
            InitializeComponent();
            // A date outside the picker's MinDate to MaxDate range makes this assignment throw
            // ArgumentOutOfRangeException.
            this.DateValue.Value = value;
        }

        public PropertyLineDate(string Descrizione, DateTime value)
            : this(null, Descrizione, value)
        { }

        /// <summary>
        /// DateTime.Now is evaluated on each construction, so every default-built row starts at its
        /// own creation time.
        /// </summary>
        public PropertyLineDate(string Descrizione)
            : this(null, Descrizione, DateTime.Now)
        { }
        public PropertyLineDate()
            : this(null, "No Descrizione", DateTime.Now)
        { }


        /// <summary>
        /// Passes straight through to the picker, so reads and writes follow the same range rules
        /// as the constructor.
        /// </summary>
        public DateTime Value
        {
            get { return DateValue.Value; }
            set { DateValue.Value = value; }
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

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo richiesto per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.DateValue = new System.Windows.Forms.DateTimePicker();
            this.Fondo.Panel2.SuspendLayout();
            this.Fondo.SuspendLayout();
            this.SuspendLayout();
            // 
            // Fondo.Panel2
            // 
            this.Fondo.Panel2.Controls.Add(this.DateValue);
            // 
            // DateValue
            // 
            this.DateValue.Dock = System.Windows.Forms.DockStyle.Top;
            this.DateValue.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateValue.Location = new System.Drawing.Point(0, 0);
            this.DateValue.Name = "DateValue";
            this.DateValue.Size = new System.Drawing.Size(157, 20);
            this.DateValue.TabIndex = 0;
            // 
            // PropertyLineDate
            // 
            this.Name = "PropertyLineDate";
            this.Fondo.Panel2.ResumeLayout(false);
            this.Fondo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }

    /// <summary>
    /// Row that shows a bold read-only text value next to a "..." button, which starts hidden.
    /// </summary>
    public class PropertyLineOggetti : PropertyLine
    {
        private System.Windows.Forms.TextBox tbSelectedObjects;
        private System.Windows.Forms.Button btObjectExplorer;
        private System.ComponentModel.IContainer components = null;

        public PropertyLineOggetti(ContainerProprieta cp, string Descrizione, string values)
            : base(cp, Descrizione)
        {
            InitializeComponent();
            // The text is assigned in code because the box is ReadOnly and cannot be typed into.
            tbSelectedObjects.Text = values;
        }

        public PropertyLineOggetti(string Descrizione, string values)
            : this(null, Descrizione, values)
        { }
        public PropertyLineOggetti(string Descrizione)
            : this(null, Descrizione, "")
        { }
        public PropertyLineOggetti()
            : this(null, "No Descrizione", "")
        { }

        /// <summary>
        /// Wired in InitializeComponent to Enter, which fires when focus moves into the row or any
        /// child, so the button shows while the row is being edited.
        /// </summary>
        private void PropertyLineOggetti_Enter(object sender, EventArgs e)
        {

            this.btObjectExplorer.Visible = true;

        }

        /// <summary>
        /// Hides the button again once focus leaves the row and all its children.
        /// </summary>
        private void PropertyLineOggetti_Leave(object sender, EventArgs e)
        {
            this.btObjectExplorer.Visible = false;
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

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo richiesto per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbSelectedObjects = new System.Windows.Forms.TextBox();
            this.btObjectExplorer = new System.Windows.Forms.Button();
            this.Fondo.Panel2.SuspendLayout();
            this.Fondo.SuspendLayout();
            this.SuspendLayout();
            // 
            // Fondo.Panel2
            // 
            this.Fondo.Panel2.Controls.Add(this.btObjectExplorer);
            this.Fondo.Panel2.Controls.Add(this.tbSelectedObjects);
            // 
            // tbSelectedObjects
            // 
            this.tbSelectedObjects.BackColor = System.Drawing.Color.White;
            this.tbSelectedObjects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbSelectedObjects.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSelectedObjects.Location = new System.Drawing.Point(0, 0);
            this.tbSelectedObjects.Name = "tbSelectedObjects";
            this.tbSelectedObjects.ReadOnly = true;
            this.tbSelectedObjects.Size = new System.Drawing.Size(157, 20);
            this.tbSelectedObjects.TabIndex = 0;
            // 
            // btObjectExplorer
            // 
            this.btObjectExplorer.BackColor = System.Drawing.Color.Transparent;
            this.btObjectExplorer.Dock = System.Windows.Forms.DockStyle.Right;
            this.btObjectExplorer.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btObjectExplorer.ForeColor = System.Drawing.Color.Black;
            this.btObjectExplorer.Location = new System.Drawing.Point(139, 0);
            this.btObjectExplorer.Margin = new System.Windows.Forms.Padding(0);
            this.btObjectExplorer.Name = "btObjectExplorer";
            this.btObjectExplorer.Size = new System.Drawing.Size(18, 20);
            this.btObjectExplorer.TabIndex = 1;
            this.btObjectExplorer.Text = "...";
            this.btObjectExplorer.UseVisualStyleBackColor = false;
            this.btObjectExplorer.Visible = false;
            // 
            // PropertyLineOggetti
            // 
            this.Name = "PropertyLineOggetti";
            this.Enter += new System.EventHandler(this.PropertyLineOggetti_Enter);
            this.Leave += new System.EventHandler(this.PropertyLineOggetti_Leave);
            this.Fondo.Panel2.ResumeLayout(false);
            this.Fondo.Panel2.PerformLayout();
            this.Fondo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }

    /// <summary>
    /// Row whose right panel is an editable text box filling the space.
    /// </summary>
    public class PropertyLineText : PropertyLine
    {
        /// <summary>
        /// Public, so callers can reach the TextBox directly; Value reads and writes the same Text.
        /// </summary>
        public System.Windows.Forms.TextBox Valore;

        private System.ComponentModel.IContainer components = null;

        public PropertyLineText(ContainerProprieta cp, string Descrizione, string value)
            : base(cp, Descrizione)
        {
            InitializeComponent();
            this.Valore.Text = value;
        }
        
        public PropertyLineText(string Descrizione, string value)
            : this(null, Descrizione, value)
        { }
        public PropertyLineText(string Descrizione)
            : this(null, Descrizione, "")
        { }
        public PropertyLineText()
            : this(null, "No Descrizione", "")
        { }

        #region Proprietà
        public string Value
        {
            get { return Valore.Text; }
            set { Valore.Text = value; }
        }
        #endregion
        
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

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo richiesto per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.Valore = new System.Windows.Forms.TextBox();
            this.Fondo.Panel2.SuspendLayout();
            this.Fondo.SuspendLayout();
            this.SuspendLayout();
            // 
            // Fondo.Panel2
            // 
            this.Fondo.Panel2.Controls.Add(this.Valore);
            // 
            // Valore
            // 
            this.Valore.BackColor = System.Drawing.Color.White;
            this.Valore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Valore.Location = new System.Drawing.Point(0, 0);
            this.Valore.Name = "Valore";
            this.Valore.Size = new System.Drawing.Size(157, 20);
            this.Valore.TabIndex = 0;
            // 
            // PropertyLineText
            // 
            this.Name = "PropertyLineText";
            this.Fondo.Panel2.ResumeLayout(false);
            this.Fondo.Panel2.PerformLayout();
            this.Fondo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
