/*
 * Tests that feed data sources into labels and check what prints or what lands on the canvas. The
 * first builds a front label with two prompt texts, writes a CSV, stores a filtered text-file
 * source in EditorSettings and prints. The rows then replace the prompts, and a FrmMultiPrompt
 * that opens is closed from Application.Idle. The second drops a column onto the canvas through
 * the protected OnDragDrop. Both reset the shared EditorSettings in finally blocks so later tests
 * do not inherit the source or the dragged object.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Copernico;
using Xunit;

namespace Copernico.Tests
{
    /// <summary>
    /// The data sources reach the labels: the rows of a text file print with their filter's
    /// quantity, and a column dropped from the column picker becomes a prompt field.
    /// </summary>
    public class DatiNelleEtichetteTests
    {
        /// <summary>
        /// The object is named and given an alias of "@" plus the column name, with prompt text
        /// equal to the alias, so a data column of that name can fill it.
        /// </summary>
        static TextObject Prompt(FrmMain main, string alias, int y)
        {
            TextObject t = StampaTests.Testo(main, new TextObject(main, "@" + alias), y);
            t.Name = "@" + alias;
            t.PromptSettings.attivo = true;
            t.PromptSettings.alias = alias;
            t.PromptSettings.testo = alias;
            return t;
        }

        [Fact]
        public void LeRigheDelFileCheSuperanoIlFiltroStampanoLaLoroQuantita()
        {
            FrmMain main;
            Etichetta fronte = StampaTests.NuovaEtichetta(out main);
            fronte.addObject(Prompt(main, "Codice", 10));
            fronte.addObject(Prompt(main, "Descrizione", 60));
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            // A header row and four data rows with Qta 1, 3, 2 and 0.
            File.WriteAllText(file, "Codice;Descrizione;Qta\nA1;Maglia;1\nA2;Gonna;3\nA3;Felpa;2\nA4;Calze;0\n");
            // The source as "Salva tutto" stores it, with the filter "Qta > 1" and quantity 2.
            EditorSettings.TxtSet = new EditorSettings.TxtSettings
            {
                Filename = file, Separator = ';', TipoCod = EditorSettings.EncodingType.UTF8, FistRowTitle = true,
                Columns = new[] { "Codice", "Descrizione", "Qta" }.Select(n => new EditorSettings.TxtColumnType { ColumnName = n, FileColumnName = n }).ToArray(),
                filtri = new[] { new EditorSettings.Filter { definizioni = "Qta ,  > , 1, ", qnt = 2 } }
            };
            // Qta is typed Integer so the filter compares it as a number.
            EditorSettings.TxtSet.Columns[2].Tipo = EditorSettings.TxtStringType.Integer;
            EditorSettings.DataType = EditorSettings.SourceDataType.TextFile;
            // The rows take the place of the prompts: a prompt dialog is closed, and nothing prints.
            EventHandler chiudi = (s, e) => Application.OpenForms.OfType<FrmMultiPrompt>().FirstOrDefault()?.Close();
            Application.Idle += chiudi;
            try
            {
                // Rows with Qta > 1 are A2 (3) and A3 (2), and each prints the filter's quantity
                // 2, so four pages are expected: A2, A2, A3, A3. A1 (Maglia) is filtered out.
                string[] pagine = StampaTests.Stampa(main, "Gonna");
                Assert.Equal(4, pagine.Length);
                Assert.Contains("A2", pagine[1]);
                Assert.Contains("Felpa", pagine[2]);
                Assert.Contains("A3", pagine[3]);
                Assert.DoesNotContain("Maglia", string.Join("", pagine));
            }
            finally
            {
                // Restores the shared data source and unhooks the Idle handler even when an
                // assertion fails, so later tests print without a file and keep their own dialogs.
                EditorSettings.DataType = EditorSettings.SourceDataType.None;
                Application.Idle -= chiudi;
            }
            // After printing, the template still holds the prompt text, not a value from a row.
            Assert.Equal("@Codice", ((TextObject)fronte.oggetti[0]).testo);
        }

        [Fact]
        public void UnaColonnaTrascinataDalSelettoreDiventaUnTestoVariabile()
        {
            FrmMain main = new FrmMain();
            Etichetta canvas = main.corrente;
            // What FrmColumns.tvTabelle_ItemDrag hands on for "Testo Variabile".
            EditorSettings.DraggedObject = new EditorSettings.DragObjectType { tipo = EditorSettings.ObjectTypes.TEXT, text = "Descrizione" };
            try
            {
                // OnDragDrop is protected, so it is called by reflection with a DragEventArgs
                // holding the column name, at key state 0 and position (0, 0), without a real
                // drag.
                typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(canvas, new object[] { new DragEventArgs(new DataObject("Descrizione"), 0, 0, 0, DragDropEffects.All, DragDropEffects.All) });
            }
            finally
            {
                EditorSettings.DraggedObject = new EditorSettings.DragObjectType();
            }
            // Assert.Single fails unless the drop added exactly one object, and returns it.
            TextObject testo = (TextObject)Assert.Single(canvas.oggetti);
            Assert.Equal("@Descrizione", testo.Name);
            Assert.True(testo.PromptSettings.attivo);
            Assert.Equal("Descrizione", testo.PromptSettings.alias);
        }
    }
}
