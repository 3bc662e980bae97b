/*
 * Tests that build the program's own forms, press their buttons with PerformClick and then check
 * the static EditorSettings or the objects on the current label. The constructor runs
 * DatabaseDiProva first, so the local database exists before any form reads it. A modal dialog is
 * answered by a callback handed to StampaTests.Rispondi before the action that opens it.
 * EditorSettings is shared by every test in the process, so the values set here stay set for later
 * tests.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Aldeza;
using Copernico;
using Xunit;

namespace Copernico.Tests
{
    /// <summary>
    /// A new project's languages, the Lingue dialog, the Italian culture, the field timer and the
    /// dialogs of the main window. Dialogs are answered from Application.Idle, inside their modal
    /// loop.
    /// </summary>
    public class AvvioLingueCampiTests
    {
        /// <summary>
        /// Prepara has an empty body: calling it forces DatabaseDiProva's static constructor to
        /// run, which creates the database in a temporary APPDATA.
        /// </summary>
        public AvvioLingueCampiTests() { DatabaseDiProva.Prepara(); }

        /// <summary>
        /// Controls.Find searches nested controls too, and the first match is taken; a name that
        /// matches nothing throws IndexOutOfRangeException, so a renamed control fails the test at
        /// the lookup.
        /// </summary>
        static T Trova<T>(Control frm, string nome) where T : Control
        {
            return (T)frm.Controls.Find(nome, true)[0];
        }

        [Fact]
        public void NuovoProgettoDaISimboliNellaLinguaDellInterfaccia()
        {
            // English and French are set first so that the assertions below show nuovoProgetto
            // replacing them with Italian.
            EditorSettings.SelectedLanguages = new[] { "Inglese", "Francese" };
            EditorSettings.LinguaPrimaria = "Inglese";
            FrmMain main = new FrmMain();
            // Registered before nuovoProgetto, so the format dialog it opens is accepted with
            // btOk.
            StampaTests.Rispondi<FrmFormatoEtichetta>(f => Trova<Button>(f, "btOk").PerformClick());
            Assert.True(main.nuovoProgetto());
            main.Show();

            Assert.Equal(new[] { "Italiano" }, EditorSettings.SelectedLanguages);
            Assert.Equal("Italiano", EditorSettings.LinguaPrimaria);
            EditorSettings.TipoSimbolo simbolo = new EditorSettings.TipoSimbolo();
            simbolo.descrizione = "Lavaggio 30";
            simbolo.tipo = EditorSettings.CategoriaSimbolo.lavaggio;
            EditorSettings.ArraySimboli = new[] { simbolo };
            // The symbol text is looked up in the primary language, which is now Italian, so the
            // description "Lavaggio 30" becomes its Italian wording.
            main.corrente.addTestoSimboli();
            TextObject testo = main.corrente.getTextList(EditorSettings.MultitextType.SIMBOL).Single();
            main.Dispose();
            Assert.Equal(new[] { "Lavare in lavatrice a 30 °C" }, testo.righe.Select(r => r.text));
        }

        [Fact]
        public void DeselezionaTutteESelezionaChiedonoAlmenoUnaLingua()
        {
            EditorSettings.SelectedLanguages = new[] { "Italiano" };
            FrmLingue frm = new FrmLingue();
            frm.Show();
            Trova<Button>(frm, "btNoTutte").PerformClick();
            ComboBox prima = Trova<ComboBox>(frm, "cboxPrimaLingua");
            // With every language deselected, the primary-language combo keeps only the "Default"
            // entry.
            Assert.Equal(new object[] { "Default" }, prima.Items.Cast<object>());

            int messaggi;
            try
            {
                // One message box is expected because no language is selected; the finally block
                // closes the form even if the click throws.
                messaggi = StampaTests.MessaggiChiusi(() => Trova<Button>(frm, "btSelezionaLingua").PerformClick());
            }
            finally
            {
                frm.Close();
            }
            Assert.Equal(1, messaggi);
            Assert.Equal(new[] { "Italiano" }, EditorSettings.SelectedLanguages);
        }

        [Fact]
        public void ApplicaDelleProprietaLeggeLaDataAllItaliana()
        {
            FrmProperties frm = new FrmProperties(null);
            frm.Show();
            Trova<Button>(frm, "button1").PerformClick();
            DateTime data = frm.Controls.Find("containerProprieta1", true)[0].Controls.OfType<PropertyLineDate>().Single().Value;
            frm.Close();
            // Only the date part is compared, so any time of day the control holds is ignored.
            Assert.Equal(new DateTime(1977, 10, 23), data.Date);
        }

        [Fact]
        public void IlGiroDeiCampiRidisegnaLOra()
        {
            FrmMain main = new FrmMain();
            main.Show();
            EditorSettings.fieldDataPop ora = new EditorSettings.fieldDataPop();
            ora.type = EditorSettings.VariableFieldType.TimeType;
            ora.useCurrentTime = true;
            FieldObject campo = new FieldObject(main, ora);
            campo.Bounds = new Rectangle(20, 20, 150, 40);
            main.corrente.addObject(campo);
            // Lets the first paint run before counting starts, so only repaints caused by
            // UpdateTextField are counted.
            Application.DoEvents();
            int disegni = 0;
            campo.Paint += (s, e) => disegni++;

            main.corrente.UpdateTextField();
            Application.DoEvents();
            main.Dispose();
            Assert.True(disegni > 0);
        }

        [Fact]
        public void LaRubricaChiusaVieneEliminata()
        {
            FrmMain main = new FrmMain();
            FrmRubrica rubrica = null;
            StampaTests.Rispondi<FrmRubrica>(f =>
            {
                rubrica = f;
                Trova<Button>(f, "btInputAnnulla").PerformClick();
            });
            ((ToolStripMenuItem)main.MainMenuStrip.Items["tsDati"]).DropDownItems["tsRubrica"].PerformClick();
            main.Dispose();

            Assert.NotNull(rubrica);
            Assert.True(rubrica.IsDisposed);
        }
    }
}
