/*
 * Tests label objects on an Etichetta. Barcodes and QR codes are composed as page 1 through
 * Componi and read back from the bitmap with ZXing. Canvas and object mouse input is simulated by
 * invoking the protected On* methods of Control. The tests set the static EditorSettings before
 * creating the objects those settings shape, and they are not reset afterwards.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Barcodes.Barcode;
using ThoughtWorks.QRCode.Codec;
using Xunit;
using ZXing;

namespace Copernico.Tests
{
    /// <summary>
    /// Oggetti dell'etichetta: stampati con la composizione dell'etichetta, creati dai suoi clic,
    /// trascinati col mouse.
    /// </summary>
    public class OggettiTests
    {
        /// <summary>
        /// Builds a single-click event with zero wheel delta. Moves pass MouseButtons.None, as a
        /// pointer moving without a pressed button.
        /// </summary>
        static void Mouse(Control c, string evento, int x, int y, MouseButtons tasto = MouseButtons.Left)
        {
            typeof(Control).GetMethod(evento, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(c, new object[] { new MouseEventArgs(tasto, 1, x, y, 0) });
        }

        /// <summary>
        /// Places the object at (40, 40) on a new canvas, composes page 1 and decodes that bitmap.
        /// Returns null when no code is found.
        /// </summary>
        static string StampaELeggi(FrmMain main, BaseObject oggetto)
        {
            Etichetta canvas = new Etichetta(main);
            oggetto.Location = new Point(40, 40);
            canvas.addObject(oggetto);
            Bitmap pagina = (Bitmap)canvas.Componi(1).blocco;
            // TryHarder makes the reader search the image more thoroughly.
            Result letto = new BarcodeReader { Options = { TryHarder = true } }.Decode(pagina);
            return letto == null ? null : letto.Text;
        }

        [Fact]
        public void IlBarcodeStampatoSiLeggeComeIlSuoTesto()
        {
            // The settings are set before the object is built, because the test expects the
            // printed code to read as BarText.
            EditorSettings.barcodeSettings = new BarcodeControl { BarType = BarcodeTypes.Code128, BarText = "LOTTO-2024/17" };
            FrmMain main = new FrmMain();
            Assert.Equal("LOTTO-2024/17", StampaELeggi(main, new BarcodeObject(main, 320, 120)));
        }

        [Fact]
        public void IlQRcodeStampatoSiLeggeComeIlSuoTesto()
        {
            EditorSettings.QRCodeSettings = new QRCodeEncoder { QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE, QRCodeVersion = 5 };
            EditorSettings.QRCodeText = "Etichetta n. 42: cotone 100%";
            FrmMain main = new FrmMain();
            Assert.Equal("Etichetta n. 42: cotone 100%", StampaELeggi(main, new QRcodeObject(main, 213, 213)));
        }

        [Fact]
        public void UnQRcodeCheNonPuoContenereIlTestoLoSegnalaSenzaFermareLaStampa()
        {
            // Numeric mode cannot hold letters, so encoding "ABC" fails. Composing the page must
            // still return a page that marks the object in red.
            EditorSettings.QRCodeSettings = new QRCodeEncoder { QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.NUMERIC };
            EditorSettings.QRCodeText = "ABC";
            FrmMain main = new FrmMain();
            Etichetta canvas = new Etichetta(main);
            canvas.addObject(new QRcodeObject(main, 213, 213) { Location = new Point(40, 40) });
            Bitmap pagina = (Bitmap)canvas.Componi(1).blocco;
            bool rosso = false;
            // Scans from 6 pixels inside the object's corner at (40, 40) and stops at the first
            // red pixel.
            for (int x = 46; x < 250 && !rosso; x++)
                for (int y = 46; y < 250 && !rosso; y++)
                    rosso = pagina.GetPixel(x, y).ToArgb() == Color.Red.ToArgb();
            Assert.True(rosso);
        }

        [Fact]
        public void UnaFormaDisegnataSullEtichettaSiSalvaESiRicostruisce()
        {
            FrmMain main = new FrmMain();
            Etichetta canvas = new Etichetta(main) { Size = new Size(600, 400) };
            EditorSettings.ForeColor = Color.DarkRed;
            EditorSettings.BackColor = Color.Khaki;
            EditorSettings.Filled = EditorSettings.Fillmode.SOLID;
            EditorSettings.ObjectType = EditorSettings.ObjectTypes.ELLIPSE;
            // Due clic: il secondo crea l'ellisse dal tracciato che l'anteprima ha disegnato.
            Mouse(canvas, "OnMouseClick", 50, 60);
            Mouse(canvas, "OnMouseMove", 250, 140, MouseButtons.None);
            // Drawing the canvas to a bitmap makes it paint, and painting draws the preview.
            canvas.DrawToBitmap(new Bitmap(600, 400), new Rectangle(0, 0, 600, 400));
            Mouse(canvas, "OnMouseClick", 250, 140);

            GraphicsObject forma = (GraphicsObject)Assert.Single(canvas.oggetti);
            Assert.Equal(new Size(213, 93), forma.Size);
            // The copy starts with no path, so matching path bounds show that setProperties
            // rebuilds the outline from the stored properties.
            GraphicsObject copia = new GraphicsObject(main, Point.Empty, null, 0, 0);
            copia.setProperties(forma.getProperties());
            Assert.Equal(EditorSettings.ObjectTypes.ELLIPSE, copia.tipo);
            Assert.Equal(Color.DarkRed, copia.colore);
            Assert.Equal(Color.Khaki, copia.sfondo);
            Assert.Equal(EditorSettings.Fillmode.SOLID, copia.filled);
            Assert.Equal(forma.Bounds, copia.Bounds);
            Assert.Equal(forma.path.GetBounds(), copia.path.GetBounds());
        }

        [Fact]
        public void UnOggettoBloccatoNonSiSposta()
        {
            FrmMain main = new FrmMain();
            Etichetta canvas = new Etichetta(main) { Size = new Size(600, 400) };
            BarcodeObject libero = new BarcodeObject(main, 150, 60) { Location = new Point(10, 10) };
            BarcodeObject bloccato = new BarcodeObject(main, 150, 60) { Location = new Point(10, 200), Locked = true };
            canvas.addObject(libero);
            canvas.addObject(bloccato);
            // Both objects are selected, so dragging one would normally move the other as well.
            canvas.selectAll();

            // Mouse coordinates are relative to the object. Dragging the locked object by (50, 20)
            // must move neither object.
            Mouse(bloccato, "OnMouseDown", 40, 30);
            Mouse(bloccato, "OnMouseMove", 90, 50);
            Mouse(bloccato, "OnMouseUp", 90, 50);
            Assert.Equal(new Point(10, 200), bloccato.Location);
            Assert.Equal(new Point(10, 10), libero.Location);

            // Trascinando l'altro oggetto selezionato, quello bloccato resta dov'è.
            Mouse(libero, "OnMouseDown", 40, 30);
            Mouse(libero, "OnMouseMove", 90, 50);
            Mouse(libero, "OnMouseUp", 90, 50);
            // The free object moves by the drag delta (90-40, 50-30) = (50, 20), from (10, 10) to
            // (60, 30).
            Assert.Equal(new Point(60, 30), libero.Location);
            Assert.Equal(new Point(10, 200), bloccato.Location);
        }
    }
}
