/*
 * Gives every label object its shared behaviour on the canvas (Etichetta): selection with a dashed
 * frame and eight grips, moving and resizing with the left mouse button, in-place editing on
 * double-click, and a hint on mouse enter. Geometry is kept twice, as the live Location and Size
 * at the current zoom and as ObjPosition and ObjDimension at zoom 100, each derived from the other
 * by setZoom and the location and size handlers. Subclasses supply DrawContent and updateHint;
 * OnPaint and DrawToGraphics call DrawContent for screen and paper. Copies go through Clone and
 * the getProperties/setProperties pair, which subclasses hide with new.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Aldeza;

namespace Copernico
{
    /// <summary>
    /// Base of every label object. The control is 13 px larger than its content: a 6 px grip band
    /// on each side, so the content is drawn at (6, 6) with Width - 13 by Height - 13. ObjPosition
    /// and ObjDimension hold the same box at zoom 100 and follow Location and Size, except while
    /// setZoom rebuilds Location and Size from them.
    /// </summary>
    public class BaseObject : UserControl
    {
        /// <summary>
        /// The main window: the mouse handlers write the selected name, position and size to it,
        /// mark the project unsaved and open the QR editor through it.
        /// </summary>
        protected FrmMain _main = null;
        /// <summary>
        /// Created inside components, so Dispose frees it; subclasses fill it in updateHint.
        /// </summary>
        protected ToolTip hint = null;
        public int Resolution = EditorSettings.Resolution;
        /// <summary>
        /// A percentage, read by setZoom and by the location and size handlers; it starts from the
        /// editor's setting at construction.
        /// </summary>
        public int zoom = EditorSettings.ZoomFactor;
        public int DesignLevel = 0;
        public bool OnMoving = false;
        public bool mustResfresh = false;
        /// <summary>
        /// Hides the grips in OnPaint and turns off resizing by mouse, while moving still works.
        /// </summary>
        public bool suspendGrip = false;
        protected bool suspendResize = false;
        public bool autoDimension = false;
        /// <summary>
        /// A locked object can still be selected, but it cannot be moved, resized or edited by
        /// double-click, and it shows no grips.
        /// </summary>
        public bool Locked = false;
        public bool AddressType = false;
        public Point ObjPosition = Point.Empty;
        public Size ObjDimension = Size.Empty;
        /// <summary>
        /// OriginalSize, Position, the margins and field are only stored and passed through
        /// getProperties and setProperties; nothing in this class reads them.
        /// </summary>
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

        private bool selected = false;
        private bool inZoom = false;                //<--setZoom in corso: ObjPosition/ObjDimension restano come sono
        private Point lastPoint = Point.Empty;      //<--ultimo punto del mouse, in coordinate dell'etichetta
        private int resizeEdges = 0;                //<--lati presi col mouse: 1 sinistro, 2 alto, 4 destro, 8 basso
        private bool changed = false;               //<--spostato o ridimensionato dall'ultimo MouseDown
        private IContainer components = null;

        public BaseObject(FrmMain main)
        {
            // Made before the tooltip, which registers in it.
            components = new Container();
            _main = main;
            hint = new ToolTip(components);
            // SupportsTransparentBackColor must be on before BackColor is set to Transparent,
            // which WinForms refuses otherwise; ResizeRedraw repaints the edge grips on every
            // resize.
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Transparent;
        }

        #region Selezione e geometria

        public bool isSelected()
        {
            return selected;
        }

        public void setSelected(bool value)
        {
            selected = value;
            // Invalidate repaints so the frame and grips follow the new state.
            Invalidate();
        }

        /// <summary>
        /// Centre of the control in the canvas' coordinates.
        /// </summary>
        public Point getCentre()
        {
            // Uses the control's bounds, grip band included; getProperties stores it as
            // ObjectCentre.
            return new Point(Left + Width / 2, Top + Height / 2);
        }

        /// <summary>
        /// Location = (ObjPosition + 6) · z / 100 − 6, Size = (ObjDimension − 13) · z / 100 + 13.
        /// </summary>
        public void setZoom(int z)
        {
            // zoom changes first, and inZoom stops the handlers from rebuilding ObjPosition and
            // ObjDimension from rounded results. ObjPosition.X = 44 at z = 150 gives (44 + 6) ·
            // 1.5 − 6 = 69, and ObjDimension.Width = 113 gives 100 · 1.5 + 13 = 163, so the grip
            // band keeps its size at every zoom.
            zoom = z;
            inZoom = true;
            Location = new Point(Convert.ToInt32((ObjPosition.X + 6) * z / 100.0) - 6, Convert.ToInt32((ObjPosition.Y + 6) * z / 100.0) - 6);
            Size = new Size(Convert.ToInt32((ObjDimension.Width - 13) * z / 100.0) + 13, Convert.ToInt32((ObjDimension.Height - 13) * z / 100.0) + 13);
            inZoom = false;
        }

        protected override void OnLocationChanged(EventArgs e)
        {
            base.OnLocationChanged(e);
            // Inverse of setZoom: Left = 69 at zoom 150 gives 75 / 1.5 − 6 = 44.
            if (!inZoom)
                ObjPosition = new Point(Convert.ToInt32((Left + 6) / (zoom / 100.0)) - 6, Convert.ToInt32((Top + 6) / (zoom / 100.0)) - 6);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Inverse of setZoom's size: Width 163 at zoom 150 gives 150 / 1.5 + 13 = 113.
            if (!inZoom)
                ObjDimension = new Size(Convert.ToInt32((Width - 13) / (zoom / 100.0)) + 13, Convert.ToInt32((Height - 13) / (zoom / 100.0)) + 13);
        }

        #endregion

        #region Disegno

        public virtual void redraw()
        {
            // Refresh invalidates and repaints at once rather than on a later paint message.
            Refresh();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // On screen the displacement is (0, 0): content is drawn in the control's own
            // coordinates.
            DrawContent(e.Graphics, new Point(0, 0), false);
            // Clears any transform DrawContent left, so the frame and grips are drawn
            // untransformed.
            e.Graphics.ResetTransform();
            if (selected)
            {
                // The dashed frame runs through the middle of the grip band, from (3, 3) to (Width
                // − 4, Height − 4).
                using (Pen p = new Pen(Color.Gray) { DashStyle = DashStyle.Dash })
                    e.Graphics.DrawRectangle(p, 3, 3, Width - 7, Height - 7);
                if (!suspendGrip && !Locked)
                {
                    // Eight 5 px squares at the corners and edge midpoints, inside the 6 px band:
                    // Width 113 puts the right column at x = 107 and the middle one at 53.
                    int cx = Width / 2 - 3, cy = Height / 2 - 3, r = Width - 6, b = Height - 6;
                    foreach (Point q in new Point[] { new Point(0, 0), new Point(cx, 0), new Point(r, 0), new Point(0, cy), new Point(r, cy), new Point(0, b), new Point(cx, b), new Point(r, b) })
                    {
                        e.Graphics.FillRectangle(Brushes.White, q.X, q.Y, 5, 5);
                        e.Graphics.DrawRectangle(Pens.Black, q.X, q.Y, 5, 5);
                    }
                }
            }
        }

        /// <summary>
        /// Draws the content on paper: (x, y) is the label's origin on the page.
        /// </summary>
        public void DrawToGraphics(Graphics g, int x, int y)
        {
            // Location is taken at the current zoom and shifted by the page origin, so the content
            // keeps its place relative to the label.
            DrawContent(g, new Point(Location.X + x, Location.Y + y), true);
            g.ResetTransform();
        }

        /// <summary>
        /// Displacement is the control's top-left corner in g; onPaper separates printing from
        /// screen drawing.
        /// </summary>
        protected virtual void DrawContent(Graphics g, Point Displacement, bool onPaper)
        {
        }

        protected virtual void updateHint()
        {
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            // Rebuilt each time the pointer enters, so the hint shows current values.
            updateHint();
        }

        #endregion

        #region Gestione eventi mouse

        /// <summary>Lati della banda di presa sotto il punto p, come in resizeEdges.</summary>
        private int latiSotto(Point p)
        {
            // Near a corner two bits are set: (2, 2) gives 1 | 2 = 3, the top-left corner.
            int lati = 0;
            if (p.X < 6) lati |= 1;
            if (p.Y < 6) lati |= 2;
            if (p.X >= Width - 6) lati |= 4;
            if (p.Y >= Height - 6) lati |= 8;
            return lati;
        }

        /// <summary>The canvas's shortcuts (Delete, Ctrl+C/X/V/Z/R/P) also work while an object has the focus.</summary>
        protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
        {
            base.OnPreviewKeyDown(e);
            if (Parent is Etichetta)
                ((Etichetta)Parent).Etichetta_PreviewKeyDown(this, e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Etichetta canvas = Parent as Etichetta;
            // Only left-button presses on an object placed directly on the canvas select, move or
            // resize.
            if (canvas == null || e.Button != MouseButtons.Left)
                return;
            // Ctrl o Maiusc aggiungono o tolgono l'oggetto dalla selezione; un clic su un oggetto
            // già selezionato tiene la selezione, così si sposta tutto il gruppo.
            if ((ModifierKeys & (Keys.Control | Keys.Shift)) != 0)
            {
                // A copy of the canvas's selection, edited and then passed back as the whole new
                // selection.
                List<BaseObject> sel = new List<BaseObject>(canvas.getSelectedList());
                if (selected)
                    sel.Remove(this);
                else
                    sel.Add(this);
                canvas.DeselectAllObject(sel.ToArray());
            }
            else if (!selected)
                canvas.DeselectAllObject(this);
            // Runs after every selection change; then the main window shows this object's name,
            // position and size.
            canvas.UpdateGroupsSelection();
            _main.slSelectedObject.Text = Name;
            _main.updatePosition();
            _main.updateDimendion();

            // Kept in canvas coordinates because the control moves under the pointer; e.X alone
            // would barely change during a drag.
            lastPoint = new Point(e.X + Left, e.Y + Top);
            changed = false;
            // A press in the grip band of a selected, unlocked object with grips shown resizes
            // those sides. Anywhere else it moves the object, unless it is locked or a Ctrl or
            // Shift click has just deselected it.
            resizeEdges = (selected && !suspendGrip && !Locked) ? latiSotto(e.Location) : 0;
            OnMoving = selected && !Locked && resizeEdges == 0;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Etichetta canvas = Parent as Etichetta;
            if (canvas == null || e.Button != MouseButtons.Left)
            {
                // Without a left drag only the cursor changes: 3 and 12 (top-left, bottom-right)
                // get one diagonal, 6 and 9 the other, single sides a straight arrow, and the body
                // a move cursor unless locked.
                int lati = (selected && !suspendGrip && !Locked) ? latiSotto(e.Location) : 0;
                if (lati == 3 || lati == 12)
                    Cursor = Cursors.SizeNWSE;
                else if (lati == 6 || lati == 9)
                    Cursor = Cursors.SizeNESW;
                else if (lati == 1 || lati == 4)
                    Cursor = Cursors.SizeWE;
                else if (lati == 2 || lati == 8)
                    Cursor = Cursors.SizeNS;
                else
                    Cursor = Locked ? Cursors.Default : Cursors.SizeAll;
                return;
            }
            Point p = new Point(e.X + Left, e.Y + Top);
            int dx = p.X - lastPoint.X, dy = p.Y - lastPoint.Y;
            // Ignores moves to the same point, which would otherwise mark the object changed and
            // add an undo step.
            if (dx == 0 && dy == 0)
                return;
            if (resizeEdges != 0)
            {
                // Il contenuto non scende sotto 1 px per lato.
                int l = Left, t = Top, r = Right, b = Bottom;
                // 14 is the 13 px band plus one content pixel, and the opposite side stays put:
                // with Right 200, dragging the left edge to 190 gives min(190, 186) = 186.
                if ((resizeEdges & 1) != 0) l = Math.Min(l + dx, r - 14);
                if ((resizeEdges & 2) != 0) t = Math.Min(t + dy, b - 14);
                if ((resizeEdges & 4) != 0) r = Math.Max(r + dx, l + 14);
                if ((resizeEdges & 8) != 0) b = Math.Max(b + dy, t + 14);
                // Setting Bounds runs the location and size handlers, so ObjPosition and
                // ObjDimension follow.
                Bounds = Rectangle.FromLTRB(l, t, r, b);
                changed = true;
            }
            else if (OnMoving)
            {
                // Moves this object by the delta and hands the same delta to the canvas's
                // MoveSelected.
                Location = new Point(Left + dx, Top + dy);
                canvas.MoveSelected(this, dx, dy);
                changed = true;
            }
            // Updated only after a real step, so the next delta counts from here.
            lastPoint = p;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            Etichetta canvas = Parent as Etichetta;
            if (canvas != null && changed)
            {
                // Reached only after a real move or resize: one undo step per drag however many
                // steps it had, and the project is marked unsaved.
                canvas.ResumeGrip(this);
                canvas.AddUndo();
                _main.Saved = false;
                _main.slSelectedObject.Text = Name;
                _main.updatePosition();
                _main.updateDimendion();
            }
            // Reset after every release, so a plain click leaves no resize or move pending.
            changed = false;
            resizeEdges = 0;
            OnMoving = false;
        }

        /// <summary>
        /// Testi (non campi) e oggetti grafici si modificano sul posto; l'editor sta sopra
        /// l'etichetta, nel suo contenitore, perché l'etichetta ha solo oggetti come figli.
        /// </summary>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            // The editor needs the container above the label (Parent.Parent); a TextObject
            // qualifies only when editable.
            if (Locked || Parent == null || Parent.Parent == null || !(this is GraphicsObject || (this is TextObject && ((TextObject)this).editable)))
                return;
            // QR codes open their own dialog through the main window instead of the in-place
            // editor.
            if (this is QRcodeObject)
            {
                _main.modificaQRcode((QRcodeObject)this);
                return;
            }
            AdvancedTextBox editor = new AdvancedTextBox(this);
            // Over the content box: the label's offset in its container, plus this object's
            // location, plus the 6 px band.
            editor.Location = new Point(Parent.Left + Left + 6, Parent.Top + Top + 6);
            // At least the content box, and never smaller than the editor's own size.
            editor.Size = new Size(Math.Max(editor.Width, Width - 13), Math.Max(editor.Height, Height - 13));
            Parent.Parent.Controls.Add(editor);
            editor.BringToFront();
            // Focus goes to the editor's first child control so typing starts at once; selectAll
            // then marks the current text.
            editor.SelectNextControl(null, true, true, true, false);
            editor.selectAll();
        }

        #endregion

        #region Copia e proprietà BaseObjectProperties

        /// <summary>
        /// The subclasses hide Clone with new; through a BaseObject reference this picks the
        /// concrete type's copy, in the order the canvas uses.
        /// </summary>
        public object Clone()
        {
            // Order matters because is also matches base types: BarcodeObject is tested before
            // GraphicsObject, which it derives from, so its own copy runs. Other types get null.
            if (this is ImageObject) return ((ImageObject)this).Clone();
            if (this is QRcodeObject) return ((QRcodeObject)this).Clone();
            if (this is BarcodeObject) return ((BarcodeObject)this).Clone();
            if (this is FieldObject) return ((FieldObject)this).Clone();
            if (this is TextObject) return ((TextObject)this).Clone();
            if (this is GraphicsObject) return ((GraphicsObject)this).Clone();
            if (this is SimbolObject) return ((SimbolObject)this).Clone();
            return null;
        }

        /// <summary>
        /// Base-level fields only; the subclasses add theirs and set tipoBean.
        /// </summary>
        public BaseObjectProperties getProperties()
        {
            BaseObjectProperties bop = new BaseObjectProperties();
            bop.name = Name;
            // location, width and height are the zoomed screen values, while Dimension is the
            // zoom-100 ObjDimension.
            bop.location = Location;
            bop.width = Width;
            bop.height = Height;
            bop.Resolution = Resolution;
            bop.zoom = zoom;
            bop.LeftMargin = LeftMargin;
            bop.RightMargin = RightMargin;
            bop.TopMargin = TopMargin;
            bop.BottomMargin = BottomMargin;
            bop.OriginalSize = OriginalSize;
            bop.colore = colore;
            bop.sfondo = sfondo;
            bop.DesignLevel = DesignLevel;
            bop.field = field;
            bop.Locked = Locked;
            bop.autoDimension = autoDimension;
            bop.group = group;
            bop.Position = Position;
            bop.Dimension = ObjDimension;
            bop.ObjectCentre = getCentre();
            return bop;
        }

        /// <summary>
        /// zoom comes first, so that Location and Size give the right ObjPosition and ObjDimension.
        /// </summary>
        public void setProperties(BaseObjectProperties bop)
        {
            zoom = bop.zoom;
            Name = bop.name;
            Location = bop.location;
            Size = new Size(bop.width, bop.height);
            Resolution = bop.Resolution;
            LeftMargin = bop.LeftMargin;
            RightMargin = bop.RightMargin;
            TopMargin = bop.TopMargin;
            BottomMargin = bop.BottomMargin;
            OriginalSize = bop.OriginalSize;
            colore = bop.colore;
            sfondo = bop.sfondo;
            DesignLevel = bop.DesignLevel;
            field = bop.field;
            Locked = bop.Locked;
            autoDimension = bop.autoDimension;
            group = bop.group;
            Position = bop.Position;
        }

        #endregion

        /// <summary>
        /// Frees the tooltip through components, then the control itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
