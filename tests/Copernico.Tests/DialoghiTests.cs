/*
 * Tests for single dialogs: each builds the form, fills its controls, presses OK and checks what
 * the form returns or leaves in EditorSettings. Controls are found by name with Trova. The dialogs
 * cover date fields, prompt values, commesse, composition percentages, the address book and
 * barcode settings. Tests that touch the address book or compositions call
 * DatabaseDiProva.Prepara, or build a database of their own, before creating the form. Private
 * handlers that a key press would reach are called by reflection.
 */
using System;
using System.Data;
using Barcodes.Barcode;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Reflection;
using Aldeza;
using Copernico;
using Xunit;

namespace Copernico.Tests
{
    public class DialoghiTests
    {
        /// <summary>
        /// Searches nested controls and takes the first match; a name that matches nothing throws
        /// IndexOutOfRangeException.
        /// </summary>
        static T Trova<T>(Control frm, string nome) where T : Control
        {
            return (T)frm.Controls.Find(nome, true)[0];
        }

        [Fact]
        public void DataFissaConGiorniAggiuntiEQuellaCheIlCampoMostra()
        {
            FrmSceltaFieldDate frm = new FrmSceltaFieldDate(1);
            frm.Show();
            Trova<RadioButton>(frm, "rbDataSet").Checked = true;
            // January has 31 days, so 25 January plus the 10 days set below is 35 - 31 = 4
            // February.
            Trova<DateTimePicker>(frm, "dtDataFieldSet").Value = new DateTime(2024, 1, 25);
            Trova<CheckBox>(frm, "ckDataIncrement").Checked = true;
            // Typed, not spun: the digits reach Value only through the dialog (Mono).
            Trova<NumericUpDown>(frm, "numGG").Text = "10";
            Trova<Button>(frm, "btOkCampi").PerformClick();
            EditorSettings.fieldDataPop dati = frm.getDati();
            frm.Close();

            // Compared through ToShortDateString, so the check follows the current culture's date
            // format rather than a fixed one.
            Assert.Equal(new DateTime(2024, 2, 4).ToShortDateString(), new FieldObject(null, dati).testo);
        }

        [Fact]
        public void ValoriDigitatiNeiPromptArrivanoTipizzatiInResultDT()
        {
            DataTable dt = new DataTable();
            // Lotto is a string of at most 10 characters and Pezzi an int, so the test sees
            // whether typed text comes back converted to each column's type.
            dt.Columns.Add(new DataColumn("Lotto", typeof(string)) { MaxLength = 10 });
            dt.Columns.Add("Pezzi", typeof(int));
            FrmMultiPrompt frm = new FrmMultiPrompt(dt);
            frm.Show();
            Control[] caselle = frm.Controls.Find("tboxValore", true);
            caselle[0].Focus();
            // Each box is focused before its text is set, as a user would move between them.
            caselle[0].Text = "L'24";
            caselle[1].Focus();
            caselle[1].Text = "12";
            Trova<Button>(frm, "btOK").PerformClick();

            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.Equal("L'24", frm.ResultDT.Rows[0]["Lotto"]);
            // The boxed 12 must be an Int32 to compare equal, which shows the text "12" was
            // converted for the int column.
            Assert.Equal(12, frm.ResultDT.Rows[0]["Pezzi"]);
        }

        [Fact]
        public void OgniCommessaDigitataNellaGrigliaEUnaRigaDiResultDT()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("LOTTO", typeof(string));
            FrmPromptCommessa frm = new FrmPromptCommessa(dt);
            frm.Show();
            DataGridView griglia = Trova<DataGridView>(frm, "dgvCommesse");
            griglia.CurrentCell = griglia[0, 0];
            // BeginEdit(true) puts the first cell into edit mode, so the text set on
            // EditingControl becomes the cell's value.
            griglia.BeginEdit(true);
            griglia.EditingControl.Text = "L24";
            Trova<CheckBox>(frm, "ckSeparatore").Checked = false;
            Trova<Button>(frm, "btOK").PerformClick();
            frm.Close();

            // One typed value gives exactly one row, and unchecking ckSeparatore gives sep false.
            Assert.Equal(new object[] { "L24" }, frm.ResultDT.Rows[0].ItemArray);
            Assert.Equal(1, frm.ResultDT.Rows.Count);
            Assert.False(frm.sep);
        }

