using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Copernico
{
    public partial class FrmMain
    {
        /// <summary>
        /// Una pagina del lavoro di stampa: la riga dei prompt, l'indirizzo e il numero del
        /// contatore da applicare alle etichette prima di comporre il blocco.
        /// </summary>
        private class PaginaStampa
        {
            public DataRow riga;
            public string indirizzo;
            public int contatore;
            public int moduli = 1;
            public bool separatore;
            public int indice;
        }

        /// <summary>
        /// Comando Stampa (anche Ctrl+P dall'etichetta, con sender null): chiede i prompt (o legge
        /// le righe del file di testo), gli indirizzi e le copie, compone un blocco per pagina e lo
        /// manda alla stampante; alla fine rimette i segnaposto sulle etichette.
        /// </summary>
        public void tsStampa_Click(object sender, EventArgs e)
        {
            Etichetta fronte = etichettaFronte;
            Etichetta retro = EditorSettings.FronteRetro ? etichettaRetro : null;

            #region prompt
            List<DataRow> righe = new List<DataRow>() { null };
            // Copie di ogni riga del file di testo, che prende il posto delle righe dei prompt.
            List<int> quantita = null;
            bool separatore = false;
            if (EditorSettings.DataType == EditorSettings.SourceDataType.TextFile)
            {
                quantita = righeFileDiTesto(righe);
                if (quantita == null || righe.Count == 0)
                    return;
            }
            else if (Tools.PromptObjectExist(fronte, retro))
            {
                if (EditorSettings.TipoPrompt == EditorSettings.PromptType.Interactive)
                {
                    DataRow riga = Tools.ChiediCampiPrompt(fronte, retro);
                    if (riga == null)
                        return;
                    righe[0] = riga;
                }
                else
                {
                    DataTable commesse = Tools.CreaDataTablePromptCommesse(fronte, retro, ref separatore);
                    if (commesse == null || commesse.Rows.Count == 0)
                        return;
                    righe.Clear();
                    foreach (DataRow riga in commesse.Rows)
                        righe.Add(riga);
                }
            }
            #endregion

            #region indirizzi e copie
            List<TextObject> indirizziFronte = oggettiIndirizzo(fronte);
            List<TextObject> indirizziRetro = oggettiIndirizzo(retro);
            List<string> indirizzi = new List<string>() { null };
            int copie = 1;
            if (indirizziFronte.Count + indirizziRetro.Count > 0)
            {
                // Le copie di ogni indirizzo vengono dalla rubrica di stampa
                using FrmInputPrintRubrica frmRubrica = new FrmInputPrintRubrica();
                EditorSettings.IndirizziDaStampare.Clear();
                frmRubrica.ShowDialog();
                if (EditorSettings.IndirizziDaStampare.Count == 0)
                    return;
                indirizzi = new List<string>(EditorSettings.IndirizziDaStampare);
                copie = EditorSettings.copieIndirizzo;
            }
            else if (quantita == null)
            {
                using FrmNumeroCopie frmCopie = new FrmNumeroCopie();
                if (frmCopie.ShowDialog() != DialogResult.OK)
                    return;
                copie = Int16.Parse(frmCopie.ReturnValue);
            }
            #endregion

            #region pagine
            // Con un contatore ogni copia ha il suo blocco; senza, un blocco porta fino a
            // HorizontalDivision x VerticalDivision etichette uguali.
            bool conContatore = Tools.FieldCounterObjectExist(fronte, retro);
            int perBlocco = Math.Max(1, EditorSettings.HorizontalDivision * EditorSettings.VerticalDivision);
            List<PaginaStampa> pagine = new List<PaginaStampa>();
            int numero = 0;
            for (int r = 0; r < righe.Count; r++)
            {
                bool primo = separatore;
                int copieRiga = quantita == null ? copie : copie * quantita[r];
                foreach (string indirizzo in indirizzi)
                {
                    for (int c = 0; c < copieRiga; c += (conContatore ? 1 : perBlocco))
                    {
                        PaginaStampa p = new PaginaStampa();
                        p.riga = righe[r];
                        p.indirizzo = indirizzo;
                        p.contatore = ++numero;
                        p.moduli = conContatore ? 1 : Math.Min(perBlocco, copieRiga - c);
                        p.separatore = primo;
                        p.indice = r + 1;
                        primo = false;
                        pagine.Add(p);
                    }
                }
            }
            if (pagine.Count == 0)
                return;
            #endregion

            #region invio alla stampante
            // Le etichette si compongono alla loro misura reale: zoom 100 durante la stampa.
            int zoom = EditorSettings.ZoomFactor;
            if (zoom != 100)
            {
                EditorSettings.ZoomFactor = 100;
                impostaZoom();
            }
            PrintDocument documento = creaDocumento();
            documento.DocumentName = System.IO.Path.GetFileNameWithoutExtension(EditorSettings.projectFileName);
            int prossima = 0;
            Queue<EditorSettings.bloccoStampa> blocchi = new Queue<EditorSettings.bloccoStampa>();
            // L'immagine di una pagina resta in uso finché la pagina non è chiusa: si libera
            // alla pagina seguente.
            Image stampata = null;
            documento.PrintPage += delegate(object s, PrintPageEventArgs ev)
            {
                if (stampata != null)
                    stampata.Dispose();
                if (blocchi.Count == 0)
                {
                    PaginaStampa p = pagine[prossima++];
                    applicaPagina(fronte, indirizziFronte, p);
                    applicaPagina(retro, indirizziRetro, p);
                    componiPagina(fronte, retro, p, blocchi);
                }
                EditorSettings.bloccoStampa blocco = blocchi.Dequeue();
                disegnaBlocco(ev.Graphics, blocco);
                stampata = blocco.blocco;
                ev.HasMorePages = blocchi.Count > 0 || prossima < pagine.Count;
            };
            try
            {
                documento.Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Errore di stampa: " + ex.Message);
            }
            finally
            {
                if (stampata != null)
                    stampata.Dispose();
                ripristinaSegnaposto(fronte, indirizziFronte);
                ripristinaSegnaposto(retro, indirizziRetro);
                if (zoom != 100)
                {
                    EditorSettings.ZoomFactor = zoom;
                    impostaZoom();
                }
            }
            #endregion
        }

        /// <summary>
        /// Righe della sorgente file di testo: ogni filtro salvato sceglie le sue righe (senza
        /// filtri, tutte una volta) e ogni riga si stampa nella quantità del filtro; un filtro con
        /// il prompt chiede la sua quantità all'inizio con la finestra delle copie. Null se annullata.
        /// </summary>
        private static List<int> righeFileDiTesto(List<DataRow> righe)
        {
            righe.Clear();
            List<int> quantita = new List<int>();
            EditorSettings.Filter[] filtri = EditorSettings.TxtSet.filtri;
            if (filtri.Length == 0)
                filtri = new EditorSettings.Filter[] { new EditorSettings.Filter() { definizioni = "", qnt = 1 } };
            using (FrmDBTextDefinition definizione = new FrmDBTextDefinition(true))
                foreach (EditorSettings.Filter filtro in filtri)
                {
                    int qnt = filtro.qnt;
                    if (filtro.prompt)
                    {
                        using FrmNumeroCopie frmCopie = new FrmNumeroCopie();
                        frmCopie.Text += " - " + filtro.definizioni;
                        if (frmCopie.ShowDialog() != DialogResult.OK)
                            return null;
                        qnt = Int16.Parse(frmCopie.ReturnValue);
                    }
                    EditorSettings.TableData = definizione.CompileTableData(filtro.definizioni);
                    foreach (DataRow riga in EditorSettings.TableData.Rows)
                    {
                        righe.Add(riga);
                        quantita.Add(qnt);
                    }
                }
            return quantita;
        }

        private static List<TextObject> oggettiIndirizzo(Etichetta etichetta)
        {
            List<TextObject> oggetti = new List<TextObject>();
            if (etichetta != null)
                foreach (Control c in etichetta.Controls)
                    if (c is TextObject && ((TextObject)c).AddressType)
                        oggetti.Add((TextObject)c);
            return oggetti;
        }

        /// <summary>
        /// Stampante del lavoro: quella indicata da MyDafaultPrinterInfo, la stessa che
        /// FrmNumeroCopie mostra; vuota, la stampante predefinita del sistema.
        /// </summary>
        private static PrintDocument creaDocumento()
        {
            PrintDocument documento = new PrintDocument();
            if (!String.IsNullOrEmpty(MyDafaultPrinterInfo.printerName))
                documento.PrinterSettings.PrinterName = MyDafaultPrinterInfo.printerName;
            return documento;
        }

        private static void applicaPagina(Etichetta etichetta, List<TextObject> indirizzi, PaginaStampa p)
        {
            if (etichetta == null)
                return;
            if (p.riga != null)
                etichetta.UpdateField(p.riga, EditorSettings.DataType == EditorSettings.SourceDataType.TextFile ? EditorSettings.DataType : EditorSettings.SourceDataType.None);
            if (p.indirizzo != null)
                etichetta.UpdateAddress(p.indirizzo, indirizzi);
            etichetta.UpdateCounterField(false, p.contatore);
        }

        /// <summary>
        /// Compone i blocchi di una pagina. Tools.Componi mette fronte e retro CAB affiancati e
        /// raccoglie i testi da stampare con i font della stampante (hardTexts, in centesimi di
        /// pollice come le unità della pagina: dpi 100); gli altri tipi stampano una faccia per
        /// pagina, preceduta dal blocco separatore "S&lt;indice&gt;".
        /// </summary>
        private static void componiPagina(Etichetta fronte, Etichetta retro, PaginaStampa p, Queue<EditorSettings.bloccoStampa> blocchi)
        {
            if (EditorSettings.TipoFronteRetro == EditorSettings.RearFrontType.CAB)
            {
                blocchi.Enqueue(Tools.Componi(fronte, retro, 100, true, p.moduli, p.separatore, p.indice));
                return;
            }
            if (p.separatore)
                blocchi.Enqueue(fronte.Componi(1, EditorSettings.CompositionMode.Separator, p.indice));
            blocchi.Enqueue(fronte.Componi(p.moduli, EditorSettings.CompositionMode.Normal, p.indice));
            if (retro != null)
                blocchi.Enqueue(retro.Componi(p.moduli, EditorSettings.CompositionMode.Normal, p.indice));
        }

        /// <summary>
        /// Disegna il blocco alla sua misura reale (la risoluzione del bitmap) dall'angolo della
        /// pagina, poi i testi con i font della stampante.
        /// </summary>
        private static void disegnaBlocco(Graphics g, EditorSettings.bloccoStampa blocco)
        {
            g.PageUnit = GraphicsUnit.Display;
            Image img = blocco.blocco;
            g.DrawImage(img, new RectangleF(0, 0, img.Width * 100f / img.HorizontalResolution, img.Height * 100f / img.VerticalResolution));
            if (blocco.hardTexts == null)
                return;
            // Mono stampa i testi 4/3 più grandi e più lontani dall'origine delle altre misure
            // della pagina (96 contro 72 punti per pollice): misure e posizioni dei testi si
            // riducono a 3/4, senza ritaglio perché il ritaglio resta alla misura giusta.
            float k = Type.GetType("Mono.Runtime") != null ? 0.75f : 1f;
            using (StringFormat formato = new StringFormat(StringFormatFlags.NoClip))
                foreach (EditorSettings.HardTextProperty ht in blocco.hardTexts)
                {
                    // Stessa misura del testo a video: il font è in pixel a 96 dpi su
                    // un'etichetta a Resolution pixel per pollice.
                    string nome = String.IsNullOrEmpty(ht.HFontName) ? ht.HFnt.Name : ht.HFontName;
                    using (Font f = new Font(nome, ht.HFnt.SizeInPoints * 96f / EditorSettings.Resolution * k, ht.HFnt.Style, GraphicsUnit.Point))
                        g.DrawString(ht.HText, f, Brushes.Black,
                            new RectangleF(ht.HPosition.X * k, ht.HPosition.Y * k, ht.HSize.Width * k, ht.HSize.Height * k), formato);
                }
        }

        private static void ripristinaSegnaposto(Etichetta etichetta, List<TextObject> indirizzi)
        {
            if (etichetta == null)
                return;
            etichetta.UpdateField(null, EditorSettings.SourceDataType.None);
            etichetta.UpdateTextField(true);
            // Il contatore torna al valore che mostra appena creato (UpdateCounterField(true)
            // mostrerebbe il valore iniziale più uno).
            etichetta.UpdateCounterField(false, 1);
            etichetta.UpdateAddress("Campo Indirizzo", indirizzi);
        }
    }
}
