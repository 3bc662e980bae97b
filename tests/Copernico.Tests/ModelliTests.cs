/*
 * For each template category from 1 to 3, opens FrmLoadTemplate for a new FrmMain and checks that
 * its list shows exactly one expected template. It then selects and loads that template and
 * compares the sorted type names of the objects it places. The constructor prepares the test
 * database before each test.
 */
using System.Linq;
using System.Windows.Forms;
using Aldeza;
using Xunit;

namespace Copernico.Tests
{
    /// <summary>I modelli che accompagnano il programma, installati all'avvio in APPDATA.</summary>
    public class ModelliTests
    {
        public ModelliTests() { DatabaseDiProva.Prepara(); }

        [Fact]
        public void OgniCategoriaElencaIlSuoModelloCheSiCarica()
        {
            // Entry tipo-1 belongs to category tipo. The object type names are listed in
            // alphabetical order to match the OrderBy on the loaded objects.
            var attesi = new[]
            {
                new { nome = "Etichetta archivio", oggetti = "FieldObject,TextObject" },
                new { nome = "Etichetta di manutenzione", oggetti = "SimbolObject,SimbolObject,TextObject,TextObject,TextObject" },
                new { nome = "Etichetta spedizione", oggetti = "BarcodeObject,TextObject" },
            };
            for (int tipo = 1; tipo <= 3; tipo++)
            {
                FrmMain main = new FrmMain();
                FrmLoadTemplate frm = new FrmLoadTemplate(main, false, tipo);
                frm.Show();
                MyListBoxTemplates lista = (MyListBoxTemplates)frm.Controls.Find("lbtemplate", true)[0];
                // The list must hold exactly the one name, with no extra entries.
                Assert.Equal(new[] { attesi[tipo - 1].nome }, lista.Items.Cast<string>());

                lista.SetSelected(0, true);
                ((Button)frm.Controls.Find("buttonLoadTemplate", true)[0]).PerformClick();

                Assert.Equal(attesi[tipo - 1].oggetti, string.Join(",", main.getList().Select(o => o.GetType().Name).OrderBy(s => s)));
            }
        }
    }
}
