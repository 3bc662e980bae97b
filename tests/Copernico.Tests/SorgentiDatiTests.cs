/*
 * Drives the data-source dialogs as a user would, by reaching their private controls and event
 * handlers through reflection. Passo1 writes a temporary text file in a given code page, fills
 * FrmDBText with it and presses Avanti. The tests then read the result from EditorSettings.TxtSet,
 * from the FrmDBTextDefinition that Avanti leaves open, or from FrmImportDataStep2, whose worker
 * handlers they invoke directly on the test thread. The import tests reset the database with
 * DatabaseDiProva.Prepara first. The ODBC test needs a MariaDB driver and a local server. State
 * moves between steps through EditorSettings and Application.OpenForms, so the order of the calls
 * matters.
 */
using System;
using System.ComponentModel;
using System.Data.Odbc;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Copernico;
using Xunit;

namespace Copernico.Tests
{
    /// <summary>Data sources (text file, ODBC) and the import of addresses into the address book.</summary>
    public class SorgentiDatiTests
    {
        /// <summary>
        /// Private instance members only. A renamed field or handler makes GetField or GetMethod
        /// return null, and the call on it then fails the test with an exception.
        /// </summary>
        const BindingFlags Privati = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>
        /// The cast throws if the field holds something other than T.
        /// </summary>
        static T Campo<T>(object form, string nome) { return (T)form.GetType().GetField(nome, Privati).GetValue(form); }

        /// <summary>
        /// Invokes the handler as a click would, with a null sender and EventArgs.Empty.
        /// </summary>
        static void Clic(object form, string gestore) { form.GetType().GetMethod(gestore, Privati).Invoke(form, new object[] { null, EventArgs.Empty }); }

        /// <summary>FrmDBText as the user fills it: file (read as the file button does), code page, ';'
        /// or, with breaks, fixed width, and a header row; then Avanti.</summary>
        static FrmDBText Passo1(FrmDBText passo1, string contenuto, int codePage, params int[] interruzioni)
        {
            // A new GUID name in the temp folder, so repeated runs never read one another's file.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            // The bytes follow the given code page, so the dialog reads the text back only if the
            // matching code page is selected below; 1252, for example, writes "à" as one byte.
            File.WriteAllBytes(file, Encoding.GetEncoding(codePage).GetBytes(contenuto));
            Campo<TextBox>(passo1, "tboxFilename").Text = file;
            ComboBox codifiche = Campo<ComboBox>(passo1, "cboxCodifiche");
            // FindString matches by prefix, so the first entry starting with the number (for
            // example "1252") is selected; with no match it returns -1, which clears the
            // selection.
            codifiche.SelectedIndex = codifiche.FindString(codePage.ToString());
            // Loads the file into the preview with the selected code page; the fixed-width switch
            // and the breaks are set only after this.
            passo1.GetType().GetMethod("updatePreview", Privati).Invoke(passo1, new object[] { true });
            // With no breaks the file stays ';'-separated.
            Campo<CheckBox>(passo1, "ckFixSpaced").Checked = interruzioni.Length > 0;
            // Each break is a character column; the import test passes 12 and 27.
            foreach (int colonna in interruzioni)
                passo1.checkInterval(colonna);
            // The same dialog is returned, so the caller can check its DialogResult.
            Clic(passo1, "btNext_Click");
            return passo1;
        }

