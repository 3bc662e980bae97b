/*
 * Draws a scaled preview of a sheet divided into a grid of rounded labels, and reports the label
 * size that grid implies. The page size, margins, gaps and column and row counts are stored in the
 * unit chosen by scalaMetrica. OnPaint converts them to 96-dpi pixels, scales the drawing so the
 * page width fills the panel, tiles the labels with drawEtich, and stacks copies of the page down
 * the visible height. It then marks the measure chosen by indicazione with arrows from
 * drawFreccia. No setter or property repaints the panel.
 */
using System;
using Copernico;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace Aldeza
{
    public class Previewer : Panel
    {
        /// <summary>
        /// Page width and height, in the unit set by scalaMetrica; they are converted to pixels
        /// only inside OnPaint.
        /// </summary>
        private double larghezza = 210.0;
        private double altezza = 297.0;
        private double margineSin = 0.0;
        private double margineDes = 0.0;
        /// <summary>
        /// interlinea is the vertical gap between label rows and spaziatura the horizontal gap
        /// between columns, both in the page's unit.
        /// </summary>
        private double interlinea = 0.0;
        private double spaziatura = 0.0;
        private int etichetteOrizontali = 1;
        private int etichetteVerticali = 1;

        /// <summary>
        /// Label height and width in 96-dpi pixels, written by OnPaint and read back by the
        /// getEtichetta methods; they stay 0 until the first paint.
        /// </summary>
        private float eth = 0;
        private float etw = 0;

        /// <summary>
        /// Only POLLICI switches conversion to inches; any other value is drawn as millimetres.
        /// </summary>
        private EditorSettings.unities scalaMetrica = EditorSettings.unities.MM;
        private MeasureSelect indicazione = MeasureSelect.NONE;

        /// <summary>
        /// Direction codes for drawFreccia: up, down, left and right. des needs no rotation because
        /// the unrotated arrowhead already points right.
        /// </summary>
        private const int su = 0;
        private const int giu = 1;
        private const int sin = 2;
        private const int des = 3;



        private System.ComponentModel.IContainer components = null;

        public Previewer()
        {
            InitializeComponent();
        }



        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);

            Graphics g = pe.Graphics;

            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.GammaCorrected;

            //scala in PX
            float pagWidth = Tools.MMToPX(larghezza, 96);
            float pagHeigth = Tools.MMToPX(altezza, 96);
            float pagMargSIn = Tools.MMToPX(margineSin, 96);
            float pagMargDes = Tools.MMToPX(margineDes, 96);
            float pagSpaziatura = Tools.MMToPX(spaziatura, 96);
            float pagInterlinea = Tools.MMToPX(interlinea, 96);
            // For inches, every value is converted again from the same raw numbers, replacing the
            // millimetre results.
            if (scalaMetrica == EditorSettings.unities.POLLICI)
            {
                pagWidth = Tools.INToPX(larghezza, 96);
                pagHeigth = Tools.INToPX(altezza, 96);
                pagMargSIn = Tools.INToPX(margineSin, 96);
                pagMargDes = Tools.INToPX(margineDes, 96);
                pagSpaziatura = Tools.INToPX(spaziatura, 96);
                pagInterlinea = Tools.INToPX(interlinea, 96);

            }

            // This gap above each copy of the page is 2 mm even when the unit is inches, as is the
            // corner size in drawEtich.
            float bordoPagina = Tools.MMToPX(2.0, 96);

            // Scales page pixels so the page width fills the panel width. For example, a 400-pixel
            // panel showing an 800-pixel page gets a scale of 0.5, and every later coordinate is
            // in page pixels.
            g.PageScale = (float)this.Width / (float)pagWidth;
            //eliminare le barre di scorrimento dalla grandezza della pagina
            int trueHoriz = Convert.ToInt32(Math.Round(g.VisibleClipBounds.Width, 0));
            // VisibleClipBounds is measured in page units after scaling. With the whole panel
            // visible, trueHoriz is about the page width and trueVer is the panel height divided
            // by the scale, for example 300 / 0.5 = 600.
            int trueVer = Convert.ToInt32(Math.Round(g.VisibleClipBounds.Height, 0));
            // Width per label is the usable width minus the gaps between columns, split evenly.
            // For an 800-pixel page with 20-pixel margins, a 10-pixel gap and 3 columns: (800 - 40
            // - 20) / 3 ≈ 246.7.
            etw = ((pagWidth - pagMargSIn - pagMargDes) - ((etichetteOrizontali - 1) * (pagSpaziatura)))/ etichetteOrizontali;
            // Height per label uses the full page height, because rows have no outer margins. A
            // 1000-pixel page with 4 rows and 8-pixel gaps gives (1000 - 24) / 4 = 244.
            eth = (pagHeigth - ((etichetteVerticali - 1) * (pagInterlinea))) / etichetteVerticali;
            // With one row, eth already equals the page height, so the row loop below still runs
            // once; this value only sets the gap that the INTERLINEA marker spans.
            if (SuddivisioniVerticali == 1)pagInterlinea = 3;
            // Columns step by label width plus gap and stop within 10 pixels of the right margin.
            // In the example, starts 20, 276.7 and 533.3 pass the bound 800 - 20 - 10 = 770 and
            // 790 does not, so three columns are drawn.
            for (float i = pagMargSIn; i < trueHoriz - pagMargDes- 10 ; i = i + etw + pagSpaziatura)
            {
                // Stacks copies of the page down the visible height, each preceded by the
                // bordoPagina gap, so a tall panel shows several sheets.
                for (float j = bordoPagina; j < trueVer ; j = j + pagHeigth + bordoPagina)
                {
                    for (float k = j; k < j + pagHeigth; k = k + eth + pagInterlinea)
                    { 
                    drawEtich(g, i + 1, k + 1, etw, eth);
                    }
                }
            }
            Pen grayPen = new Pen(Color.Red, 1);
            grayPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            grayPen.DashPattern = new float[] { 2, 2 };



            // Arrowhead radius grows with both panel and page size. Since g.PageScale * pagWidth
            // is the panel width, a 400-pixel panel and an 800-pixel page give 4 * 8 = 32 page
            // pixels.
            float raggio = 1 * ((g.PageScale * pagWidth) / 100) * (pagWidth / 100);
            // Marks one measure on the first label of the first page with a dashed line and
            // arrowheads. Each arrowhead's tip lies raggio from its centre, so each centre is
            // offset by raggio to land the tip on the line's end. NONE draws nothing.
            switch (indicazione)
            {
                case MeasureSelect.LARGHEZZA:
                    
                    g.DrawLine(grayPen, new PointF(0, bordoPagina + eth / 2), new PointF(trueHoriz, bordoPagina + eth / 2));
                    // The left arrow, centred at raggio and pointing left, puts its tip at x = 0;
                    // the right arrow mirrors it at trueHoriz.
                    drawFreccia(g, new PointF(Convert.ToInt32(raggio), bordoPagina + eth / 2), Convert.ToInt32(raggio), sin);
                    drawFreccia(g, new PointF(trueHoriz - Convert.ToInt32(raggio), bordoPagina + eth / 2), Convert.ToInt32(raggio), des);

                    break;
                case MeasureSelect.MARGINESIN:

                    g.DrawLine(grayPen, new PointF(0, bordoPagina + eth / 2), new PointF(pagMargSIn, bordoPagina + eth / 2));
                    // The single arrow's tip sits on the margin edge, with its body lying inside
                    // the label area.
                    drawFreccia(g, new PointF(pagMargSIn + Convert.ToInt32(raggio), bordoPagina + eth / 2), Convert.ToInt32(raggio), sin);
                    
                    break;
                case MeasureSelect.MARGINEDES:

                    g.DrawLine(grayPen, new PointF(trueHoriz - pagMargDes, bordoPagina + eth / 2), new PointF(trueHoriz, bordoPagina + eth / 2));
                    drawFreccia(g, new PointF(trueHoriz - pagMargDes -Convert.ToInt32(raggio), bordoPagina + eth / 2), Convert.ToInt32(raggio), des);
                    break;
                case MeasureSelect.ALTEZZA:

                    g.DrawLine(grayPen, new PointF(pagMargSIn + etw / 2, bordoPagina), new PointF(pagMargSIn + etw / 2, bordoPagina + pagHeigth));
                    drawFreccia(g, new PointF(pagMargSIn + etw / 2, bordoPagina + Convert.ToInt32(raggio)), Convert.ToInt32(raggio), su);
                    drawFreccia(g, new PointF(pagMargSIn + etw / 2, bordoPagina + pagHeigth - Convert.ToInt32(raggio)), Convert.ToInt32(raggio), giu);
                    break;
                case MeasureSelect.INTERLINEA:
                    // Spans the gap under the first row, with an arrow on each side pointing into
                    // the gap from the labels above and below.
                    g.DrawLine(grayPen, new PointF(pagMargSIn + etw / 2, eth + bordoPagina), new PointF(pagMargSIn + etw / 2, eth + bordoPagina + pagInterlinea));
                    drawFreccia(g, new PointF(pagMargSIn + etw / 2, eth + bordoPagina - Convert.ToInt32(raggio)), Convert.ToInt32(raggio), giu);
                    drawFreccia(g, new PointF(pagMargSIn + etw / 2, eth + bordoPagina + Convert.ToInt32(raggio) + pagInterlinea), Convert.ToInt32(raggio), su);
                    break;
                case MeasureSelect.SPAZIATURA:
                    g.DrawLine(grayPen, new PointF(pagMargSIn + etw, bordoPagina + eth / 2), new PointF(pagMargSIn + etw + pagSpaziatura, bordoPagina + eth / 2));
                    drawFreccia(g, new PointF(pagMargSIn + etw - Convert.ToInt32(raggio), bordoPagina + eth / 2), Convert.ToInt32(raggio), des);
                    drawFreccia(g, new PointF(pagMargSIn + etw + pagSpaziatura + Convert.ToInt32(raggio), bordoPagina + eth / 2), Convert.ToInt32(raggio), sin);
                    break;
                 
            }
            grayPen.Dispose();

        }

        /// <summary>
        /// Fills a red arrowhead centred on startPoint: a triangle with corners raggio away at 0,
        /// 120 and 240 degrees, so the tip lies raggio to the right. The triangle is then rotated
        /// about startPoint to face verso.
        /// </summary>
        private void drawFreccia(Graphics g, PointF startPoint, int raggio, int verso)
        {
            int unita = 3;
            System.Drawing.Drawing2D.GraphicsPath pathFreccia = new System.Drawing.Drawing2D.GraphicsPath();
            for (int i = 0; i < unita; i++)
            {
                pathFreccia.AddLine(
                    new Point(
                        Convert.ToInt32(startPoint.X + raggio * Math.Cos(2 * Math.PI * i / unita)),
                        Convert.ToInt32(startPoint.Y + raggio * Math.Sin(2 * Math.PI * i / unita))),
                    new Point(
                        Convert.ToInt32(startPoint.X + raggio * Math.Cos(2 * Math.PI * (i + 1) / unita)),
                        Convert.ToInt32(startPoint.Y + raggio * Math.Sin(2 * Math.PI * (i + 1) / unita))
                        )
                );
            }

            pathFreccia.AddLine(
             new Point(
                 Convert.ToInt32(startPoint.X + raggio * Math.Cos(2 * Math.PI * (unita - 1))),
                 Convert.ToInt32(startPoint.Y + raggio * Math.Sin(2 * Math.PI * (unita - 1)))),
             new Point(
                 Convert.ToInt32(startPoint.X + raggio * Math.Cos(0 * Math.PI / (unita))),
                 Convert.ToInt32(startPoint.Y + raggio * Math.Sin(0 * Math.PI / (unita)))
                 )
             );


            // Rotation is in screen coordinates with y pointing down, so -90 turns the tip upward
            // and 90 downward; an unknown verso keeps 0 and points right.
            float angolaZ = 0;
            if (verso == su) angolaZ = -90;
            if (verso == giu) angolaZ = 90;
            if (verso == sin) angolaZ = 180;
            System.Drawing.Drawing2D.Matrix Matrice = new System.Drawing.Drawing2D.Matrix();
            Matrice.RotateAt(angolaZ, startPoint);
            pathFreccia.Transform(Matrice);
            g.FillPath(Brushes.Red, pathFreccia);
        }

        /// <summary>
        /// Draws one label as a white rounded rectangle with corner radius raggioAng, then adds a
        /// black edge on the right and bottom sides only.
        /// </summary>
        private void drawEtich(Graphics g, float x, float y, float width, float height)
        {
            float raggioAng = Tools.MMToPX(2.0, 96);

            // The body is a full-width middle band plus a top and a bottom strip between the
            // corners, overlapping by one pixel so no gap shows between pieces.
            g.FillRectangle(
                Brushes.White,
                new RectangleF(x, y + raggioAng - 1, width, height - raggioAng * 2 + 2));
            g.FillRectangle(
                Brushes.White,
                new RectangleF(x + raggioAng - 1, y, width - raggioAng * 2 + 1, raggioAng));
            g.FillRectangle(
                Brushes.White,
                new RectangleF(x + raggioAng - 1, y + height - raggioAng, width - raggioAng * 2 + 1, raggioAng));
            
            // Quarter pies fill the corners: -90 from -90 is top-left, 90 from 90 is bottom-left,
            // -90 from 0 is top-right, and 90 from 0 is bottom-right.
            g.FillPie(
                Brushes.White,
                x,
                y,
                raggioAng * 2,
                raggioAng * 2,
                -90,
                -90);

            g.FillPie(
                Brushes.White,
                x,
                y + height - raggioAng * 2,
                raggioAng * 2,
                raggioAng * 2,
                90,
                90);

            g.FillPie(
                Brushes.White,
                x + width - raggioAng * 2,
                y,
                raggioAng * 2,
                raggioAng * 2,
                0,
                -90);
            
            g.FillPie(
                Brushes.White,
                x + width - raggioAng * 2,
                y + height - raggioAng * 2,
                raggioAng * 2,
                raggioAng * 2,
                0,
                90);
            g.DrawLine(
                Pens.Black,
                new PointF(x + width, y + raggioAng),
                new PointF(x + width, y + height - raggioAng));

            g.DrawLine(
                Pens.Black,
                new PointF(x + raggioAng, y + height),
                new PointF(x + width - raggioAng, y + height));

            // The bottom-left and top-right arcs cover only 45 degrees each, so the outline stops
            // halfway round those corners, while the bottom-right corner gets its full 90.
            g.DrawArc(
                Pens.Black,
                new RectangleF(x, y + height - raggioAng * 2, raggioAng * 2, raggioAng * 2),
                90,
                45);
            g.DrawArc(
                Pens.Black,
               new RectangleF(x + width - raggioAng * 2, y, raggioAng * 2, raggioAng * 2),
                0,
                -45);
            
            g.DrawArc(
               Pens.Black,
              new RectangleF(x + width - raggioAng * 2, y + height - raggioAng * 2, raggioAng * 2, raggioAng * 2),
               0,
               90);
        }

        /// <summary>
        /// Setters and properties only store the value. The caller must invalidate the panel to see
        /// the change, and the label size getters keep the old size until then.
        /// </summary>
        public void setLarghezza(double value)
        {
            larghezza = value;
        }

        public void setAltezza(double value)
        {
            altezza = value;
        }

        public void setMargineSin(double value)
        {
            margineSin = value;
        }

        public void setMargineDes(double value)
        {
            margineDes = value;
        }

        public void setSpaziatura(double value)
        {
            spaziatura = value;
        }

        public void setInterlinea(double value)
        {
            interlinea = value;
        }

        public void setNumOriz(int value)
        {
            etichetteOrizontali = value;
        }
        public void setIndicazione(MeasureSelect value)
        {
            indicazione = value;
        }

        public void setNumVert(int value)
        {
            etichetteVerticali = value;
        }

        /// <summary>
        /// Changes only how the stored numbers are read, without converting them: a width of 210
        /// stays 210 and becomes 210 inches under POLLICI.
        /// </summary>
        public void setScala(EditorSettings.unities scala)
        {
            scalaMetrica = scala;
        }

        public double getMargineSin()
        {
            return margineSin;
        }

        public double getMargineDes()
        {
            return margineDes;
        }

        public double getSpaziatura()
        {
            return spaziatura;
        }

        public double getInterlinea()
        {
            return interlinea;
        }

        public int getEtichOriz()
        {
            return etichetteOrizontali;
        }

        public int getEtichVert()
        {
            return etichetteVerticali;
        }

        public double getInternalWidth()
        {
            return larghezza;
        }

        public double getInternalHeight()
        {
            return altezza;
        }

        /// <summary>
        /// Converts the width from the last paint back to the current unit, so the result reflects
        /// the settings in force at that paint; units other than MM and POLLICI return 0.
        /// </summary>
        public double getEtichettaWidth()
        {
            double retValue = 0;
            switch (scalaMetrica)
            {
                case EditorSettings.unities.MM:
                    retValue = Tools.PXToMM(etw, 96);
                    break;
                case EditorSettings.unities.POLLICI:
                    retValue = Tools.PXToIN(etw, 96);
                    break;
            }
            return retValue;
        }

        public double getEtichettaHeight()
        {
            double retValue = 0;
            switch (scalaMetrica)
            {
                case EditorSettings.unities.MM:
                    retValue = Tools.PXToMM(eth, 96);
                    break;
                case EditorSettings.unities.POLLICI:
                    retValue = Tools.PXToIN(eth, 96);
                    break;
            }
            return retValue;
        }

        public EditorSettings.unities getScala()
        {
            return scalaMetrica;
        }


        
        
        #region proprietà pubbliche
        public double Larghezza
        {
            get
            {
                return larghezza;
            }
            set
            {
                larghezza = value;
            }
        }

        public double Altezza
        {
            get
            {
                return altezza;
            }
            set
            {
                altezza = value;
            }
        }

        public double MargineSinistro
        {
            get
            {
                return margineSin;
            }
            set
            {
                margineSin = value;
            }
        }

        public double MargineDestro
        {
            get
            {
                return margineDes;
            }
            set
            {
                margineDes = value;
            }
        }

        public double Interlinea
        {
            get
            {
                return interlinea;
            }
            set
            {
                interlinea = value;
            }
        }

        public double Spaziatura
        {
            get
            {
                return spaziatura;
            }
            set
            {
                spaziatura = value;
            }
        }

        public int SuddivisioniOrizzontali
        {
            get
            {
                return etichetteOrizontali;
            }
            set
            {
                etichetteOrizontali = value;
            }
        }

        public int SuddivisioniVerticali
        {
            get
            {
                return etichetteVerticali;
            }
            set
            {
                etichetteVerticali = value;
            }
        }

        public EditorSettings.unities ScalaMetrica
        {
            get
            {
                return scalaMetrica;
            }
            set
            {
                scalaMetrica = value;
            }
        }

        public MeasureSelect Indicazione
        {
            get
            {
                return indicazione;
            }
            set
            {
                indicazione = value;
            }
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion

        public enum MeasureSelect
        {
            NONE = 0,
            LARGHEZZA = 1,
            ALTEZZA = 2,
            MARGINESIN = 3,
            MARGINEDES = 4,
            INTERLINEA = 5,
            SPAZIATURA = 6
        }
    }
}
