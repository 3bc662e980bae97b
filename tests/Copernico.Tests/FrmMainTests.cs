/*
 * Tests FrmMain without showing it: builds objects, calls its save, load, copy, paste, delete and
 * undo methods, and checks the object list, names, the counter and the Saved flag. testo adds a
 * text and records an undo step right after it, so RestoreUndo returns to the state just before
 * the last change.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The program keeps its state in the static EditorSettings (a load rewrites it): test classes
// run one at a time so they do not overwrite each other's settings.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Copernico.Tests
{
    /// <summary>Main window jobs: save and reopen, copy and paste, delete and undo.</summary>
    public class FrmMainTests
    {
        /// <summary>
        /// objectCounter padded to three digits after the prefix: a counter of 12 with "TEXT" gives
        /// "TEXT012". With an empty prefix it is just the counter, which is used to compare
        /// counters across a reload.
        /// </summary>
        static string nome(FrmMain main, string tipo)
        {
            int n = main.objectCounter;
            return tipo + n.ToString().PadLeft(3, '0');
        }

        static TextObject testo(FrmMain main, string t)
        {
            TextObject o = new TextObject(main, t, null);
            o.Name = nome(main, "TEXT");
            o.Bounds = new Rectangle(20, 20, 150, 40);
            main.corrente.addObject(o);
            main.corrente.AddUndo();
            return o;
        }

        [Fact]
        public void ProgettoSalvatoERiapertoHaGliStessiOggetti()
        {
            FrmMain main = new FrmMain();
            testo(main, "Ciao");
            BarcodeObject b = new BarcodeObject(main, 149, 60);
            b.Name = nome(main, "BARCODE");
            main.corrente.addObject(b);
            GraphicsPath p = new GraphicsPath();
            p.AddRectangle(new Rectangle(0, 0, 80, 40));
            // ObjectType is static, so it is set to SQUARE only while the GraphicsObject is built
            // and then set back to NONE for the later steps and tests.
            EditorSettings.ObjectType = EditorSettings.ObjectTypes.SQUARE;
            GraphicsObject g = new GraphicsObject(main, new Point(100, 100), p, 0, 0);
            EditorSettings.ObjectType = EditorSettings.ObjectTypes.NONE;
            g.Name = nome(main, "SQUARE");
            main.corrente.addObject(g);
            string file = Path.Combine(Path.GetTempPath(), "frmmain_test.cpn");

            main.salvaProgetto(file);
            FrmMain riaperto = new FrmMain();
            Assert.True(riaperto.doLoad(file, false, true));

            // Type and name pairs are sorted, so the load order of the objects does not matter.
            var attesi = main.getList().Select(o => o.GetType().Name + ":" + o.Name).OrderBy(s => s);
            var letti = riaperto.getList().Select(o => o.GetType().Name + ":" + o.Name).OrderBy(s => s);
            Assert.Equal(attesi, letti);
            Assert.Equal("Ciao", riaperto.getList().OfType<TextObject>().Single().testo);
            // The reloaded window continues the same object count, so new names do not clash with
            // loaded ones.
            Assert.Equal(nome(main, ""), nome(riaperto, ""));
            Assert.True(riaperto.Saved);
        }

        [Fact]
        public void CopiaEIncollaAggiungonoUnaCopiaConNuovoNome()
        {
            FrmMain main = new FrmMain();
            TextObject t = testo(main, "Copiami");
            t.setSelected(true);

            main.Copy();
            main.Paste();

            // The paste adds a copy with a new name and the same text.
            Assert.Equal(2, main.getList().Count);
            TextObject copia = main.getList().OfType<TextObject>().Single(o => o != t);
            Assert.NotEqual(t.Name, copia.Name);
            Assert.Equal("Copiami", copia.testo);
        }

        [Fact]
        public void EliminaTogliLOggettoEAnnullaLoRipristina()
        {
            FrmMain main = new FrmMain();
            TextObject t = testo(main, "Via");
            t.setSelected(true);

            main.DeleteObjects();
            Assert.Empty(main.getList());
            Assert.Empty(main.corrente.Controls);
            Assert.False(main.Saved);

            main.corrente.RestoreUndo();
            Assert.Equal(t.Name, main.getList().Single().Name);
            // The restored object must be back on the current face, not only in the list.
            Assert.Same(main.corrente, main.getList().Single().Parent);

            // A code whose source is a prompt text, named with its "@", keeps it when another
            // object is deleted.
            TextObject prompt = testo(main, "Prompt");
            string sorgente = prompt.Name;
            prompt.Name = "@" + sorgente;
            BarcodeObject codice = new BarcodeObject(main, 149, 60) { Name = nome(main, "BARCODE"), sourceObject = sorgente };
            main.corrente.addObject(codice);
            TextObject altro = testo(main, "Altro");
            // This clears every selection except altro, so only altro is deleted.
            main.corrente.DeselectAllObject(altro);
            altro.setSelected(true);
            main.DeleteObjects();
            Assert.Equal(sorgente, codice.sourceObject);

            // Each face keeps its own history: an edit on the back does not change what Annulla
            // restores on the front.
            string[] prima = main.getList().Select(o => o.Name).OrderBy(n => n).ToArray();
            testo(main, "Ultimo");
            // The face selector is private and is read by reflection; index 1 is the back, 0 the
            // front.
            ToolStripComboBox facciata = (ToolStripComboBox)typeof(FrmMain).GetField("cboxFacciata", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
            facciata.SelectedIndex = 1;
            testo(main, "Retro");
            facciata.SelectedIndex = 0;
            // This undo on the front removes only "Ultimo", which gives the names listed in prima.
            main.corrente.RestoreUndo();
            Assert.Equal(prima, main.getList().Select(o => o.Name).OrderBy(n => n));
        }

        [Fact]
        public void UnFileIlleggibileNonSiApre()
        {
            FrmMain main = new FrmMain();
            string file = Path.Combine(Path.GetTempPath(), "frmmain_rotto.cpn");
            File.WriteAllText(file, "non un progetto");
            // A file that is not a project makes doLoad return false instead of throwing.
            Assert.False(main.doLoad(file, true, true));
        }
    }
}