        /// <summary>
        /// A ';' file with a header gives named columns; typing Quantità as Integer lets the filter
        /// "&gt; 5" compare numbers.
        /// </summary>
        [Fact]
        public void FileDiTestoDaColonneTipizzateEFiltro()
        {
            // Windows-1252, the dialog's default code page: "à" must survive under Mono too.
            Passo1(new FrmDBText(), "Codice;Descrizione;Quantità\nA1;Maglia;3\nA2;Gonna;12\n", 1252);
            // The header row names the columns, in file order.
            Assert.Equal(new[] { "Codice", "Descrizione", "Quantità" }, EditorSettings.TxtSet.Columns.Select(c => c.ColumnName));

            // Last takes the most recently opened definition form, because earlier tests may leave
            // others open.
            FrmDBTextDefinition definizione = Application.OpenForms.OfType<FrmDBTextDefinition>().Last();
            // Row 2 is Quantità; the type reaches TxtSet only after enableFilter, as the next
            // assert checks.
            Campo<DataGridView>(definizione, "dgColonne").Rows[2].Cells["FieldType"].Value = "Integer";
            definizione.enableFilter();
            Assert.Equal(EditorSettings.TxtStringType.Integer, EditorSettings.TxtSet.Columns[2].Tipo);

            // Adds one filter row; its cells take the column label with its type in parentheses,
            // the operator and the value.
            Clic(definizione, "btAdd_Click");
            DataGridViewRow filtro = Campo<DataGridView>(definizione, "dgFiltri").Rows[0];
            filtro.Cells[0].Value = "Quantità (Integer)";
            filtro.Cells[1].Value = " > ";
            filtro.Cells[2].Value = "5";
            // A1 has 3 and A2 has 12, so with "> 5" only the A2 row remains.
            var righe = definizione.getFilteredRows();
            Assert.Equal("A2", Assert.Single(righe)[0][1]);
            // Closed so that a later Last() over Application.OpenForms does not find it.
            definizione.Close();
        }

        /// <summary>
        /// Two files, one ';'-separated and one fixed-width, are each imported into the freshly
        /// prepared address book.
        /// </summary>
        [Fact]
        public void ImportazioneDaFileDiTestoAggiungeGliIndirizziInRubrica()
        {
            DatabaseDiProva.Prepara();
            // Code page 65001 is UTF-8.
            FrmDBText passo1 = Passo1(new FrmDBText(true), "Nome;Via;Citta\nMario Rossi;Via Roma 1;Milano\nAnna Bianchi;Corso Italia 5;Torino\n", 65001);
            Assert.Equal(DialogResult.OK, passo1.DialogResult);
            FrmImportDataStep2 passo2 = new FrmImportDataStep2();
            // A default actionInfo is the DoWork argument. It is created by reflection because the
            // type is a private nested type.
            object avvio = Activator.CreateInstance(typeof(FrmImportDataStep2).GetNestedType("actionInfo", BindingFlags.NonPublic));
            // The handler runs synchronously on the test thread, not on a BackgroundWorker, so the
            // rows are written before the next file is set up.
            typeof(FrmImportDataStep2).GetMethod("backgroundWorkerMain_DoWork", Privati).Invoke(passo2, new object[] { null, new DoWorkEventArgs(avvio) });
            // A fixed-width file: its fields are cut at the breaks set on the columns.
            Passo1(new FrmDBText(true), string.Format("{0,-12}{1,-15}{2}\n{3,-12}{4,-15}{5}\n", "Nome", "Via", "Citta", "Luca Verdi", "Via Po 3", "Asti"), 65001, 12, 27);
            // The padding above puts "Nome" in 12 characters and "Via" in 15, so the breaks at 12
            // and 27 cut each line into three fields. A new FrmImportDataStep2 is built after this
            // Passo1, so it reads the second file's settings.
            typeof(FrmImportDataStep2).GetMethod("backgroundWorkerMain_DoWork", Privati).Invoke(new FrmImportDataStep2(), new object[] { null, new DoWorkEventArgs(avvio) });

            // A new address book form lists what the imports wrote to the database.
            ListBox indirizzi = Campo<ListBox>(new FrmRubrica(), "lb_addresses");
            // GetItemText gives each item's displayed text.
            var elenco = indirizzi.Items.Cast<object>().Select(indirizzi.GetItemText).ToList();
            // Each listed field is followed by one space, trailing space included.
            Assert.Contains("Mario Rossi Via Roma 1 Milano ", elenco);
            Assert.Contains("Anna Bianchi Corso Italia 5 Torino ", elenco);
            Assert.Contains("Luca Verdi Via Po 3 Asti ", elenco);
        }

