/*
 * Checks that a text measures the same on screen as in the print block, that composition and
 * production texts stack inside the label without overlapping, that adding other texts again
 * leaves one object, and that two dialogs stay within their MaximumSize. Formato sets a one-label
 * sheet 10 mm wider than the label, at 200 dpi and a given zoom. Inchiostro gives the bounds of
 * the dark pixels of a bitmap. xUnit disposes each test's instance, so Dispose restores the zoom
 * and the A4 sheet after every test.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Aldeza;
using Xunit;

namespace Copernico.Tests
{
    /// <summary>
    /// Texts as the label places and prints them, and dialogs scaled with their font under Mono.
    /// </summary>
    public class TestiStampaTests : System.IDisposable
    {
        // The other tests compose on the default sheet at the default zoom.
        public void Dispose()
        {
            // 210 × 297 mm, the A4 sheet.
            EditorSettings.ZoomFactor = 100;
            EditorSettings.totalWidth = EditorSettings.ProjectWidth = 210;
            EditorSettings.totalHeight = EditorSettings.ProjectHeight = 297;
        }

        /// <summary>Bounds of the dark pixels of a drawing.</summary>
        internal static Rectangle Inchiostro(Bitmap b)
        {
            // Starts with an empty box: with no dark pixels the result has a negative width and
            // height.
            int x0 = b.Width, y0 = b.Height, x1 = -1, y1 = -1;
            for (int y = 0; y < b.Height; y++)
                for (int x = 0; x < b.Width; x++)
                    if (b.GetPixel(x, y).A > 128 && b.GetPixel(x, y).R < 128)
                    {
                        x0 = System.Math.Min(x0, x); y0 = System.Math.Min(y0, y);
                        x1 = System.Math.Max(x1, x); y1 = System.Math.Max(y1, y);
                    }
            // The +1 makes the right and bottom edges exclusive, so a single dark pixel gives a 1
            // × 1 rectangle.
            return Rectangle.FromLTRB(x0, y0, x1 + 1, y1 + 1);
        }

        static void Formato(double larghezza, double altezza, int zoom)
        {
            EditorSettings.MetricScale = EditorSettings.unities.MM;
            EditorSettings.Resolution = 200;
            // A 200 mm label gives a 210 mm sheet.
            EditorSettings.totalWidth = larghezza + 10;
            EditorSettings.totalHeight = altezza;
            EditorSettings.ProjectWidth = larghezza;
            EditorSettings.ProjectHeight = altezza;
            EditorSettings.HorizontalDivision = 1;
            EditorSettings.VerticalDivision = 1;
            EditorSettings.ZoomFactor = zoom;
        }

        [Fact]
        public void IlTestoStampatoHaLaMisuraCheHaSullEtichettaAZoom100()
        {
            Formato(50, 30, 100);
            FrmMain main = new FrmMain();
            TextObject t = new TextObject(main, "Prodotto in Italia") { colore = Color.Black, Location = new Point(20, 20), Size = new Size(300, 60) };
            main.corrente.addObject(t);

            // Its paint on the screen, as the canvas asks for it.
            Bitmap schermo = new Bitmap(t.Width, t.Height);
            using (Graphics g = Graphics.FromImage(schermo))
                typeof(Control).GetMethod("OnPaint", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(t, new object[] { new PaintEventArgs(g, t.ClientRectangle) });
            Rectangle aVideo = Inchiostro(schermo);
            // The block that printing composes, drawn at the label's resolution.
            Rectangle stampato = Inchiostro((Bitmap)main.corrente.Componi(1).blocco);

            // Guards against two near-empty drawings passing as equal.
            Assert.True(aVideo.Width > 50);
            // A tolerance of 2 px on each side.
            Assert.InRange(stampato.Width, aVideo.Width - 2, aVideo.Width + 2);
            Assert.InRange(stampato.Height, aVideo.Height - 2, aVideo.Height + 2);
        }

        [Theory]
        [InlineData(100)]
        [InlineData(50)]
        public void ComposizioniEProduzioneStannoUnaSottoLAltraDentroLEtichetta(int zoom)
        {
            DatabaseDiProva.Prepara();
            // The default format: an A4 sheet with 5 mm margins, so the label is 200 mm wide.
            Formato(200, 297, zoom);
            EditorSettings.SelectedLanguages = new[] { "Italiano" };
            EditorSettings.LinguaPrimaria = "Italiano";
            FrmMain main = new FrmMain();
            // Applies the zoom to the label.
            main.corrente.doZoom();
            // What FrmComposizioni hands on for 80 % cotone, 20 % elastan and "Prodotto in Italia".
            EditorSettings.ArrayComposizioni = new List<EditorSettings.TipoComposizione[]> { new[] {
                new EditorSettings.TipoComposizione { descrizione = "Cotone", testo = "Cotone", percentuale = 80, accorpa = true, gruppo = "GENERALE" },
                new EditorSettings.TipoComposizione { descrizione = "Elastan", testo = "Elastan", percentuale = 20, accorpa = true, gruppo = "GENERALE" } } };
            EditorSettings.ArrayTesti = new[] { new EditorSettings.TipoTesto { descrizione = "Prodotto in Italia", testo = "Prodotto in Italia", tipo = EditorSettings.MultitextType.PRODUCTION } };
            // Removes the earlier composition objects before adding the new ones.
            main.removeComposizioni();
            main.addComposizioni();
            main.addTesti();

            TextObject[] testi = main.getList().OfType<TextObject>().ToArray();
            // Sorted by Top, so the texts must appear in this order from top to bottom; ToUpper
            // makes the comparison ignore case.
            Assert.Equal(new[] { "80 %  COTONE", "20 %  ELASTAN", "PRODOTTO IN ITALIA" },
                testi.OrderBy(t => t.Top).Select(t => t.righe[0].text.ToUpper()));
            foreach (TextObject t in testi)
            {
                // Each text lies within the label and overlaps no other.
                Assert.True(main.corrente.ClientRectangle.Contains(t.Bounds), t.righe[0].text + " " + t.Bounds);
                Assert.DoesNotContain(testi, altro => altro != t && altro.Bounds.IntersectsWith(t.Bounds));
            }
        }

        [Fact]
        public void GliAltriTestiAggiuntiDiNuovoSiAggiornanoSenzaDoppioni()
        {
            DatabaseDiProva.Prepara();
            Formato(200, 297, 100);
            EditorSettings.SelectedLanguages = new[] { "Italiano", "Inglese" };
            EditorSettings.LinguaPrimaria = "Italiano";
            FrmMain main = new FrmMain();
            // The first text has no translation in the chosen languages: it gets no object.
            EditorSettings.ArrayTesti = new[] {
                new EditorSettings.TipoTesto { descrizione = "Lavare a vapore", testo = "Lavare a vapore", tipo = EditorSettings.MultitextType.OTHER },
                new EditorSettings.TipoTesto { descrizione = "Lavare separatamente", testo = "Lavare separatamente", tipo = EditorSettings.MultitextType.OTHER } };
            main.addTesti();
            // A second call updates the existing object, as the Single below requires.
            main.addTesti();

            TextObject altro = Assert.Single(main.getList().OfType<TextObject>());
            // One line per selected language, primary language first.
            Assert.Equal(new[] { "Lavare separatamente", "Wash separately" }, altro.righe.Select(r => r.text));
        }

        [Fact]
        public void IDialoghiConUnaMisuraMassimaTengonoDentroTuttiIControlli()
        {
            // FrmProperties is built with null.
            foreach (Form f in new Form[] { new FrmSelectSource(), new FrmProperties(null) })
            {
                f.Show();
                // Lets layout and the window manager act before the sizes are read.
                Application.DoEvents();
                // A window manager cuts the window back to its MaximumSize.
                Assert.True(f.Width <= f.MaximumSize.Width && f.Height <= f.MaximumSize.Height, f.Name + " " + f.Size + " oltre " + f.MaximumSize);
                // Only the form's direct child controls are checked.
                foreach (Control c in f.Controls)
                    Assert.True(f.ClientRectangle.Contains(c.Bounds), f.Name + "." + c.Name + " " + c.Bounds + " fuori da " + f.ClientSize);
                f.Close();
            }
        }
    }
}
