/*
 * Prints labels end to end to a PDF queue and checks the text of the pages, and composes blocks
 * directly to check their layout. NuovaEtichetta resets EditorSettings to a 60 × 40 mm label at
 * 200 dpi and builds FrmMain, and Testo places text objects on it. Rispondi and MessaggiChiusi
 * hook Application.Idle to answer or close dialogs while a modal loop runs. Rispondi must
 * therefore be called before Stampa, whose print click opens those dialogs. Stampa then polls the
 * PDF folder for the new file and reads it with pdftotext. Tests that change shared settings
 * restore them in finally.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Copernico;
using Xunit;

namespace Copernico.Tests
{
    /// <summary>
    /// The print job through FrmMain.tsStampa_Click to the CUPS PDF queue (.ci/setup-printer.sh).
    /// The dialogs of the job are answered through Application.OpenForms from Application.Idle,
    /// which runs inside their modal loop; the texts that must print print with the printer's
    /// fonts (mustSobstituteFont), so pdftotext reads them from the PDF in $HOME/PDF.
    /// </summary>
    public class StampaTests
    {
        /// <summary>
        /// Stampa tells a job's PDF apart from earlier ones by comparing listings of this folder.
        /// </summary>
        static readonly string cartellaPdf = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");

        /// <summary>
        /// Two copies with a counter field print one page per copy, numbered in order, and the
        /// counter shows its first value again afterwards.
        /// </summary>
        [Fact]
        public void DueCopieConContatoreStampanoDuePagineNumerateInOrdine()
        {
            FrmMain main;
            Etichetta fronte = NuovaEtichetta(out main);
            fronte.addObject(Testo(main, new TextObject(main, "Lotto A"), 10));
            // A counter field with the prefix "N.". With these settings its first value prints as
            // "N.001".
            EditorSettings.fieldDataPop contatore = new EditorSettings.fieldDataPop();
            contatore.type = EditorSettings.VariableFieldType.CounterType;
            contatore.preCounterString = "N.";
            contatore.zeroNumber = 2;
            FieldObject campo = new FieldObject(main, contatore);
            fronte.addObject(Testo(main, campo, 60));
            // 200 × 60 px, at y 110 below the two texts at y 10 and 60.
            BarcodeObject barcode = new BarcodeObject(main, 200, 60);
            barcode.Location = new Point(10, 110);
            barcode.testo = "12345678";
            fronte.addObject(barcode);

            // Registered before printing, because FrmNumeroCopie opens inside tsStampa_Click's
            // modal loop.
            Rispondi<FrmNumeroCopie>(f =>
            {
                f.Controls["tb_copie"].Text = "2";
                ((Button)f.Controls["bt_stampa"]).PerformClick();
            });
            // Waits for the PDF holding the first counter value.
            string[] pagine = Stampa(main, "N.001");

            Assert.Equal(2, pagine.Length);
            Assert.Contains("N.001", pagine[0]);
            Assert.Contains("N.002", pagine[1]);
            Assert.Contains("Lotto A", pagine[1]);
            // After the job the field shows its first value, not the last one printed.
            Assert.Equal("N.001", campo.testo);
        }

        [Fact]
        public void IlValoreDigitatoNelPromptEntraNelBloccoStampatoEPoiTornaIlSegnaposto()
        {
            FrmMain main;
            Etichetta fronte = NuovaEtichetta(out main);
            // With Interactive prompts, printing first asks for values in FrmMultiPrompt, then for
            // copies.
            EditorSettings.TipoPrompt = EditorSettings.PromptType.Interactive;
            TextObject prompt = Testo(main, new TextObject(main, "TEXT001"), 10);
            // The name matches the placeholder text, which the last assert expects back after
            // printing.
            prompt.Name = "TEXT001";
            prompt.PromptSettings.attivo = true;
            prompt.PromptSettings.testo = "Lotto di produzione";
            prompt.PromptSettings.alias = "LOTTO";
            prompt.PromptSettings.lMax = 20;
            fronte.addObject(prompt);

            // Each handler looks only for its own dialog type and removes itself once it has
            // answered, so both can wait at the same time.
            Rispondi<FrmMultiPrompt>(f =>
            {
                Control casella = f.Controls.Find("tboxValore", true)[0];
                casella.Focus();
                casella.Text = "L-4711";
                ((Button)f.Controls.Find("btOK", true)[0]).PerformClick();
            });
            // Prints with the copies the dialog proposes, which gives one page.
            Rispondi<FrmNumeroCopie>(f => ((Button)f.Controls["bt_stampa"]).PerformClick());
            string[] pagine = Stampa(main, "L-4711");

            Assert.Single(pagine);
            Assert.Contains("L-4711", pagine[0]);
            // The typed value is not kept in the object.
            Assert.Equal("TEXT001", prompt.testo);
        }

        /// <summary>
        /// A 120 mm sheet split in two, with no margin or interspace, gives two 60 mm columns;
        /// turned by 90°, both must still hold a label.
        /// </summary>
        [Fact]
        public void UnFoglioRuotatoConDueColonneEUnaRigaTieneEntrambeLeEtichette()
        {
            FrmMain main;
            Etichetta fronte = NuovaEtichetta(out main);
            BarcodeObject barcode = new BarcodeObject(main, 200, 60);
            barcode.Location = new Point(10, 10);
            barcode.testo = "12345678";
            fronte.addObject(barcode);
            EditorSettings.totalWidth = 120;
            EditorSettings.LeftMargin = EditorSettings.Interspace = 0;
            EditorSettings.HorizontalDivision = 2;
            EditorSettings.Ruota90 = true;
            try
            {
                // As the print command composes a page of two copies.
                Bitmap blocco = (Bitmap)Tools.Componi(fronte, null, 100, true, 2, false, 1).blocco;

                // Turned by 90°, the two columns lie one under the other.
                Assert.True(blocco.Height > blocco.Width);
                // Inchiostro gives a negative width when there are no dark pixels, so a width
                // above 0 means that half holds ink.
                int meta = blocco.Height / 2;
                foreach (Rectangle parte in new[] { new Rectangle(0, 0, blocco.Width, meta), new Rectangle(0, meta, blocco.Width, meta) })
                    Assert.True(TestiStampaTests.Inchiostro(blocco.Clone(parte, blocco.PixelFormat)).Width > 0, "nessuna etichetta in " + parte);
            }
            finally
            {
                // Only Ruota90 is reset here; NuovaEtichetta sets the width and divisions again in
                // the other tests.
                EditorSettings.Ruota90 = false;
            }
        }

        /// <summary>
        /// In inches, the separator block is the label height plus 10 mm.
        /// </summary>
        [Fact]
        public void IlSeparatoreDiUnEtichettaInPolliciEAltoDieciMillimetriInPiu()
        {
            FrmMain main;
            Etichetta fronte = NuovaEtichetta(out main);
            // A 2 × 1.5 in label.
            EditorSettings.MetricScale = EditorSettings.unities.POLLICI;
            EditorSettings.totalWidth = 2;
            EditorSettings.totalHeight = 1.5;
            try
            {
                // The block that precedes a page of the other front/back types.
                Image separatore = fronte.Componi(1, EditorSettings.CompositionMode.Separator, 1).blocco;
                // At 200 dpi, 10 mm is about 78.74 px (25.4 mm gives 200 px). Convert.ToInt32
                // rounds the sum to the nearest whole number.
                Assert.Equal(Convert.ToInt32(Tools.INToPX(1.5, 200) + Tools.MMToPX(10, 200)), separatore.Height);
            }
            finally
            {
                // Back to the label that NuovaEtichetta sets, which the other tests print on.
                EditorSettings.MetricScale = EditorSettings.unities.MM;
                EditorSettings.totalWidth = 60;
                EditorSettings.totalHeight = 40;
            }
        }

        [Fact]
        public void PrinterUtilitySenzaWmiSiApreConUnMessaggioInveceDiFermareIlProgramma()
        {
            // Under Mono WMI is not implemented: the constructor tells it in a message box.
            Assert.Equal(1, MessaggiChiusi(() => new FrmPrinterPort().Dispose()));
        }

        /// <summary>Runs azione, closing each message box it shows; returns how many it showed.</summary>
        internal static int MessaggiChiusi(Action azione)
        {
            // Counts one for each box closed.
            int messaggi = 0;
            EventHandler idle = (s, e) =>
            {
                // Any visible modal form counts, not only message boxes.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
                if (box == null)
                    return;
                messaggi++;
                box.Close();
            };
            // Idle fires only while a message loop pumps, that is, inside the modal boxes that
            // azione shows.
            Application.Idle += idle;
            try
            {
                azione();
            }
            finally
            {
                // Removed even if azione throws, so later tests are not affected.
                Application.Idle -= idle;
            }
            return messaggi;
        }

        internal static Etichetta NuovaEtichetta(out FrmMain main)
        {
            // 60 × 40 mm at 200 dpi.
            EditorSettings.MetricScale = EditorSettings.unities.MM;
            EditorSettings.totalWidth = 60;
            EditorSettings.totalHeight = 40;
            EditorSettings.Resolution = 200;
            EditorSettings.HorizontalDivision = 1;
            EditorSettings.VerticalDivision = 1;
            EditorSettings.FronteRetro = false;
            EditorSettings.TipoFronteRetro = EditorSettings.RearFrontType.CAB;
            main = new FrmMain();
            Etichetta fronte = main.corrente;
            // 60 mm at 200 dpi is 472.4 px and 40 mm is 314.96 px, rounded here to 472 × 315.
            fronte.Size = new Size(472, 315);
            return fronte;
        }

        internal static TextObject Testo(FrmMain main, TextObject t, int y)
        {
            t.mustSobstituteFont = true;
            t.fontTesto = new Font("DejaVu Sans", 24);
            t.Location = new Point(10, y);
            // Boxes 50 px high, so texts at y 10 and 60 adjoin without overlapping.
            t.Size = new Size(400, 50);
            return t;
        }

        /// <summary>
        /// Runs the job and returns the text of each page of the new PDF holding the given text
        /// (other jobs may print to the same queue meanwhile).
        /// </summary>
        internal static string[] Stampa(FrmMain main, string testo)
        {
            Directory.CreateDirectory(cartellaPdf);
            // The listing before the job; only files that appear after it are read.
            string[] prima = Directory.GetFiles(cartellaPdf, "*.pdf");
            // Returns once the job is handed on; the dialogs it opens are answered by the Rispondi
            // handlers registered beforehand.
            main.tsStampa_Click(null, EventArgs.Empty);

            // At most 300 polls 100 ms apart, about 30 seconds.
            for (int i = 0; i < 300; i++)
            {
                foreach (string nuovo in Directory.GetFiles(cartellaPdf, "*.pdf").Except(prima))
                {
                    // "-layout" keeps the page layout and "-" writes to standard output. A PDF
                    // still being written can make pdftotext fail; it then gives null and is tried
                    // again on the next poll.
                    string pdf = Esegui("pdftotext", "-layout \"" + nuovo + "\" -");
                    if (pdf != null && pdf.Contains(testo))
                        return pdf.Split('\f').Where(p => p.Trim().Length > 0).ToArray();
                }
                Thread.Sleep(100);
            }
            throw new TimeoutException("nessun PDF con " + testo + " in " + cartellaPdf);
        }

        static string Esegui(string programma, string argomenti)
        {
            ProcessStartInfo psi = new ProcessStartInfo(programma, argomenti) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (Process p = Process.Start(psi))
            {
                // Standard output is read to the end before waiting for the exit.
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                // Null on a nonzero exit code, so the caller treats the file as not yet readable.
                return p.ExitCode == 0 ? output : null;
            }
        }

        /// <summary>Answers the next dialog of type T once it is shown.</summary>
        internal static void Rispondi<T>(Action<T> risposta) where T : Form
        {
            // Declared first so the lambda can refer to itself and unsubscribe.
            EventHandler idle = null;
            idle = (s, e) =>
            {
                // Visible filters out a form already in OpenForms but not yet shown.
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null)
                    return;
                // Unsubscribes before answering, so the answer runs once even if idle fires again
                // while it runs.
                Application.Idle -= idle;
                risposta(f);
            };
            Application.Idle += idle;
        }
    }
}