        /// <summary>
        /// With no column ticked, the import shows one message and Importa stays enabled.
        /// </summary>
        [Fact]
        public void ImportazioneSenzaColonneScelteLasciaImportaDisponibile()
        {
            DatabaseDiProva.Prepara();
            Passo1(new FrmDBText(true), "Nome;Via\nMario Rossi;Via Roma 1\n", 65001);
            FrmImportDataStep2 passo2 = new FrmImportDataStep2();
            // Clears ck_add in every row of dgColonne.
            foreach (DataGridViewRow colonna in Campo<DataGridView>(passo2, "dgColonne").Rows)
                colonna.Cells["ck_add"].Value = false;
            object avvio = Activator.CreateInstance(typeof(FrmImportDataStep2).GetNestedType("actionInfo", BindingFlags.NonPublic));
            // Kept so that its Result can be passed on to RunWorkerCompleted.
            DoWorkEventArgs lavoro = new DoWorkEventArgs(avvio);

            // The worker's run and its end, as BackgroundWorker hands them on.
            int messaggi = StampaTests.MessaggiChiusi(() =>
            {
                typeof(FrmImportDataStep2).GetMethod("backgroundWorkerMain_DoWork", Privati).Invoke(passo2, new object[] { null, lavoro });
                // No error and not cancelled, as after a normal run.
                typeof(FrmImportDataStep2).GetMethod("backgroundWorkerMain_RunWorkerCompleted", Privati).Invoke(passo2, new object[] { null, new RunWorkerCompletedEventArgs(lavoro.Result, null, false) });
            });
            Assert.Equal(1, messaggi); // "Nessun Valore selezionato!", and no import reported
            Assert.True(Campo<Button>(passo2, "bt_importa").Enabled);
        }

        [Fact]
        public void DatabaseOdbcDaFrmDBConfigAFrmColumns()
        {
            // First throws InvalidOperationException when no installed driver name contains
            // "MariaDB".
            string driver = FrmDBConfig.GetSystemDriverList().First(d => d.Contains("MariaDB"));
            // Saved to check, at the end, that the ODBC source does not replace the address book's
            // database.
            string databaseLocale = EditorSettings.dbName;
            FrmDBConfig config = new FrmDBConfig();
            config.Show();
            Campo<ListBox>(config, "lbDriversList").SelectedItem = driver;
            Campo<TextBox>(config, "tboxServerName").Text = "localhost";
            Campo<TextBox>(config, "tboxDatabaseName").Text = "copernico";
            Campo<ComboBox>(config, "cboxAutentication").SelectedItem = "Native Sql";
            Campo<TextBox>(config, "tboxUserId").Text = "copernico";
            Campo<TextBox>(config, "tboxPassword").Text = "copernico";
            // The dialog builds the connection string from the fields above. Opening it here makes
            // a server problem fail at this step rather than inside FrmColumns.
            using (OdbcConnection connessione = new OdbcConnection(Campo<TextBox>(config, "tboxConnectionString").Text))
                connessione.Open();

            // OK opens FrmColumns with the tables of the source.
            Clic(config, "btOk_Click");
            TreeView tabelle = Campo<TreeView>(Application.OpenForms.OfType<FrmColumns>().Last(), "tvTabelle");
            // Single fails unless there is exactly one "Articoli" node.
            TreeNode articoli = tabelle.Nodes.Cast<TreeNode>().Single(n => n.Text == "Articoli");
            Assert.Equal(new[] { "Codice", "Descrizione", "Prezzo" }, articoli.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(databaseLocale, EditorSettings.dbName); // the address book keeps its database
        }
    }
}
