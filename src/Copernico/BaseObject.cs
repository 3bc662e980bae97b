using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Aldeza;

namespace Copernico
{
    /// <summary>
    /// Base of every label object. SKELETON: bodies to be written (issue 3).
    /// </summary>
    public class BaseObject : UserControl
    {
        protected FrmMain _main;
        protected ToolTip hint;
        public int Resolution = EditorSettings.Resolution;
        public int zoom = 100;
        public int DesignLevel = 0;
        public bool OnMoving = false;
        public bool mustResfresh = false;
        public bool suspendGrip = false;
        protected bool suspendResize = false;
        public bool autoDimension = false;
        public bool Locked = false;
        public bool AddressType = false;
        public Point ObjPosition = Point.Empty;
        public Size ObjDimension = Size.Empty;
        public Rectangle OriginalSize = Rectangle.Empty;
        public Point Position = Point.Empty;
        public int LeftMargin = 0;
        public int RightMargin = 0;
        public int TopMargin = 0;
        public int BottomMargin = 0;
        public string group = null;
        public string field = "";
        public Color colore = Color.Black;
        public Color sfondo = Color.White;
        bool selected = false;

        public BaseObject(FrmMain main)
        {
            _main = main;
            hint = new ToolTip();
        }

        public bool isSelected() { return selected; }

        public void setSelected(bool value) { selected = value; Invalidate(); }

        public Point getCentre() { return new Point(Left + Width / 2, Top + Height / 2); }

        public void setZoom(int z) { }

        public virtual void redraw() { Invalidate(); }

        public void DrawToGraphics(Graphics g, int x, int y) { }

        protected virtual void DrawContent(Graphics g, Point Displacement, bool onPaper) { }

        protected virtual void updateHint() { }

        public object Clone() { return null; }

        public BaseObjectProperties getProperties() { return new BaseObjectProperties(); }

        public void setProperties(BaseObjectProperties bop) { }

        protected override void Dispose(bool disposing)
        {
            if (disposing && hint != null) hint.Dispose();
            base.Dispose(disposing);
        }
    }
}
