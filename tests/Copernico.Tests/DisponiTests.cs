/*
 * Drives the Disponi menu and a QR code double-click through the real window objects, checks each
 * result, then saves to a temp file and reopens it in a new FrmMain to check that the change is
 * kept. Comando clicks a menu entry, Mouse and Trascina raise mouse events on an object, Aggiungi
 * names and places objects, Riapri does the save and reload, and Oggetto finds an object again by
 * name. After a reload or an undo the objects are new instances, so the tests look them up again
 * instead of reusing the old references.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ThoughtWorks.QRCode.Codec;
using Xunit;

namespace Copernico.Tests
{
    /// <summary>
    /// Il menu Disponi della finestra principale: ruota, ordine, blocca, raggruppa, trasforma, e il
    /// QR code riaperto col doppio clic. Ogni modifica resta dopo il salvataggio e la riapertura.
    /// </summary>
    public class DisponiTests
    {
        /// <summary>
        /// The entry is looked up by its Name in the Disponi dropdown, and PerformClick runs its
        /// Click handler as a user click would. An unknown name gives null and the test fails
        /// there.
        /// </summary>
        static void Comando(FrmMain main, string voce)
        {
            ((ToolStripMenuItem)main.MainMenuStrip.Items["tsDisponi"]).DropDownItems[voce].PerformClick();
        }

        /// <summary>
        /// The mouse handlers are protected on Control, so they are found by reflection with
        /// NonPublic and Instance. The click count is 2 only for OnMouseDoubleClick, and x, y are
        /// relative to the control.
        /// </summary>
        static void Mouse(Control c, string evento, int x, int y)
        {
            typeof(Control).GetMethod(evento, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, evento == "OnMouseDoubleClick" ? 2 : 1, x, y, 0) });
        }

        /// <summary>
        /// Presses at (30, 20) inside the object, then moves and releases there shifted by (dx,
        /// dy). For example, Trascina(o, 50, 30) releases at (80, 50), so a free object at (10, 10)
        /// should end at (60, 40).
        /// </summary>
        static void Trascina(BaseObject o, int dx, int dy)
        {
            Mouse(o, "OnMouseDown", 30, 20);
            Mouse(o, "OnMouseMove", 30 + dx, 20 + dy);
            Mouse(o, "OnMouseUp", 30 + dx, 20 + dy);
        }

        /// <summary>
        /// The name is the prefix plus objectCounter padded to three digits, read before addObject:
        /// a counter of 7 gives "TEXT007". No undo step is recorded here.
        /// </summary>
        static T Aggiungi<T>(FrmMain main, T o, string nome, Rectangle r) where T : BaseObject
        {
            int n = main.objectCounter;
            o.Name = nome + n.ToString().PadLeft(3, '0');
            o.Bounds = r;
            main.corrente.addObject(o);
            return o;
        }

        /// <summary>
        /// Every call writes the same temp file, so a later call overwrites the previous project.
        /// The load must return true, or the test stops here.
        /// </summary>
        static FrmMain Riapri(FrmMain main)
        {
            string file = Path.Combine(Path.GetTempPath(), "disponi_test.cpn");
            main.salvaProgetto(file);
            FrmMain riaperto = new FrmMain();
            Assert.True(riaperto.doLoad(file, false, true));
            return riaperto;
        }

        /// <summary>
        /// Single throws when no object, or more than one, of type T has the name, so names in a
        /// test must be unique.
        /// </summary>
        static T Oggetto<T>(FrmMain main, string nome) where T : BaseObject
        {
            return main.getList().OfType<T>().Single(o => o.Name == nome);
        }

        [Fact]
        public void RuotaGiraTestoEImmagineDiUnQuartoDiGiro()
        {
            FrmMain main = new FrmMain();
            TextObject t = Aggiungi(main, new TextObject(main, "Ruota", null), "TEXT", new Rectangle(10, 10, 150, 40));
            ImageObject i = Aggiungi(main, new ImageObject(main, new Bitmap(80, 30)), "IMAGE", new Rectangle(200, 10, 93, 43));
            main.corrente.selectAll();

            Comando(main, "tsRuota");
            Assert.Equal(EditorSettings.ObjectRotation.RIGHT, t.Rotazione);
            Assert.Equal(EditorSettings.ObjectRotation.RIGHT, i.Rotazione);
            // A quarter turn swaps width and height: 93 x 43 becomes 43 x 93.
            Assert.Equal(new Size(43, 93), i.Size);
            Assert.False(main.Saved);

            // Dopo la riapertura il giro successivo riporta l'immagine orizzontale.
            FrmMain riaperto = Riapri(main);
            ImageObject letta = Oggetto<ImageObject>(riaperto, i.Name);
            Assert.Equal(EditorSettings.ObjectRotation.RIGHT, Oggetto<TextObject>(riaperto, t.Name).Rotazione);
            Assert.Equal(new Size(43, 93), letta.Size);
            // The reopened window starts with nothing selected, so the image is selected before
            // the second turn, which gives INVERTED and 93 x 43 again.
            letta.setSelected(true);
            Comando(riaperto, "tsRuota");
            Assert.Equal(EditorSettings.ObjectRotation.INVERTED, letta.Rotazione);
            Assert.Equal(new Size(93, 43), letta.Size);
        }

        [Fact]
        public void PortaIndietroEInPrimoPianoCambianoLOrdineCheAnnullaRipristina()
        {
            FrmMain main = new FrmMain();
            TextObject a = Aggiungi(main, new TextObject(main, "A", null), "TEXT", new Rectangle(10, 10, 150, 40));
            TextObject b = Aggiungi(main, new TextObject(main, "B", null), "TEXT", new Rectangle(20, 20, 150, 40));
            Control.ControlCollection figli = main.corrente.Controls;
            // The undo step taken here holds the order B, A; index 0 is the control on top.
            // Indietro then moves B to the end, behind A.
            main.corrente.AddUndo();
            b.setSelected(true);

            Comando(main, "tsIndietro");
            Assert.Equal(new Control[] { a, b }, figli.Cast<Control>());
            main.corrente.RestoreUndo();
            // The undo rebuilds the controls, so texts are compared instead of the instances a and
            // b.
            Assert.Equal(new[] { "B", "A" }, figli.Cast<TextObject>().Select(o => o.testo));

            main.corrente.RestoreRedo();
            // After the redo, B is again a new instance, so it is found by its text before Primo
            // piano puts it back at index 0.
            figli.Cast<TextObject>().Single(o => o.testo == "B").setSelected(true);
            Comando(main, "tsPrimoPiano");
            Assert.Equal("B", ((TextObject)figli[0]).testo);
            Assert.Equal(new[] { "B", "A" }, Riapri(main).corrente.Controls.Cast<TextObject>().Select(o => o.testo));
        }

        [Fact]
        public void UnOggettoBloccatoDalMenuNonSiSpostaERestaBloccato()
        {
            FrmMain main = new FrmMain();
            TextObject t = Aggiungi(main, new TextObject(main, "Fermo", null), "TEXT", new Rectangle(10, 10, 150, 40));
            t.setSelected(true);

            Comando(main, "tsBlocca");
            // Un passo annullato ricostruisce gli oggetti dalle loro copie: il blocco resta.
            main.corrente.AddUndo();
            main.corrente.RestoreUndo();
            // The undo replaced t, so the locked copy is fetched by name before the drag.
            t = Oggetto<TextObject>(main, t.Name);
            Trascina(t, 50, 30);
            Assert.Equal(new Point(10, 10), t.Location);

            FrmMain riaperto = Riapri(main);
            TextObject letto = Oggetto<TextObject>(riaperto, t.Name);
            Assert.True(letto.Locked);
            letto.setSelected(true);
            Comando(riaperto, "tsSblocca");
            Trascina(letto, 50, 30);
            // Once unlocked, the same drag moves it by (50, 30), from (10, 10) to (60, 40).
            Assert.Equal(new Point(60, 40), letto.Location);
        }

        [Fact]
        public void DueOggettiRaggruppatiSiSelezionanoESiSpostanoInsiemeFinoASepararli()
        {
            FrmMain main = new FrmMain();
            TextObject a = Aggiungi(main, new TextObject(main, "A", null), "TEXT", new Rectangle(10, 10, 150, 40));
            TextObject b = Aggiungi(main, new TextObject(main, "B", null), "TEXT", new Rectangle(10, 100, 150, 40));
            main.corrente.selectAll();
            Comando(main, "tsRaggruppa");
            // Clearing the selection here means that any selection after the reload comes only
            // from the group.
            main.corrente.DeselectAllObject();

            FrmMain riaperto = Riapri(main);
            TextObject ra = Oggetto<TextObject>(riaperto, a.Name), rb = Oggetto<TextObject>(riaperto, b.Name);
            Trascina(ra, 40, 0);
            Assert.True(rb.isSelected());
            // Dragging one member selects the other and shifts both by 40 on x, with y unchanged.
            Assert.Equal(new[] { new Point(50, 10), new Point(50, 100) }, new[] { ra.Location, rb.Location });

            Comando(riaperto, "tsSepara");
            riaperto.corrente.DeselectAllObject();
            Trascina(ra, 40, 0);
            Assert.False(rb.isSelected());
            // After Separa and a reload, no object keeps a group.
            Assert.Null(Riapri(riaperto).getList().First().group);
        }

        [Fact]
        public void TrasformaAggiungeUnTestoSempliceConLeRigheDelTestoMultilingua()
        {
            FrmMain main = new FrmMain();
            List<EditorSettings.TipoRiga> righe = new List<EditorSettings.TipoRiga>
            {
                new EditorSettings.TipoRiga { text = "Cotone", nomeLingua = "Italiano", European = true, font = new Font("Arial", 10) },
                new EditorSettings.TipoRiga { text = "Cotton", nomeLingua = "Inglese", European = true, font = new Font("Arial", 10) }
            };
            TextObject ml = Aggiungi(main, new TextObject(main, "", righe) { Multilanguage = true }, "MLTEXT", new Rectangle(10, 10, 200, 60));
            ml.setSelected(true);

            Comando(main, "tsTrasforma");
            // Trasforma keeps the multilingual object and adds one more, so the new text is the
            // only TextObject other than ml.
            TextObject semplice = main.getList().OfType<TextObject>().Single(o => o != ml);
            Assert.False(semplice.Multilanguage);
            // Each line's text is followed by " - ", in line order, without language names.
            Assert.Equal("Cotone - Cotton - ", semplice.testo);
            Assert.False(main.Saved);
            Assert.Equal("Cotone - Cotton - ", Oggetto<TextObject>(Riapri(main), semplice.Name).testo);

            // Grouped by language with a line break per group: each group on its own line, once.
            main = new FrmMain();
            ml = Aggiungi(main, new TextObject(main, "", righe) { Multilanguage = true, raggruppaLingua = true, capoCiclo = true }, "MLTEXT", new Rectangle(10, 10, 200, 60));
            ml.setSelected(true);
            Comando(main, "tsTrasforma");
            Assert.Equal("Cotone - " + Environment.NewLine + "  Cotton - ", main.getList().OfType<TextObject>().Single(o => o != ml).testo);
        }

        [Fact]
        public void UnDoppioClicSulQRcodeRiapreLeSueImpostazioniECambiaIlTesto()
        {
            EditorSettings.QRCodeSettings = new QRCodeEncoder { QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE, QRCodeVersion = 5, QRCodeForegroundColor = Color.Blue };
            EditorSettings.QRCodeText = "12345";
            FrmMain main = new FrmMain();
            QRcodeObject q = Aggiungi(main, new QRcodeObject(main, 213, 213), "QRCODE", new Rectangle(10, 10, 213, 213));
            string letto = null;
            bool anteprimaBlu = false;
            // The dialog opened by the double-click is answered from a timer, since the asserts
            // that follow depend on the double-click having finished with it. Each tick looks for
            // the dialog among the open forms and stops the timer once found, so the body runs
            // only once. It reads the text, checks the preview, types the new text and clicks OK.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form frm = Application.OpenForms.OfType<FrmQrCodeSettings>().FirstOrDefault();
                if (frm == null)
                    return;
                timer.Stop();
                Control testo = frm.Controls.Find("tboxTestoQr", true)[0];
                letto = testo.Text;
                // The preview opens with the code's own colour.
                Bitmap anteprima = new Bitmap(((PictureBox)frm.Controls.Find("pbAnteprimaQr", true)[0]).BackgroundImage);
                // Scans the middle pixel row of the preview; one pixel exactly blue is enough.
                for (int x = 0; x < anteprima.Width; x++)
                    anteprimaBlu |= anteprima.GetPixel(x, anteprima.Height / 2).ToArgb() == Color.Blue.ToArgb();
                testo.Text = "SECONDO";
                ((Button)frm.Controls.Find("btOKQr", true)[0]).PerformClick();
            };
            timer.Start();

            Mouse(q, "OnMouseDoubleClick", 50, 50);
            Assert.Equal("12345", letto);
            Assert.True(anteprimaBlu);
            Assert.Equal("SECONDO", q.testo);
            Assert.False(main.Saved);
            // The new text is the one saved: after the reload it is in the code's QRText.
            Assert.Equal("SECONDO", Oggetto<QRcodeObject>(Riapri(main), q.Name).QRcode.QRText);
        }
    }
}
