/*
 * Displays a bitmap on the label canvas, drawn turned by one of four fixed orientations and
 * optionally framed by a border. The constructor keeps its own copy of the image and takes its
 * size from it. Rotate swaps width and height when the orientation moves between horizontal and
 * vertical. DrawContent then draws the image inside a 6-pixel margin, turning the Graphics for the
 * chosen orientation. getProperties and setProperties move the image, rotation and border settings
 * into and out of a BaseObjectProperties bag, and Clone builds a copy with the same settings.
 */
using System;
using Aldeza;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Data.SqlServerCe;
using System.ComponentModel;

namespace Copernico
{
    // -------------------------------------- //
    // ------------   IMAGE OBJECT   -------- //
    // -------------------------------------- //
    [Serializable()]
    public class ImageObject : BaseObject
    {
        /// <summary>
        /// Rotazione is the orientation in use; precRotazione is the one before it, and Rotate
        /// compares the two to decide whether to swap the sides.
        /// </summary>
        public EditorSettings.ObjectRotation Rotazione = EditorSettings.ObjectRotation.NONE;
        public EditorSettings.ObjectRotation precRotazione = EditorSettings.ObjectRotation.NONE;

        Image image = null;
        

        public bool drawBorder = false;
        /// <summary>
        /// Pen width of the border in pixels; DrawContent also uses it to pull the frame inward.
        /// </summary>
        public int BorderTick = 1;
        public int baseWidth=0;
        public int baseHeight=0;

        private IContainer components = null;

        // ---------------------------- COSTRUTTOR ---------------------------- //

        public ImageObject(FrmMain main, Image img)
            : base(main)
        {
            InitializeComponent();
            // The control starts at the image's own pixel size, and baseWidth and baseHeight
            // record that size below.
            this.Size = img.Size;

            // The image is cloned, so later changes to the caller's Image do not reach this
            // object.
            image = (Image)img.Clone();
            Rotazione = EditorSettings.ObjectRotation.NONE;
            precRotazione = EditorSettings.ObjectRotation.NONE;
            this.baseWidth = this.Width;
            this.baseHeight = this.Height;
            MouseDoubleClick+=new MouseEventHandler(ImageObject_MouseDoubleClick);
        }

        private void ImageObject_MouseDoubleClick(object sender, MouseEventArgs e)
        {
           
        }
        // -------------------------------------------------------------------- //

        public void Rotate()
        {
            // A swap happens only when the orientation crosses between horizontal (NONE, INVERTED)
            // and vertical (LEFT, RIGHT). For example, a 100x40 object going from NONE to RIGHT
            // becomes 40x100, while going from NONE to INVERTED keeps its size.
            if ((precRotazione == EditorSettings.ObjectRotation.NONE || precRotazione == EditorSettings.ObjectRotation.INVERTED)
                && (Rotazione == EditorSettings.ObjectRotation.RIGHT || Rotazione == EditorSettings.ObjectRotation.LEFT))
            {
                this.Size = new Size(this.Height, this.Width);
                
            }
            else if ((precRotazione == EditorSettings.ObjectRotation.RIGHT || precRotazione == EditorSettings.ObjectRotation.LEFT)
                && (Rotazione == EditorSettings.ObjectRotation.INVERTED || Rotazione == EditorSettings.ObjectRotation.NONE))
            {
                this.Size = new Size(this.Height, this.Width);
                
            }
        }

        // --------------------------------- CONTENT ---------------------------------- //

        // Descrive come funziona la stampa o disegno dell'oggetto
        protected override void DrawContent(Graphics g, Point Displacement, bool onPaper)
        {

            switch (this.Rotazione)
            {
                case EditorSettings.ObjectRotation.NONE:

                    // The image fills the control minus a margin: it starts 6 px in and is 13 px
                    // narrower and shorter. A 100x40 control draws a 87x27 image at (6,6).
                    g.DrawImage(image, Displacement.X + 6, Displacement.Y + 6, Width - 13, Height - 13);
                    break;

                case EditorSettings.ObjectRotation.INVERTED:

                    // The origin moves to the far corner before the 180° turn, so the flipped
                    // image lands inside the control. ResetTransform then clears the turn before
                    // the border is drawn.
                    g.TranslateTransform(Width, Height);
                    g.RotateTransform(180);


                    g.DrawImage(image, -Displacement.X + 6, -Displacement.Y + 6, Width - 13, Height - 13);
                    g.ResetTransform();
                    break;

                case EditorSettings.ObjectRotation.LEFT:

                    g.TranslateTransform(0, Height);
                    g.RotateTransform(270);


                    // After a 270° turn the axes are swapped, so Height and Width trade places in
                    // the target size and the offsets trade axes.
                    g.DrawImage(image, -Displacement.Y + 6, Displacement.X + 6, Height - 13, Width - 13);
                    g.ResetTransform();
                    break;

                case EditorSettings.ObjectRotation.RIGHT:

                    g.TranslateTransform(Width, 0);
                    g.RotateTransform(90);

                    g.DrawImage(image, Displacement.Y + 6, -Displacement.X + 6, Height - 13, Width - 13);
                    g.ResetTransform();
                    break;
            }

            
            if (this.drawBorder)
                g.DrawRectangle(new Pen(colore, BorderTick), Displacement.X + 6 + BorderTick / 2, Displacement.Y + 6 + BorderTick / 2, Width - 12 - BorderTick, Height - 12 - BorderTick);

        }

        protected override void updateHint()
        {
            string buf = "\n";
            buf += " - Tipo di oggetto: IMAGE\n";
            buf += " - Rotazione: " + Rotazione.ToString() + "\n";
            buf += " - Disegna borbo: " + (drawBorder ? "Si" : "No") + "\n";
            buf += " - Dimensioni: " + Width.ToString()+" px X "+Height.ToString()+" px";

            // The tooltip shows the type, rotation, border flag and current size in pixels.
            hint.SetToolTip(this, buf);
            hint.ToolTipTitle = "Label Designer: ImageObject";
            hint.AutoPopDelay = 10000;
            hint.ToolTipIcon = ToolTipIcon.Info;
            hint.UseAnimation = true;
            hint.UseFading = true;
            hint.IsBalloon=true;
            hint.InitialDelay=3000;
            hint.ReshowDelay=2000;
           
        }
        
 
        public new object Clone()
        {
            // The image is cloned again. The initializer's Width and Height then replace the size
            // the constructor took from the image.
            return new ImageObject(_main,(Image)image.Clone())
            {
                Width = this.Width,
                Height = this.Height,
                Name = this.Name,
                Resolution = this.Resolution,
                Location = new Point(this.Location.X, this.Location.Y),
                Rotazione = Rotazione,
                drawBorder = drawBorder,
                BorderTick = BorderTick,
                colore = colore,
                zoom=zoom,
                ObjDimension=ObjDimension,
                Locked = Locked,
                group = group
            };

        }

      
         
        public new BaseObjectProperties getProperties()
        {
            BaseObjectProperties bop = base.getProperties();
            // The image is passed by reference here; setProperties clones it on the way back in.
            bop.image = image;
            bop.tipoBean = beanType.ImageObject;
            bop.Rotazione = Rotazione;
            bop.drawBorder = drawBorder;
            bop.penthicness = BorderTick;
            return bop;
        }

        public new void setProperties(BaseObjectProperties bop)
        {
            base.setProperties(bop);
            // The clone is cast to Bitmap, so the stored image must be a Bitmap.
            image = (Bitmap)bop.image.Clone();
            drawBorder = bop.drawBorder;
            Rotazione = bop.Rotazione;
            BorderTick = bop.penthicness;
           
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
