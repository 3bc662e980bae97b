/*
 * Draws one vector shape on the label from a GraphicsPath that is moved to the origin once and
 * then rescaled into the control's inner area on every paint. The constructor copies and shifts
 * the caller's path and sizes the control to it. DrawContent fills, outlines and writes the
 * centred text in that order. Clone, getProperties and setProperties carry the path, pen, fill and
 * text between copies and saved properties. These three are declared with new, so a call made
 * through a BaseObject reference runs the base version instead.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Aldeza;

namespace Copernico
{
    // -------------------------------------- //
    // ----------   GRAPHICS OBJECT   ------- //
    // -------------------------------------- //
    /// <summary>
    /// A shape drawn on the canvas: line, rectangle, rounded rectangle, circle, ellipse or regular
    /// polygon. The outline is kept with its top-left corner at (0, 0) and stretched to the content
    /// box when drawn, so zoom and resizing need no rebuild.
    /// </summary>
    public class GraphicsObject : BaseObject
    {
        public EditorSettings.ObjectTypes tipo = EditorSettings.ObjectTypes.NONE;
        /// <summary>
        /// Stays null after the protected constructor until setProperties loads points; DrawContent
        /// then draws nothing.
        /// </summary>
        public GraphicsPath path = null;
        public int penthicness = 1;
        public EditorSettings.linestyles style = EditorSettings.linestyles.solid;
        public EditorSettings.Fillmode filled = EditorSettings.Fillmode.NONE;
        /// <summary>
        /// Replaced in the constructor by EditorSettings.SelectedFont, and copied by reference in
        /// Clone and getProperties, so those copies share one Font instance.
        /// </summary>
        public Font fontTesto = new Font("Arial", 10f);
        private string _testo = "";

        private IContainer components = null;

        /// <summary>
        /// Testo scritto al centro della forma (modificato sul posto con AdvancedTextBox).
        /// </summary>
        public virtual string testo
        {
            get { return _testo; }
            set { _testo = value; }
        }

        // ---------------------------- COSTRUTTORI ---------------------------- //

        /// <summary>
        /// The kind comes from EditorSettings.ObjectType, colours, pen, line style and fill from
        /// the current EditorSettings. The size is the path's bounds plus the grip band; a null
        /// path gives an empty shape. start, a and b are not used.
        /// </summary>
        public GraphicsObject(FrmMain main, Point start, GraphicsPath path, int a, int b)
            : this(main)
        {
            tipo = EditorSettings.ObjectType;
            // The clone is translated below, so the caller's path is left unchanged; a null path
            // becomes an empty one, whose bounds are all zero.
            this.path = path == null ? new GraphicsPath() : (GraphicsPath)path.Clone();
            RectangleF bounds = this.path.GetBounds();
            using (Matrix m = new Matrix())
            {
                // Example: bounds at (40, 25) move every point by (-40, -25), so the corner (40,
                // 25) becomes (0, 0).
                m.Translate(-bounds.X, -bounds.Y);
                this.path.Transform(m);
            }
            // The 13 matches DrawContent's inner area: 6 px in from the left and top, and 7 px
            // left over at the right and bottom. Example: bounds 100.2 x 50 give ceilings 101 and
            // 50, so the size is 114 x 63.
            this.Size = new Size(Convert.ToInt32(Math.Ceiling(bounds.Width)) + 13, Convert.ToInt32(Math.Ceiling(bounds.Height)) + 13);
        }

        /// <summary>
        /// Every style comes from the current EditorSettings. Clone reaches this constructor as
        /// well, so its object initializer must overwrite these values.
        /// </summary>
        protected GraphicsObject(FrmMain main)
            : base(main)
        {
            InitializeComponent();
            this.BackColor = Color.Transparent;
            colore = EditorSettings.ForeColor;
            sfondo = EditorSettings.BackColor;
            penthicness = EditorSettings.PenWidth;
            style = EditorSettings.linestyle;
            filled = EditorSettings.Filled;
            fontTesto = EditorSettings.SelectedFont;
        }

        // --------------------------------- CONTENT ---------------------------------- //

        /// <summary>
        /// On screen the pen and the text follow the zoom; on paper one pixel at zoom 100 is one
        /// dot of the page.
        /// </summary>
        protected override void DrawContent(Graphics g, Point Displacement, bool onPaper)
        {
            // An empty shape also skips its text, because the text is drawn after this point.
            if (path == null || path.PointCount == 0)
                return;
            // The bounds are read again on every paint, not assumed to start at (0, 0). A path
            // rebuilt by setProperties is never shifted, but it still fits the box.
            RectangleF bounds = path.GetBounds();
            Rectangle area = new Rectangle(Displacement.X + 6, Displacement.Y + 6, Width - 13, Height - 13);
            using (GraphicsPath p = (GraphicsPath)path.Clone())
            using (Matrix m = new Matrix())
            {
                // Matrix calls prepend by default, so they apply in reverse order: subtract the
                // bounds corner, scale, then move into the area. Example: bounds 0,0,100,50 and
                // area 6,6,200,100 scale by 2, so (50,25) becomes (106,56). A zero width or
                // height, as in a straight line, scales by 1 and avoids a division by zero.
                m.Translate(area.X, area.Y);
                m.Scale(bounds.Width > 0 ? area.Width / bounds.Width : 1f, bounds.Height > 0 ? area.Height / bounds.Height : 1f);
                m.Translate(-bounds.X, -bounds.Y);
                p.Transform(m);
                if (!onPaper)
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                // The fill comes before the outline so the outline stays on top. The gradient runs
                // downward from sfondo to colore, and it is skipped for an empty area, where
                // LinearGradientBrush would throw.
                if (filled == EditorSettings.Fillmode.SOLID)
                    using (Brush brush = new SolidBrush(sfondo))
                        g.FillPath(brush, p);
                else if (filled == EditorSettings.Fillmode.GRADIENT && area.Width > 0 && area.Height > 0)
                    using (Brush brush = new LinearGradientBrush(area, sfondo, colore, 90f))
                        g.FillPath(brush, p);
                // On screen the width follows the zoom but never drops below 1. Example: width 3
                // at zoom 50 gives 1.5; at zoom 20 it would be 0.6, so it becomes 1.
                using (Pen pen = new Pen(colore, onPaper ? penthicness : Math.Max(1f, penthicness * zoom / 100f)))
                {
                    applicaStile(pen);
                    g.DrawPath(pen, p);
                }
            }
            if (!string.IsNullOrEmpty(testo))
            {
                // On screen, 10 pt at zoom 200 becomes 20. On paper, Tools.PuntiSuCarta converts
                // the size for the page.
                float size = onPaper ? Tools.PuntiSuCarta(g, fontTesto.Size) : fontTesto.Size * zoom / 100;
                using (Font f = new Font(fontTesto.Name, size, fontTesto.Style))
                using (Brush brush = new SolidBrush(colore))
                using (StringFormat sf = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                    g.DrawString(testo, f, brush, area, sf);
            }
        }

        /// <summary>
        /// Tratteggio secondo EditorSettings.linestyles.
        /// </summary>
        private void applicaStile(Pen pen)
        {
            // solid, and any value not listed here, leaves the pen's default solid line.
            // DashPattern lengths are multiples of the pen width, so the custom patterns grow with
            // thicker pens.
            switch (style)
            {
                case EditorSettings.linestyles.point:
                    pen.DashStyle = DashStyle.Dot;
                    break;
                case EditorSettings.linestyles.line:
                    pen.DashStyle = DashStyle.Dash;
                    break;
                case EditorSettings.linestyles.pointline:
                    pen.DashStyle = DashStyle.DashDot;
                    break;
                case EditorSettings.linestyles.pointpointline:
                    pen.DashStyle = DashStyle.DashDotDot;
                    break;
                case EditorSettings.linestyles.lineline:
                    pen.DashPattern = new float[] { 8, 3 };
                    break;
                case EditorSettings.linestyles.pointlineline:
                    pen.DashPattern = new float[] { 1, 2, 4, 2, 4, 2 };
                    break;
                case EditorSettings.linestyles.pointpointlineline:
                    pen.DashPattern = new float[] { 1, 2, 1, 2, 4, 2, 4, 2 };
                    break;
            }
        }

        protected override void updateHint()
        {
            string buf = "\n";
            buf += " - Tipo di oggetto: " + tipo.ToString() + "\n";
            buf += " - Spessore: " + penthicness.ToString() + " px\n";
            buf += " - Riempimento: " + filled.ToString() + "\n";
            // The group line appears only for an object that has a group.
            if (group != null)
                buf += " - Gruppo: " + group + "\n";
            buf += " - Dimensioni: " + Width.ToString() + " px X " + Height.ToString() + " px";
            hint.SetToolTip(this, buf);
            hint.ToolTipTitle = "Label Designer: GraphicsObject";
            hint.AutoPopDelay = 10000;
            hint.ToolTipIcon = ToolTipIcon.Info;
            hint.UseAnimation = true;
            hint.UseFading = true;
            hint.IsBalloon = true;
            hint.InitialDelay = 3000;
            hint.ReshowDelay = 2000;
        }

        // ------------------------ COPIA E PROPRIETA' ------------------------ //

        public new object Clone()
        {
            // The constructor clones the path again and sizes the control from it. The initializer
            // then restores the size, the styles and the tipo that the constructor took from
            // EditorSettings.
            return new GraphicsObject(_main, Point.Empty, path, 0, 0)
            {
                Width = this.Width,
                Height = this.Height,
                Name = this.Name,
                Resolution = this.Resolution,
                Location = new Point(this.Location.X, this.Location.Y),
                colore = colore,
                sfondo = sfondo,
                tipo = tipo,
                penthicness = penthicness,
                style = style,
                filled = filled,
                testo = testo,
                fontTesto = fontTesto,
                Locked = Locked,
                group = group,
                DesignLevel = DesignLevel,
                zoom = zoom,
                ObjPosition = ObjPosition,
                ObjDimension = ObjDimension
            };
        }

        public new BaseObjectProperties getProperties()
        {
            BaseObjectProperties bop = base.getProperties();
            // A null or empty path writes no points here, and setProperties keeps its current path
            // when PathPoints is null.
            if (path != null && path.PointCount > 0)
            {
                bop.PathPoints = path.PathPoints;
                bop.pathType = path.PathTypes;
            }
            bop.penthicness = penthicness;
            bop.style = style;
            bop.tipo = tipo;
            bop.filled = filled;
            bop.testo = testo;
            bop.fontTesto = fontTesto;
            bop.tipoBean = beanType.GraphicObject;
            return bop;
        }

        public new void setProperties(BaseObjectProperties bop)
        {
            base.setProperties(bop);
            if (bop.PathPoints != null)
                path = new GraphicsPath(bop.PathPoints, bop.pathType);
            penthicness = bop.penthicness;
            style = bop.style;
            tipo = bop.tipo;
            filled = bop.filled;
            testo = bop.testo;
            fontTesto = bop.fontTesto;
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
            components = new System.ComponentModel.Container();
        }
    }
}
