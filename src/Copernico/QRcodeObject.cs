/*
 * Draws a QR code by encoding the object's text with the ThoughtWorks encoder on every paint, then
 * scaling the image into a square in the control's inner area. The text lives in testo, while
 * QRcode holds the encoder options; copiaQR combines the two into a new QRCodeProperties whenever
 * the object is cloned, saved or loaded. As a result, the object, its clones and its saved
 * properties never share one settings instance.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using Aldeza;
using ThoughtWorks.QRCode.Codec;

namespace Copernico
{
    // -------------------------------------- //
    // -----------   QRCODE OBJECT   -------- //
    // -------------------------------------- //
    /// <summary>
    /// A QR code. Its text is the barcode's BarText, like any barcode object, so prompts and
    /// linked texts fill it the same way; QRcode.QRText takes it when saved.
    /// </summary>
    public class QRcodeObject : BarcodeObject
    {
        /// <summary>
        /// Its QRText may be out of date while the object is edited; testo is what gets encoded and
        /// drawn.
        /// </summary>
        public QRCodeProperties QRcode = null;

        private IContainer components = null;

        // ---------------------------- COSTRUTTORE ---------------------------- //

        /// <summary>
        /// The settings and the text are those last confirmed in FrmQrCodeSettings.
        /// </summary>
        public QRcodeObject(FrmMain main, int width, int height)
            : base(main, width, height)
        {
            InitializeComponent();
            QRcode = EditorSettings.getNewQRcodeSettings();
            testo = QRcode.QRText;
            tipo = EditorSettings.ObjectTypes.QRCODE;
        }

        // --------------------------------- CONTENT ---------------------------------- //

        /// <summary>
        /// Encoded as FrmQrCodeSettings.drawCode does, and stretched square to the box without
        /// smoothing the modules.
        /// </summary>
        protected override void DrawContent(Graphics g, Point Displacement, bool onPaper)
        {
            Rectangle area = new Rectangle(Displacement.X + 6, Displacement.Y + 6, Width - 13, Height - 13);
            QRCodeEncoder encoder = new QRCodeEncoder()
            {
                QRCodeEncodeMode = QRcode.EncoderMode,
                QRCodeErrorCorrect = QRcode.ErrorCorrection,
                QRCodeVersion = QRcode.Version,
                QRCodeBackgroundColor = QRcode.QRBackgroundColor,
                QRCodeForegroundColor = QRcode.QRForegroundColor
            };
            // Any exception from encoding or drawing, such as text too long for the chosen
            // version, calls disegnaErrore on the same area instead.
            try
            {
                using (Image img = encoder.Encode(testo))
                {
                    // Saving and restoring the state keeps the interpolation and pixel-offset
                    // modes from carrying over to the next object drawn on g.
                    GraphicsState state = g.Save();
                    // Nearest neighbour keeps the edges of enlarged modules sharp, where the
                    // default smoothing would blur them.
                    g.InterpolationMode = InterpolationMode.NearestNeighbor;
                    g.PixelOffsetMode = PixelOffsetMode.Half;
                    // The image is square, so its side is the shorter side of the area, placed at
                    // the top left. Example: a 120 x 80 area gets an 80 x 80 code with 40 px left
                    // empty on the right.
                    int lato = Math.Min(area.Width, area.Height);
                    g.DrawImage(img, area.X, area.Y, lato, lato);
                    g.Restore(state);
                }
            }
            catch (Exception)
            {
                disegnaErrore(g, area);
            }
        }

        // ------------------------ COPIA E PROPRIETA' ------------------------ //

        private static QRCodeProperties copiaQR(QRCodeProperties q, string testo)
        {
            // QRText comes from the argument, not from q, so the current text always replaces any
            // stale one.
            return new QRCodeProperties()
            {
                EncoderMode = q.EncoderMode,
                ErrorCorrection = q.ErrorCorrection,
                Version = q.Version,
                Scale = q.Scale,
                QRText = testo,
                QRBackgroundColor = q.QRBackgroundColor,
                QRForegroundColor = q.QRForegroundColor
            };
        }

        public new object Clone()
        {
            // The new object's constructor loads the editor's latest QR settings, and the next
            // line replaces them with a copy of this object's.
            QRcodeObject q = (QRcodeObject)copiaIn(new QRcodeObject(_main, Width, Height));
            q.QRcode = copiaQR(QRcode, testo);
            return q;
        }

        public new BaseObjectProperties getProperties()
        {
            BaseObjectProperties bop = base.getProperties();
            bop.tipoBean = beanType.QRCodeObject;
            bop.QREncoder = copiaQR(QRcode, testo);
            return bop;
        }

        public new void setProperties(BaseObjectProperties bop)
        {
            base.setProperties(bop);
            // bop.QREncoder must not be null, or this line throws. testo is then set from the
            // saved QRText, overriding whatever base.setProperties left.
            QRcode = copiaQR(bop.QREncoder, bop.QREncoder.QRText);
            testo = QRcode.QRText;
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