        [Fact]
        public void UnaPercentualeCancellataEConfermataConInvioValeZero()
        {
            // The composition form needs the local database, which Prepara creates if it does not
            // exist yet.
            DatabaseDiProva.Prepara();
            using (FrmComposizioni frm = new FrmComposizioni(new FrmMain()))
            {
                frm.Show();
                // The first TextElement in the selected tab's first control is the material whose
                // percentage is cleared.
                TextElement materiale = Trova<TabControl>(frm, "AreeSimboli").SelectedTab.Controls[0].Controls.OfType<TextElement>().First();
                TextBox percento = (TextBox)materiale.Controls.Find("numericPercento", true)[0];
                percento.Text = "";
                // The private KeyDown handler is called directly with Return, as pressing Enter in
                // the box would do.
                typeof(TextElement).GetMethod("numericPercento_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(materiale, new object[] { percento, new KeyEventArgs(Keys.Return) });
                Assert.Equal(0, materiale.percentuale);
            }
        }

        [Fact]
        public void SenzaIndirizziSceltiLaRubricaNascondeModificaEElimina()
        {
            DatabaseDiProva.Prepara();
            DBManager manager = new DBManager();
            System.Data.SqlServerCe.SqlCeConnection con = manager.openConnection();
            // At least one address must exist so that index 0 can be selected below.
            manager.runInsert(con, "INSERT INTO rubrica (rubrica_indirizzo) VALUES(" + SQLUtility.validateSQLString("Rossi Spa, Via Larga 2") + ")");
            manager.closeConnection(con);

            using (FrmRubrica frm = new FrmRubrica())
            {
                frm.Show();
                ListBox indirizzi = Trova<ListBox>(frm, "lb_addresses");
                // Selecting an address shows the modify button; clearing the selection must hide
                // both modify and delete.
                indirizzi.SelectedIndex = 0;
                Assert.True(Trova<Button>(frm, "bt_rubrica_modifica").Visible);
                indirizzi.ClearSelected();
                Assert.False(Trova<Button>(frm, "bt_rubrica_modifica").Visible);
                Assert.False(Trova<Button>(frm, "bt_elimina").Visible);
            }
        }

        [Fact]
        public void IndirizzoSceltoDallaRubricaDiventaIlTestoDellOggetto()
        {
            // A database of its own: other tests point APPDATA and dbName elsewhere.
            Environment.SetEnvironmentVariable("APPDATA", Path.Combine(Path.GetTempPath(), "copernico-" + Guid.NewGuid().ToString("N")));
            // The static database created by DatabaseDiProva is not used here; this builds a fresh
            // one under the new APPDATA.
            FrmStart.inizializzaDatabase();
            DBManager manager = new DBManager();
            System.Data.SqlServerCe.SqlCeConnection con = manager.openConnection();
            manager.runInsert(con, "INSERT INTO rubrica (rubrica_indirizzo) VALUES(" + SQLUtility.validateSQLString("Bianchi Srl\nVia Po' 7, Torino") + ")");
            manager.closeConnection(con);

            FrmInputRubrica frm = new FrmInputRubrica();
            frm.Show();
            // The filter contains an apostrophe and must still match the one inserted address,
            // which is then picked at index 0.
            Trova<TextBox>(frm, "tb_filtro").Text = "Po'";
            Trova<ListBox>(frm, "lb_addresses").SelectedIndex = 0;
            Trova<Button>(frm, "btInputOK").PerformClick();

            Assert.Equal(DialogResult.OK, frm.DialogResult);
            // The newline and the apostrophe both come back unchanged in the object's text.
            Assert.Equal("Bianchi Srl\nVia Po' 7, Torino", frm.testo);
        }

        [Fact]
        public void CodiceATestoDiUnAltroOggettoImpostaIlProssimoBarcode()
        {
            Etichetta etichetta = new Etichetta(null);
            TextObject testo = new TextObject(null, "ABC");
            // Named with "@" so it appears as a source in cboxSorgenteBc.
            testo.Name = "@TEXT001";
            etichetta.oggetti.Add(testo);
            FrmBarcodeSettings frm = new FrmBarcodeSettings(etichetta);
            frm.Show();
            Trova<ComboBox>(frm, "cboxTipoBc").SelectedItem = "Code39";
            Trova<TextBox>(frm, "tboxTestoBc").Text = "ABC-1";
            Trova<ComboBox>(frm, "cboxSorgenteBc").SelectedItem = "@TEXT001";
            Trova<Button>(frm, "btOKBc").PerformClick();

            Assert.Equal(DialogResult.OK, frm.DialogResult);
            // The dialog stores its choice in the static EditorSettings, where the next new
            // barcode reads its type and text.
            Assert.Equal(BarcodeTypes.Code39, EditorSettings.getNewBarcodeSettings().BarType);
            Assert.Equal("ABC-1", EditorSettings.getNewBarcodeSettings().BarText);
            Assert.Equal("@TEXT001", EditorSettings.barcodeSourceObject);
        }
    }
}
