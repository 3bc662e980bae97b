/*
 * Test helpers and tests that read the local database as the program does. DatabaseDiProva's
 * static constructor points APPDATA at a new temporary folder and creates the database there
 * before any test uses it. Leggi runs a query through FrmMain.getData and copies the resulting
 * rows. The tests check seeded symbols, compositions and messages, and that an address written
 * with DBManager can be read back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SqlServerCe;
using System.IO;
using Aldeza;
using Copernico;
using Xunit;

namespace Copernico.Tests
{
    /// <summary>
    /// Un database nuovo, creato dall'avvio in una cartella APPDATA temporanea. SdfManager compone
    /// la sua connessione una volta sola per processo: ogni test che legge il database locale
    /// chiama prima Prepara().
    /// </summary>
    public static class DatabaseDiProva
    {
        static DatabaseDiProva()
        {
            // The "N" format gives 32 hex digits with no hyphens, so each process gets a folder of
            // its own and starts from an empty database.
            Environment.SetEnvironmentVariable("APPDATA", Path.Combine(Path.GetTempPath(), "copernico-" + Guid.NewGuid().ToString("N")));
            FrmStart.inizializzaDatabase();
        }

        /// <summary>
        /// Empty on purpose: any call forces the static constructor, which runs only once per
        /// process.
        /// </summary>
        public static void Prepara() { }

        /// <summary>La lettura del programma: FrmMain.getData nella sua copernicoDataTable.</summary>
        public static List<DataRow> Leggi(string query)
        {
            using (FrmMain main = new FrmMain())
            {
                main.getData(query);
                // ToList copies the rows before the using block disposes the form.
                return main.copernicoDataTable.Rows.Cast<DataRow>().ToList();
            }
        }
    }

    public class DatabaseLocaleTests
    {
        public DatabaseLocaleTests() { DatabaseDiProva.Prepara(); }

        [Fact]
        public void SimboliDiUnaCategoriaConTestoEFigura()
        {
            // La query di FrmSimboliTessili.PopolaListViews per il lavaggio.
            var righe = DatabaseDiProva.Leggi("Select a.[Descrizione], a.[Figura], b.[Testo] From [Simboli] a Join [Codifiche]b on a.[Descrizione] = b.[Descrizione] Where a.[Categoria] = 'Lavaggio' and b.[NomeLingua]='Italiano' Order by [IdSimbolo]");
            // Ordered by IdSimbolo, so the two washing symbols come back in insertion order.
            Assert.Equal(new[] { "Lavare in lavatrice a 30 °C", "Lavare a mano" }, righe.ConvertAll(r => r["Testo"].ToString()));
            Assert.NotNull(SdfManager.ByteArrayToImage((byte[])righe[0]["Figura"]));
        }

        [Fact]
        public void ComposizioniNellaLinguaDellInterfaccia()
        {
            // Single quotes are doubled so that a language name with an apostrophe cannot end the
            // SQL literal early.
            var righe = DatabaseDiProva.Leggi("Select a.[Descrizione], b.[Testo], b.[Invertito] From [Testi] a Join [Codifiche]b on a.[Descrizione] = b.[Descrizione] Where a.[Categoria] = 'Composizione' and b.[NomeLingua]='" + EditorSettings.UILanguage.Replace("'", "''") + "' Order by a.[IdTesto]");
            Assert.Equal(new[] { "Cotone", "Lana", "Poliestere", "Elastan" }, righe.ConvertAll(r => r["Testo"].ToString()));
            // Invertito is read through ToString and Boolean.Parse, so a text value "False" or a
            // boolean column both work.
            Assert.False(Boolean.Parse(righe[0]["Invertito"].ToString()));
        }

        [Fact]
        public void MessaggiCaricatiAllAvvio()
        {
            Assert.NotEqual("", Tools.getMessage("Carica-Errore"));
        }

        [Fact]
        public void IndirizzoInseritoInRubricaSiRilegge()
        {
            // Il percorso di FrmRubrica.bt_save_new_Click e la lettura di buildListBoxAddresses.
            DBManager manager = new DBManager();
            SqlCeConnection con = manager.openConnection();
            // The apostrophe in "dell'Orto" checks that the value survives quoting and is read
            // back unchanged.
            manager.runInsert(con, "INSERT INTO rubrica (rubrica_indirizzo) VALUES(" + SQLUtility.validateSQLString("Via dell'Orto 3, Milano") + ")");
            manager.closeConnection(con);

            var righe = DatabaseDiProva.Leggi("  SELECT *  FROM [Rubrica] ");
            var riga = righe.Find(r => (string)r["rubrica_indirizzo"] == "Via dell'Orto 3, Milano");
            // Find gives null when no row matches, which fails here with NullReferenceException;
            // the (int) unboxing needs an Int32 value, and an Int64 would throw
            // InvalidCastException.
            Assert.True((int)riga["rubrica_id"] > 0);
        }
    }
}
