/*
 * Simulates an in-place edit: invokes OnMouseDoubleClick on the object, writes into the inner
 * textBox1 of the single AdvancedTextBox on the object's grandparent, and invokes OnLeave to
 * commit the edit. The test sets an undo baseline and Saved = true first. It then checks that an
 * empty edit and an unchanged edit leave both alone, that real edits clear Saved, and that each
 * RestoreUndo steps back one edit.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Aldeza;
using Xunit;

namespace Copernico.Tests
{
    /// <summary>
    /// Il testo di un testo o di una forma cambiato sul posto (doppio clic, AdvancedTextBox) segna
    /// il progetto da salvare ed è un passo di Annulla; una modifica vuota o uguale no.
    /// </summary>
    public class ModificaSulPostoTests
    {
        const BindingFlags Privati = BindingFlags.Instance | BindingFlags.NonPublic;

        static void Modifica(BaseObject o, string testo)
        {
            typeof(Control).GetMethod("OnMouseDoubleClick", Privati)
                .Invoke(o, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 10, 10, 0) });
            // Single fails if no editor was opened or if an earlier one is still there.
            AdvancedTextBox editor = o.Parent.Parent.Controls.OfType<AdvancedTextBox>().Single();
            editor.Controls.Find("textBox1", true)[0].Text = testo;
            typeof(Control).GetMethod("OnLeave", Privati).Invoke(editor, new object[] { System.EventArgs.Empty });
        }

        [Fact]
        public void TestoEFormaCambiatiSegnanoIlProgettoEsiAnnullano()
        {
            FrmMain main = new FrmMain();
            TextObject t = new TextObject(main, "Prima", null) { Name = "TEXT001", Bounds = new Rectangle(10, 10, 150, 40) };
            main.corrente.addObject(t);
            GraphicsPath p = new GraphicsPath();
            p.AddRectangle(new Rectangle(0, 0, 80, 40));
            EditorSettings.ObjectType = EditorSettings.ObjectTypes.SQUARE;
            GraphicsObject g = new GraphicsObject(main, new Point(200, 10), p, 0, 0) { Name = "SQUARE002", testo = "Forma" };
            EditorSettings.ObjectType = EditorSettings.ObjectTypes.NONE;
            main.corrente.addObject(g);
            // The starting list is the undo baseline, so the steps below are only the edits.
            main.corrente.undoZero = main.corrente.getListCopy();
            main.Saved = true;

            // An empty text and then the same text must change neither the text nor Saved.
            Modifica(t, "");
            Modifica(t, "Prima");
            Assert.True(main.Saved);
            Assert.Equal("Prima", t.testo);

            Modifica(t, "Dopo");
            Modifica(g, "Nuova");
            Assert.False(main.Saved);
            Assert.Equal("Dopo", t.testo);

            // The first undo reverts only the shape edit and the second reverts the text edit, so
            // each edit is its own step.
            main.corrente.RestoreUndo();
            Assert.Equal("Forma", main.getList().OfType<GraphicsObject>().Single().testo);
            Assert.Equal("Dopo", main.getList().OfType<TextObject>().Single().testo);
            main.corrente.RestoreUndo();
            Assert.Equal("Prima", main.getList().OfType<TextObject>().Single().testo);
        }
    }
}
