/*
 * Provides a property panel: a gradient toolbar at the top holds a toggle button, and PropertyLine
 * rows are stacked beneath it. The designer code creates the controls, and the constructor places
 * them. addElement then lays out each new row from the current count of rows. Elemento is a plain
 * name/value pair.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Aldeza;
using System.Drawing;
using System.ComponentModel;

namespace Copernico
{
    internal class Elemento
    {
        public string nome;
        public string valore;

        public Elemento(string _nome = null, string _valore = null)
        {
            nome = _nome;
            valore = _valore;
        }
    }

    // -------------------------------------- //
    // ------- ContainerProprieta   --------- //
    // -------------------------------------- //
    public partial class ContainerProprieta : Panel
    {
        private IContainer components = null;
        ToggleButton btOrder;
        
        
        GradientPanel Tools;
        public List<PropertyLine> _elements = new List<PropertyLine>();

        public ContainerProprieta()
            : base()
        {
            InitializeComponent();

            InitializeTools();
            // The toolbar is added to the panel here and pinned at the top-left corner.
            this.Controls.Add(Tools);
            Tools.Location = new Point(0,0);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }
        private void InitializeTools()
        {
            btOrder.Width = 25;
            btOrder.Height = 25;
            // This replaces the button position set by the designer code, placing it 2 px inside
            // the toolbar.
            btOrder.Location = new Point(2, 2);
            btOrder.Visible = true;


            Tools.Controls.Add(btOrder);
        }


        public void addElement(PropertyLine elemento)
        {
            PropertyLine _elemento = elemento;
            // Rows start below the 31-pixel toolbar area and are 21 px apart (20 px high plus a 1
            // px gap). The third row, with a count of 2, goes at y = 73.
            _elemento.Location = new Point(0, 31 + _elements.Count * (20 + 1));
            _elemento.Name = "lineaProprietaTesto" + _elements.Count;
            _elemento.Size = new Size(this.Width, 20);
            _elemento.TabIndex = _elements.Count;
            // Anchoring to left and right makes each row stretch with the panel, starting from the
            // panel's width at the time it is added.
            _elemento.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top;
            _elemento.Visible = true;
            this.Controls.Add(_elemento);
            _elements.Add(_elemento);
            Refresh();

        }

        

    }

  
}
