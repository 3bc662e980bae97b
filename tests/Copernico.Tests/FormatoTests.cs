/*
 * Tests the Formato menu commands of a new FrmMain by clicking its private menu items, found
 * through reflection, and then checking the selected text or shape. Several tests also check the
 * object read back after the project is saved to a temp file and loaded into a second FrmMain. The
 * helpers add one selected TextObject or one rectangle GraphicsObject to main.corrente, and each
 * name is built from main.objectCounter. The commands write into static EditorSettings, so Dispose
 * puts font, alignments, pen width, line style and fill back to fixed values. The palette tests
 * call private Tavolozza handlers, and the uppercase test compares PNG renders.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Aldeza;
using Xunit;

namespace Copernico.Tests
{
    /// <summary>
    /// The Formato menu of FrmMain on the selected texts and shapes, and the palette's colour
    /// field. The values the commands leave in EditorSettings are put back after each test.
    /// </summary>
    public class FormatoTests : IDisposable
    {
        /// <summary>
        /// Private instance members, used both by Campo for fields and by the palette tests for
        /// private handler methods.
        /// </summary>
        const BindingFlags Privati = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>
        /// Looks the field up by its name, so a renamed field makes GetField return null and the
        /// GetValue call throws, failing the test.
        /// </summary>
        static T Campo<T>(object o, string nome) { return (T)o.GetType().GetField(nome, Privati).GetValue(o); }

        /// <summary>
        /// The item is found by its field name, and PerformClick runs its Click handlers just as a
        /// menu click would.
        /// </summary>
        static void Voce(FrmMain main, string nome) { Campo<ToolStripMenuItem>(main, nome).PerformClick(); }

        /// <summary>
        /// xUnit builds a new instance for each test and calls Dispose after it, so these resets
        /// run after every test. ObjectType is not among them, which is why Rettangolo restores it
        /// itself.
        /// </summary>
        public void Dispose()
        {
            EditorSettings.SelectedFont = EditorSettings.defautlFont;
            EditorSettings.HorizAling = EditorSettings.TextHorizontalAlignments.LEFT;
            EditorSettings.VertAlign = EditorSettings.TextVerticalAlignments.TOP;
            EditorSettings.PenWidth = 1;
            EditorSettings.linestyle = EditorSettings.linestyles.solid;
            EditorSettings.Filled = EditorSettings.Fillmode.NONE;
        }

        /// <summary>
        /// Adds a 300x80 text and selects it, because the Formato commands act on the selection.
        /// With objectCounter 7 the name is "TEXT007", because PadLeft fills it to three digits.
        /// </summary>
        static TextObject Testo(FrmMain main)
        {
            int n = main.objectCounter;
            TextObject t = new TextObject(main, "Riga uno") { Name = "TEXT" + n.ToString().PadLeft(3, '0'), Bounds = new Rectangle(20, 20, 300, 80) };
            main.corrente.addObject(t);
            t.setSelected(true);
            return t;
        }

        static GraphicsObject Rettangolo(FrmMain main)
        {
            GraphicsPath p = new GraphicsPath();
            p.AddRectangle(new Rectangle(0, 0, 80, 40));
            // ObjectType is SQUARE only while the constructor runs and goes back to NONE at once,
            // because Dispose does not reset this static setting.
            EditorSettings.ObjectType = EditorSettings.ObjectTypes.SQUARE;
            int n = main.objectCounter;
            GraphicsObject g = new GraphicsObject(main, Point.Empty, p, 0, 0) { Name = "SQUARE" + n.ToString().PadLeft(3, '0') };
            EditorSettings.ObjectType = EditorSettings.ObjectTypes.NONE;
            main.corrente.addObject(g);
            g.setSelected(true);
            return g;
        }

        /// <summary>
        /// Every call writes to the same temp file name and overwrites the previous file. The load
        /// must report success before the reopened form is returned.
        /// </summary>
        static FrmMain Riaperto(FrmMain main)
        {
            string file = Path.Combine(Path.GetTempPath(), "formato_test.cpn");
            main.salvaProgetto(file);
            FrmMain riaperto = new FrmMain();
            Assert.True(riaperto.doLoad(file, false, true));
            return riaperto;
        }

        [Fact]
        public void IlCarattereConfermatoVaAlTestoSelezionato()
        {
            FrmMain main = new FrmMain();
            TextObject t = Testo(main);
            EditorSettings.SelectedFont = new Font("DejaVu Serif", 20f);
            // The font dialog opens on SelectedFont; OK confirms it.
            EventHandler idle = null;
            // Runs on each idle event and does nothing until a visible form owned by main, the
            // font dialog, is open.
            idle = (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.Owner == main);
                if (f == null)
                    return;
                // Unsubscribes before clicking, so the handler acts once and later idle events do
                // not look for a dialog again.
                Application.Idle -= idle;
                f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
            };
            // Attached before the menu click, so it is already in place when the dialog's message
            // loop goes idle.
            Application.Idle += idle;

            Voce(main, "tsCarattere");

            Assert.Equal("DejaVu Serif", t.fontTesto.Name);
            Assert.Equal(20f, t.fontTesto.Size);
            // Applying the font also marks the project as unsaved.
            Assert.False(main.Saved);
        }

        [Fact]
        public void AllineamentoOrizzontaleAlCentroSiSalvaConIlTesto()
        {
            FrmMain main = new FrmMain();
            Testo(main);

            Voce(main, "tsAllineaCentro");

            // The command also writes the static HorizAling, which Dispose sets back to LEFT.
            Assert.Equal(EditorSettings.TextHorizontalAlignments.CENTER, EditorSettings.HorizAling);
            Assert.False(main.Saved);
            // Reading the value back from the reloaded project shows the alignment is stored on
            // the object and written to the file, not only in EditorSettings.
            TextObject letto = Riaperto(main).getList().OfType<TextObject>().Single();
            Assert.Equal(EditorSettings.TextHorizontalAlignments.CENTER, letto.HorizontalAlign);
        }

        [Fact]
        public void AllineamentoVerticaleInBassoEAnnullabile()
        {
            FrmMain main = new FrmMain();
            Testo(main);
            // Records the state before the command, so RestoreUndo returns to that state.
            main.corrente.AddUndo();

            Voce(main, "tsAllineaBasso");
            Assert.Equal(EditorSettings.TextVerticalAlignments.BOTTOM, main.getList().OfType<TextObject>().Single().VerticalAlign);

            // The list is read again through getList because the undo step may replace the
            // objects.
            main.corrente.RestoreUndo();
            Assert.Equal(EditorSettings.TextVerticalAlignments.TOP, main.getList().OfType<TextObject>().Single().VerticalAlign);
        }

        [Fact]
        public void InterlineaDoppiaSiSalvaConIlTesto()
        {
            FrmMain main = new FrmMain();
            Testo(main);

            Voce(main, "tsInterlineaDoppia");

            // Double spacing is stored as the factor 2 on the text.
            Assert.Equal(2d, Riaperto(main).getList().OfType<TextObject>().Single().interlinea);
        }

        [Fact]
        public void SpessoreTreSiSalvaConLaForma()
        {
            FrmMain main = new FrmMain();
            Rettangolo(main);

            Voce(main, "tsSpessore3");

            Assert.False(main.Saved);
            Assert.Equal(3, Riaperto(main).getList().OfType<GraphicsObject>().Single().penthicness);
        }

        [Fact]
        public void StileTratteggiatoSiSalvaConLaForma()
        {
            FrmMain main = new FrmMain();
            Rettangolo(main);

            Voce(main, "tsStileTratto");

            // The dashed style command stores linestyles.line on the shape.
            Assert.Equal(EditorSettings.linestyles.line, Riaperto(main).getList().OfType<GraphicsObject>().Single().style);
        }

        [Fact]
        public void RiempimentoPienoColoraLInternoDellaForma()
        {
            FrmMain main = new FrmMain();
            GraphicsObject g = Rettangolo(main);
            // The background colour is set on the shape before the fill command, which only
            // changes the fill mode.
            g.sfondo = Color.Khaki;

            Voce(main, "tsRiempimentoPieno");

            Assert.Equal(EditorSettings.Fillmode.SOLID, Riaperto(main).getList().OfType<GraphicsObject>().Single().filled);
            // Renders the original shape, not the reloaded one, and samples its centre pixel at
            // Width/2 and Height/2, which must show the background colour.
            Bitmap b = new Bitmap(g.Width, g.Height);
            g.DrawToBitmap(b, new Rectangle(0, 0, g.Width, g.Height));
            Assert.Equal(Color.Khaki.ToArgb(), b.GetPixel(g.Width / 2, g.Height / 2).ToArgb());
        }

        [Fact]
        public void UnColoreDellaTavolozzaRicoloraIlTestoSelezionato()
        {
            FrmMain main = new FrmMain();
            TextObject t = Testo(main);
            // Opens the palette; the second call at the end of the test closes it.
            main.toggleTavolozza();
            // Reaches the palette control through two private fields: frmTavolozza on the main
            // form, then tavolozza1 on the palette form.
            Tavolozza tavolozza = Campo<Tavolozza>(Campo<FrmTavolozza>(main, "frmTavolozza"), "tavolozza1");
            // The same event at (40, 100) goes first to the move handler and then to the click
            // handler, as a pointer does when it moves and then clicks.
            MouseEventArgs clic = new MouseEventArgs(MouseButtons.Left, 1, 40, 100, 0);

            tavolozza.GetType().GetMethod("Gradient_MouseMove", Privati).Invoke(tavolozza, new object[] { null, clic });
            tavolozza.GetType().GetMethod("Gradient_MouseClick", Privati).Invoke(tavolozza, new object[] { null, clic });

            Color c = t.colore;
            // Fails when R, G and B are all equal, that is, when the text ends up grey, black or
            // white instead of a gradient colour.
            Assert.True(c.R != c.G || c.G != c.B, "non un colore: " + c);
            Color letto = Riaperto(main).getList().OfType<TextObject>().Single().colore;
            // Compared through ToArgb because Color equality also compares names, and a colour
            // read from a file and one built from numbers may differ there.
            Assert.Equal(c.ToArgb(), letto.ToArgb());
            main.toggleTavolozza();
        }

        [Fact]
        public void UnSecondoColoreApertoPerModificaNonCambiaIlPrimo()
        {
            FrmMain main = new FrmMain();
            main.toggleTavolozza();
            Tavolozza tavolozza = Campo<Tavolozza>(Campo<FrmTavolozza>(main, "frmTavolozza"), "tavolozza1");
            Panel primo = Campo<Panel>(tavolozza, "panel1");
            // The two panels get two distinct colours, so any copy from the second panel into the
            // first shows up.
            Campo<Panel>(tavolozza, "panel2").BackColor = Color.FromArgb(255, 30, 60, 200);
            primo.BackColor = Color.FromArgb(255, 200, 40, 30);
            MouseEventArgs doppioClic = new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0);

            // Opens the first panel for editing and then the second; the first must keep its own
            // colour.
            tavolozza.GetType().GetMethod("panel1_MouseDoubleClick", Privati).Invoke(tavolozza, new object[] { null, doppioClic });
            tavolozza.GetType().GetMethod("panel2_MouseDoubleClick", Privati).Invoke(tavolozza, new object[] { null, doppioClic });

            Assert.Equal(Color.FromArgb(255, 200, 40, 30).ToArgb(), primo.BackColor.ToArgb());
            main.toggleTavolozza();
        }

        /// <summary>
        /// Uppercase rendering must match a text typed in capitals even when wrapping is off.
        /// </summary>
        [Fact]
        public void TuttoMaiuscoloValeAncheSenzaAndareACapo()
        {
            FrmMain main = new FrmMain();
            TextObject minuscolo = Testo(main);
            minuscolo.testo = "riga uno";
            minuscolo.tuttoMaiuscolo = true;
            minuscolo.WrapText = false;
            TextObject maiuscolo = Testo(main);
            maiuscolo.testo = "RIGA UNO";
            maiuscolo.tuttoMaiuscolo = false;
            maiuscolo.WrapText = false;
            // The base64 PNG strings are equal only if the two renders match pixel for pixel.
            Assert.Equal(Disegnato(maiuscolo), Disegnato(minuscolo));
        }

        /// <summary>
        /// Draws the text into a bitmap of its own size and returns it as base64 PNG, so
        /// Assert.Equal compares plain strings.
        /// </summary>
        static string Disegnato(TextObject t)
        {
            using (Bitmap b = new Bitmap(t.Width, t.Height))
            {
                // The Graphics is disposed before the bitmap is saved, so the drawing is finished
                // first.
                using (Graphics g = Graphics.FromImage(b))
                    t.DrawToGraphics(g, 0, 0);
                using (MemoryStream m = new MemoryStream())
                {
                    b.Save(m, System.Drawing.Imaging.ImageFormat.Png);
                    return Convert.ToBase64String(m.ToArray());
                }
            }
        }
    }
}
