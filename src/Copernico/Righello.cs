/*
 * Draws a ruler strip on a WinForms panel: ticks along the bottom edge when horizontal or the
 * right edge when vertical, optional labels on long ticks, and a small red position marker. Every
 * paint runs DrawBar, which opens its own Graphics through CreateGraphics, derives minor and long
 * tick spacing from the selected unit and the zoom percentage, and walks offsets from 0 to
 * fineTacche. Resizes recompute fineTacche from the current width or height and repaint. SetScale
 * and SetZoom change the unit or zoom and Refresh. SetCursor draws straight onto the control
 * outside painting.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Copernico
{
    public partial class Righello : Panel
    {
        /// <summary>
        /// Last offset that gets a tick, kept at Width - 1 or Height - 1 by the constructor and
        /// both resize paths, so a value set through PuntoFinale lasts only until the next resize.
        /// </summary>
        double fineTacche = 0;
        /// <summary>
        /// Pixel shift added to every tick and label position; a positive value moves the scale
        /// right or down.
        /// </summary>
        int PuntoZero = 0;
        int _resolution = 96;
        /// <summary>
        /// Marker position in client pixels, used as is by DrawCursor, without PuntoZero or the
        /// 25-pixel shift of the horizontal ticks.
        /// </summary>
        int cursor = 0;
        bool showNumber = false;
        /// <summary>
        /// Zoom as a percentage: step length is multiplied by zoomFactor / 100, so 200 doubles tick
        /// spacing and 50 halves it.
        /// </summary>
        int zoomFactor = 100;
        /// <summary>
        /// Shared by DrawBar and DrawCursor; each creates it with CreateGraphics on entry and
        /// disposes it before returning, so it holds nothing usable between calls.
        /// </summary>
        Graphics plotter = null;
        Font rulerFont = null;
        EditorSettings.unities unita = EditorSettings.unities.MM ;
        orientation verso = orientation.HORIZONTAL;
        bool mustRedraw = true;

        /// <summary>
        /// Turns labels on long ticks on or off; the setter does not repaint, so the change shows
        /// at the next paint.
        /// </summary>
        public bool MostraNumeri
        {
            get { 
                return showNumber; }
            set { 
                showNumber = value;
            }
        }

        public int PuntoIniziale
        {
            get { return PuntoZero ; }
            set { PuntoZero = value; }
        }

        public double PuntoFinale
        {
            get { return fineTacche ; }
            set { fineTacche = value; }
        }

        public orientation Orientamento
        {
            get { return verso ; }
            set { verso = value; }
        }

        /// <summary>
        /// Dots per inch used only in PIXEL mode; MM and POLLICI read EditorSettings.Resolution
        /// instead.
        /// </summary>
        public int Risoluzione
        {
            get { return _resolution ; }
            set { _resolution = value; }
        }

        public Righello()
        {
            InitializeComponent();
            // fineTacche comes from the size before the height is forced to 25, and the background
            // bitmap is then made at the current width and that height.
            if (verso == orientation.HORIZONTAL)
                fineTacche = this.Width - 1;
            else 
                fineTacche = this.Height - 1;

            this.Height = 25;
            this.BackgroundImage = new Bitmap(this.Width, this.Height);
            rulerFont = new Font("Arial", 7);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Draws through a fresh Graphics rather than e.Graphics, and passes no range, so every
            // tick is drawn on this path.
            DrawBar();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
        }

        protected override void OnResize(EventArgs eventargs)
        {
            // base.OnResize raises the Resize event, so Righello_Resize has already recomputed
            // fineTacche and repainted before this line; the value is computed again here and one
            // more paint is queued.
            base.OnResize(eventargs);
            if (verso == orientation.HORIZONTAL)
                fineTacche = this.Width - 1;
            else
                fineTacche = this.Height - 1;
            this.Invalidate();
        }

        /// <summary>
        /// range1 and range2 bound a window of positions to draw; both zero means the whole ruler.
        /// </summary>
        private void DrawBar(int range1 = 0, int range2 = 0)
        {
            plotter = this.CreateGraphics();
            plotter.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceOver;
            plotter.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.AssumeLinear;
            plotter.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighSpeed;
            if (verso == orientation.HORIZONTAL)
            {
                // Pins the ruler thickness at 25 on every draw, so ticks measured up from the
                // bottom edge stay in the same band.
                this.Height = 25;
                double spaceRepresentation1 = 0;// spazio rappresentato da una linea mezza tacca (valore sul righello infimo)
                double spaceRepresentation2 = 0;// spazio rappresentato da una linea tacca piena (valore sul righello massimo)

                if (unita == EditorSettings.unities.PIXEL)
                {
                    // Integer division: at 96 this gives 4, so minor ticks fall every 4 pixels and
                    // long ticks every 40.
                    spaceRepresentation1 = _resolution / 20 ;
                    spaceRepresentation2 = spaceRepresentation1 * 10;
                }
                if (unita == EditorSettings.unities.MM)
                {
                    // One minor step per millimetre, with a long tick every ten.
                    spaceRepresentation1 = Tools.MMToPX(1, EditorSettings.Resolution);
                    spaceRepresentation2 = spaceRepresentation1 * 10;
                }
                if (unita == EditorSettings.unities.POLLICI)
                {
                    // One tenth of the pixel length returned for one inch, so ten minor steps make
                    // one long tick per inch.
                    spaceRepresentation1 = Tools.INToPX(1, EditorSettings.Resolution) / 10 ;
                    spaceRepresentation2 = spaceRepresentation1 * 10;
                }

                int praticalPuntoZero = PuntoZero;
                // Horizontal positions are also shifted right by this 25, on top of PuntoZero.
                int itemRulers = 25;// altezza riga Numeri
                // Counts long ticks seen so far; starting at -1 lets the tick at offset 0 become
                // index 0.
                int nTacche = -1;
                // The step is the minor spacing scaled by zoom: 4 pixels at zoom 150 gives 6.
                for (double lenBar = 0; lenBar <= fineTacche; lenBar = lenBar + (spaceRepresentation1 * zoomFactor / 100))
                {
                    // The window is widened by 20 pixels on each side and shifted by PuntoZero
                    // before being compared with the offset.
                    if ((range1 == 0 && range2 == 0) ||
                        (lenBar >= range1 - 20 - praticalPuntoZero && lenBar <= range2 + 20 - praticalPuntoZero))
                    {
                        float h = 10;
                        Color colore = Color.Gray;

                        // A long tick is due once lenBar reaches the next multiple of the long
                        // spacing; rounding the ratio to four decimals absorbs error built up by
                        // repeated floating additions. With spacing 40 and lenBar 80, 80 / 40 = 2
                        // matches nTacche + 1 = 2. The first and last offsets are drawn long too.
                        if (nTacche + 1 == Math.Round(lenBar / (spaceRepresentation2 * zoomFactor / 100), 4) || lenBar == 0 || lenBar == fineTacche)
                        {
                            h = 14;
                            colore = Color.DarkGray;
                            nTacche++;
                            if (showNumber)
                            {
                                // PIXEL and POLLICI label each long tick with its index. The other
                                // branch prints the millimetres at the tick.
                                if ((unita == EditorSettings.unities.PIXEL) || (unita == EditorSettings.unities.POLLICI))
                                {
                                    SizeF stringSize = new SizeF(8, 8);
                                    try {
                                        // Index 0 gets no label, so the tick at the start stays
                                        // bare.
                                        if (nTacche > 0){
                                            stringSize = plotter.MeasureString(nTacche.ToString(), rulerFont);
                                            // The label starts at the tick's x and 10 pixels from
                                            // the top.
                                            plotter.DrawString(nTacche.ToString(), rulerFont,
                                                Brushes.Black, Convert.ToInt32(lenBar + praticalPuntoZero + itemRulers), 10);
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                                else
                                {
                                    SizeF stringSize = new SizeF(8, 8);
                                    try {
                                        // Undoes zoom and divides by the minor spacing to count
                                        // minor steps from zero: lenBar 75.6 at zoom 200 with 3.78
                                        // pixels per step gives 75.6 * 100 / 200 / 3.78 = 10.
                                        stringSize = plotter.MeasureString(Math.Round(lenBar * 100 / zoomFactor / spaceRepresentation1).ToString(), rulerFont);
                                        plotter.DrawString(Math.Round(lenBar * 100 / zoomFactor / spaceRepresentation1).ToString(), rulerFont, 
                                            Brushes.Black, Convert.ToInt32(lenBar + praticalPuntoZero + itemRulers), 10);
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }
                        try {
	                        // Ticks rise from the bottom edge, 10 pixels for minor ones and 14 for
	                        // long ones; drawing failures are caught so the loop goes on.
	                        PointF pointStart = new PointF((float)(lenBar + praticalPuntoZero + itemRulers), this.Height - h);
                            PointF pointEnd = new PointF((float)(lenBar + praticalPuntoZero + itemRulers), this.Height);
                            using (Pen pen = new Pen(colore, 1)) plotter.DrawLine(pen, pointStart.X, pointStart.Y, pointEnd.X, pointEnd.Y);
                        }
                        catch (Exception ex)
                        {
                            Exception error = ex;
                        }
                    }
                    else if (nTacche + 1 == Math.Round(lenBar / (spaceRepresentation2 * zoomFactor / 100), 4))
                    {
                        // Long ticks outside the window still advance the count, so labels inside
                        // it keep their true index.
                        nTacche++;
                    }
                }
                try{
                    // Closing 2-pixel mark at the last offset, with the same 25-pixel shift as the
                    // ticks.
                    PointF pointStart = Point.Truncate(new Point(Convert.ToInt32(fineTacche + praticalPuntoZero + itemRulers), this.Height - 14));
                    PointF pointEnd = Point.Truncate (new Point(Convert.ToInt32(fineTacche + praticalPuntoZero + itemRulers), this.Height));
                    using (Pen pen = new Pen(Color.Gray, 2)) plotter.DrawLine(pen, pointStart, pointEnd);
                }
                catch (Exception ex)
                {
                    Exception error = ex;
                }
            }
            else  //verso verticale
            {
                // Same spacing and counting as the horizontal branch, but offsets run down the y
                // axis with no 25-pixel shift and ticks grow left from the right edge.
                this.Width = 25;
                double spaceRepresentation1 = 0;// spazio rappresentato da una linea mezza tacca (valore sul righello infimo)
                double spaceRepresentation2 = 0;// spazio rappresentato da una linea tacca piena (valore sul righello massimo)

                if (unita == EditorSettings.unities.PIXEL)
                {
                    spaceRepresentation1 = _resolution / 20;
                    spaceRepresentation2 = spaceRepresentation1 * 10;
                }
                if (unita == EditorSettings.unities.MM)
                {
                    spaceRepresentation1 = Tools.MMToPX(1, EditorSettings.Resolution);
                    spaceRepresentation2 = spaceRepresentation1 * 10;
                }
                if (unita == EditorSettings.unities.POLLICI)
                {
                    spaceRepresentation1 = Tools.INToPX(1, EditorSettings.Resolution) / 10;
                    spaceRepresentation2 = spaceRepresentation1 * 10;
                }

                int nTacche = -1;
                for (double lenBar = 0; lenBar <= fineTacche; lenBar = lenBar + (spaceRepresentation1 * zoomFactor / 100))
                {
                    if ((range1 == 0 && range2 == 0) ||
                        (lenBar >= range1 - 20 - PuntoZero && lenBar <= range2 + 20 - PuntoZero))
                    {
                        float h = 10;
                        Color colore = Color.Gray;
                        if (nTacche + 1 == Math.Round(lenBar / (spaceRepresentation2 * zoomFactor / 100), 4) || lenBar == 0 || lenBar == fineTacche)
                        {
                            h = 14;
                            colore = Color.DarkGray;
                            nTacche++;

                            if (showNumber)
                            {
                                if ((unita == EditorSettings.unities.PIXEL) || (unita == EditorSettings.unities.POLLICI))
                                {
                                    SizeF stringSize = new SizeF(8, 8);
                                    try {
                                        if (nTacche > 0){
                                            stringSize = plotter.MeasureString(nTacche.ToString(), rulerFont);
                                            PointF so = new PointF();
                                            // DirectionVertical writes the label along the ruler,
                                            // starting 8 pixels from the left edge at the tick's
                                            // y.
                                            StringFormat sfd = new StringFormat(StringFormatFlags.DirectionVertical);
                                            so = new PointF();
                                            so.Y = Convert.ToInt32(lenBar + PuntoZero);
                                            so.X = 8;
                                            plotter.DrawString(nTacche.ToString(), rulerFont, Brushes.Black, so.X, so.Y, sfd);
                                            sfd.Dispose();
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                                else
                                {
                                    SizeF stringSize = new SizeF(8, 8);
                                    try
                                    {
                                        stringSize = plotter.MeasureString(Math.Round(lenBar * 100 / zoomFactor / spaceRepresentation1).ToString(), rulerFont);
                                        PointF so = new PointF();
                                        StringFormat sfd = new StringFormat(StringFormatFlags.DirectionVertical);
                                        so = new PointF();
                                        so.Y = Convert.ToInt32(lenBar + PuntoZero);
                                        so.X = 8;
                                        plotter.DrawString(Math.Round(lenBar * 100 / zoomFactor / spaceRepresentation1).ToString(), rulerFont, Brushes.Black, so.X, so.Y, sfd);
                                        sfd.Dispose();
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }
                        try{
                            PointF pointStart = new PointF(this.Width - h, (float)(lenBar + PuntoZero));
                            PointF pointEnd = new PointF(this.Width, (float)(lenBar + PuntoZero));
                            using (Pen pen = new Pen(colore, 1)) plotter.DrawLine(pen, pointStart, pointEnd);
                        }
                        catch(Exception ex)
                        {
                            Exception error = ex;
                        }
                    }
                    else if (nTacche + 1 == Math.Round(lenBar / (spaceRepresentation2 * zoomFactor / 100), 4))
                    {
                        nTacche++;
                    }
                }
            }
            // Runs after either branch: a 2-pixel horizontal stroke ending at the right edge at
            // row fineTacche + PuntoZero, the closing mark of a vertical ruler.
            try {
                Point pointStart = new Point(this.Width - 14, Convert.ToInt32(fineTacche) + PuntoZero);
                Point pointEnd = new Point(this.Width, Convert.ToInt32(fineTacche) + PuntoZero);
                using (Pen pen = new Pen(Color.Gray, 2)) plotter.DrawLine(pen, pointStart, pointEnd);
            }
            catch (Exception ex)
            {
                Exception error = ex;
            }
            plotter.Dispose();
        }

        /// <summary>
        /// Draws a 10-pixel marker at cursor from the top edge when horizontal or the left edge
        /// when vertical; passing BackColor paints over an earlier marker.
        /// </summary>
        private void DrawCursor(Color colore)
        {
            plotter = this.CreateGraphics();
            Pen tacca = new Pen(colore);
            if (verso == orientation.HORIZONTAL)
            {
                plotter.DrawLine(tacca, cursor, 0, cursor, 10);
            }
            else
            {
                plotter.DrawLine(tacca, 0, cursor, 10, cursor);
            }
            tacca.Dispose();
            plotter.Dispose();
        }

        /// <summary>
        /// Selects which branch of DrawBar and DrawCursor runs.
        /// </summary>
        public enum orientation
        { 
            HORIZONTAL=0, 
            VERTICAL=1 
        }

        /// <summary>
        /// The old marker is painted over in BackColor before cursor moves; in the other order the
        /// old red mark would stay. While hidden, the new value is not stored. OnPaint does not
        /// redraw the marker.
        /// </summary>
        public void SetCursor(int value)
        {
            if (this.Visible == true)
            {
                DrawCursor(BackColor);
                cursor = value;
                DrawCursor(Color.Red);
            }
        }

        /// <summary>
        /// Refresh repaints at once, so the new unit's spacing shows right away.
        /// </summary>
        public void SetScale(EditorSettings.unities scala)
        {
            unita = scala;
            Refresh();
        }

        /// <summary>
        /// zoom is a percentage, with 100 meaning no scaling.
        /// </summary>
        public void SetZoom(int zoom)
        {
            zoomFactor = zoom;
            Refresh();
        }

        /// <summary>
        /// Hooked to Resize in InitializeComponent; Refresh paints synchronously, unlike the
        /// Invalidate in OnResize.
        /// </summary>
        private void Righello_Resize(object sender, EventArgs e)
        {
            if (verso == orientation.HORIZONTAL)
                fineTacche = this.Width - 1;
            else
                fineTacche = this.Height - 1;
            Refresh();
        }
    }
}
