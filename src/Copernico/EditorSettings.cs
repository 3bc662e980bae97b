namespace Copernico
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Text;
    using Barcodes.Barcode;
    using System.Windows.Forms;
    using ThoughtWorks.QRCode.Codec;


    /// <summary>
    /// Contiene i settaggi del programma
    /// </summary>
    public static class EditorSettings
    {
        /// <summary>
        /// array delle chiavi di abilitazione disabilitazione simboli
        /// </summary>
        public static string[] chiavi = new string[]{ "CHIAVE_SIMBOLO_PLACEHOLDER_01",
                                                    "CHIAVE_SIMBOLO_PLACEHOLDER_02",
                                                    "CHIAVE_SIMBOLO_PLACEHOLDER_03",
			                                        "CHIAVE_SIMBOLO_PLACEHOLDER_04",
			                                        "CHIAVE_SIMBOLO_PLACEHOLDER_05",
			                                        "CHIAVE_SIMBOLO_PLACEHOLDER_06",
			                                        "CHIAVE_SIMBOLO_PLACEHOLDER_07",
			                                        "CHIAVE_SIMBOLO_PLACEHOLDER_08",
			                                        "CHIAVE_SIMBOLO_PLACEHOLDER_09",
			                                        "CHIAVE_SIMBOLO_PLACEHOLDER_10",
			                                        "CHIAVE_SIMBOLO_PLACEHOLDER_11",
			                                        "CHIAVE_SIMBOLO_PLACEHOLDER_12",
			                                        "CHIAVE_SIMBOLO_PLACEHOLDER_13",
			                                        "CHIAVE_SIMBOLO_PLACEHOLDER_14",
			                                        "CHIAVE_SIMBOLO_PLACEHOLDER_15",
			                                        "CHIAVE_SIMBOLO_PLACEHOLDER_16",
			                                        "CHIAVE_SIMBOLO_PLACEHOLDER_17",
			                                        "CHIAVE_SIMBOLO_PLACEHOLDER_18",
			                                        "CHIAVE_SIMBOLO_PLACEHOLDER_19",
			                                        "CHIAVE_SIMBOLO_PLACEHOLDER_20",
			                                        "CHIAVE_SIMBOLO_PLACEHOLDER_21",
			                                        "CHIAVE_SIMBOLO_PLACEHOLDER_22",
			                                        "CHIAVE_SIMBOLO_PLACEHOLDER_23",
			                                        "CHIAVE_SIMBOLO_PLACEHOLDER_24",
			                                        "CHIAVE_SIMBOLO_PLACEHOLDER_25"};
        /// <summary>
        /// Has the same length as chiavi, 25 entries. Code that looks both arrays up by the same
        /// index depends on the two lengths staying equal.
        /// </summary>
        public static string[] chiaviProtect = new string[]{ "CHIAVE_PROTEZIONE_PLACEHOLDER_01",
                                                            "CHIAVE_PROTEZIONE_PLACEHOLDER_02",
            "CHIAVE_PROTEZIONE_PLACEHOLDER_03",
	        "CHIAVE_PROTEZIONE_PLACEHOLDER_04",
	        "CHIAVE_PROTEZIONE_PLACEHOLDER_05",
	        "CHIAVE_PROTEZIONE_PLACEHOLDER_06",
	        "CHIAVE_PROTEZIONE_PLACEHOLDER_07",
	        "CHIAVE_PROTEZIONE_PLACEHOLDER_08",
	        "CHIAVE_PROTEZIONE_PLACEHOLDER_09",
	        "CHIAVE_PROTEZIONE_PLACEHOLDER_10",
	        "CHIAVE_PROTEZIONE_PLACEHOLDER_11",
	        "CHIAVE_PROTEZIONE_PLACEHOLDER_12",
	        "CHIAVE_PROTEZIONE_PLACEHOLDER_13",
	        "CHIAVE_PROTEZIONE_PLACEHOLDER_14",
	        "CHIAVE_PROTEZIONE_PLACEHOLDER_15",
	        "CHIAVE_PROTEZIONE_PLACEHOLDER_16",
	        "CHIAVE_PROTEZIONE_PLACEHOLDER_17",
	        "CHIAVE_PROTEZIONE_PLACEHOLDER_18",
	        "CHIAVE_PROTEZIONE_PLACEHOLDER_19",
	        "CHIAVE_PROTEZIONE_PLACEHOLDER_20",
	        "CHIAVE_PROTEZIONE_PLACEHOLDER_21",
	        "CHIAVE_PROTEZIONE_PLACEHOLDER_22",
	        "CHIAVE_PROTEZIONE_PLACEHOLDER_23",
	        "CHIAVE_PROTEZIONE_PLACEHOLDER_24",
	        "CHIAVE_PROTEZIONE_PLACEHOLDER_25"};
        /// <summary>
        /// Guid dell'applicazione
        /// fa riferimento all'istanza
        /// </summary>
        public static string AppGUID = "";
        /// <summary>
        /// Lista degli indirizzi da stampare
        /// </summary>
        public static List<string> IndirizziDaStampare = new List<string>();
        /// <summary>
        /// Numero di copie da stampare
        /// </summary>
        public static short copieIndirizzo = 1;
        /// <summary>
        /// Nome del font dell'applicazione
        /// </summary>
        public static string SettingsFont = "Arial";
        /// <summary>
        /// Dimensione predefinita del font
        /// </summary>
        public static int SettingsFontSize = 12;
        /// <summary>
        /// Utilizza il font impostato nelle impostazioni per i controlli dell'UI 
        /// (Settaggio obsoleto)
        /// </summary>
        public static bool UseSettingsFont = false;
        /// <summary>
        /// Utilizza l'autoresize ovvero ridimensiona gli elementi piu' grandi dell'area di lavoro
        /// per essere visualizzati interamente
        /// </summary>
        public static bool UseAutoresize = true;
        /// <summary>
        /// Utilizza la rotazione in 90 gradi, attualmente disabilitato per il calcolo del bounding box
        /// </summary>
        public static bool Ruota90;
        /// <summary>
        /// Impostazioni di drag delle toolbar
        /// </summary>
        public static EditorSettings.DragObjectType DraggedObject;
        /// <summary>
        /// Lingua impostata per l'UI dell'applicazione
        /// </summary>
        public static string UILanguage = "Italiano";
        /// <summary>
        /// Nomi delle lingue di stampa disponibili
        /// </summary>
        public static string[] SelectedLanguages = new string[] { "Italiano" };
        /// <summary>
        /// Nome del file delle localizzazioni
        /// </summary>
        public static string LangFileName = "Language.lng";
        /// <summary>
        /// Lista delle localizzazioni
        /// </summary>
        public static List<SdfManager.controllo> messaggi = new List<SdfManager.controllo>();
        /// <summary>
        /// Percorso del file di localizzazione
        /// </summary>
        public static string LangFilePath = "";
        /// <summary>
        /// Font predefinito
        /// </summary>
        public static Font defautlFont = new Font(SettingsFont, SettingsFontSize);
        /// <summary>
        /// Tipo di Sorgente dati, testo, ODBC
        /// </summary>
        public static EditorSettings.SourceDataType DataType = SourceDataType.None;
        /// <summary>
        /// Sorgente dati, restituisce datatable qualsiasi sia la fonte dati
        /// </summary>
        public static System.Data.DataTable DataSource = null;

        /// <summary>
        /// Lingua primaria di esportazione immagini
        /// </summary>
        public static string LinguaPrimaria = "Italiano";
        /// <summary>
        /// Nome del progetto in elaborazione
        /// </summary>
        public static string projectFileName= "";
        /// <summary>
        /// Path principale
        /// </summary>
        public static string rootPath = "";
        /// <summary>
        /// Stringa di connessione al database
        /// </summary>
        public static string connectionString = "";
        /// <summary>
        /// Utente del database
        /// </summary>
        public static string dbUser = "";
        /// <summary>
        /// Password del database
        /// </summary>
        public static string dbPassword = "";
        /// <summary>
        /// Nome del database
        /// </summary>
        public static string dbName = "";
        /// <summary>
        /// Nome del server del database
        /// </summary>
        public static string dbServer = "";
        /// <summary>
        /// Driver del database
        /// </summary>
        public static string dbDriver = "";
        /// <summary>
        /// Impostazione di sicurezza integrata del database
        /// </summary>
        public static bool dbIntegratedSecurity = false;
        /// <summary>
        /// Impostazione di archiviazione dei file su database
        /// </summary>
        public static bool dbFileArchive = false;
        /// <summary>
        /// Sospende l'uso della trasparenza -> settaggio di debug
        /// </summary>
        public static bool suspendTrasparency = false;


        /// <summary>
        /// Struttura dati pert le impostazioni di rendering
        /// CompositingMode
        /// CompositingQuality
        /// InterpolationMode
        /// SmoothingMode
        /// TextRenderingHint
        /// PixelOffsetMode
        /// TextContrast
        /// </summary>
        [Serializable]
        public struct RenderProperty
        {
            /// <summary>
            /// CompositingMode
            /// </summary>
            public CompositingMode CM;
            /// <summary>
            /// CompositingQuality
            /// </summary>
            public CompositingQuality CQ;
            /// <summary>
            /// InterpolationMode
            /// </summary>
            public InterpolationMode IM;
            /// <summary>
            /// SmoothingMode
            /// </summary>
            public SmoothingMode SM;
            /// <summary>
            /// TextRenderingHint
            /// </summary>
            public TextRenderingHint TRH;
            /// <summary>
            /// PixelOffsetMode
            /// </summary>
            public PixelOffsetMode POM;
            /// <summary>
            /// TextContrast
            /// </summary>
            public Int32 TC;
            /// <summary>
            /// Nome del tipo di Oggetto a cui applicare le impostazioni (Text, Image, QRCode, Barcode, ecc)
            /// </summary>
            public string ObjectClassName;
            /// <summary>
            /// vuoto
            /// </summary>
            public static RenderProperty Empty = new RenderProperty();
        }
        /// <summary>
        /// Liste delle impostazioni di visualizzazione
        /// </summary>
        public static List<RenderProperty> RenderingSettings = new List<RenderProperty>();

        /// <summary>
        /// Lista degli oggetti usati nelle fasi di undo redo
        /// </summary>
        public static BaseObject[] ObjectStacks = new BaseObject[100];

        /// <summary>
        /// Array delle sorgenti di copia incolla degli oggetti
        /// </summary>
        public static BaseObject[] CopySource = new BaseObject[100];

        /// <summary>
        /// Tipo di immagine durante la copia
        /// </summary>
        public enum SheetFace : int
        {
            /// <summary>
            /// Fronte
            /// </summary>
            Fronte,
            /// <summary>
            /// Retro
            /// </summary>
            Retro
        }
        /// <summary>
        /// Tutte le facciate
        /// </summary>
        public static bool FronteRetro = false;
        /// <summary>
        /// tipo di fronte-retro utilizzato
        /// </summary>
        public static RearFrontType TipoFronteRetro = RearFrontType.CAB;
        /// <summary>
        /// Lock dimensioni
        /// </summary>
        public static bool LockDimension = true;
        /// <summary>
        /// Snap to grid
        /// </summary>
        public static bool SnapToGrid = false;
        /// <summary>
        /// Snap to other object
        /// </summary>
        public static bool SnapToObject = false;
        /// <summary>
        /// indica se copiare solo le proprietà grafiche
        /// </summary>
        public static bool copyFormat = false;
        /// <summary>
        /// Se l'etichetta e' parte di un oggetto maggiore estra i controlli necessari per il posizionamento corretto
        /// </summary>
        public static bool ExtractControls = false;
        /// <summary>
        /// Colore di primo piano utilizzato in ciascun oggetto
        /// </summary>
        public static System.Drawing.Color ForeColor = Color.Black;
        /// <summary>
        /// Colore di sfondo per ogni oggetto
        /// </summary>
        public static System.Drawing.Color BackColor = Color.White;
        /// <summary>
        /// Spessore del contorno
        /// </summary>
        public static int PenWidth = 1;
        /// <summary>
        /// Modo di riempimento dell'oggetto
        /// </summary>
        public enum Fillmode
        {
            /// <summary>
            /// Assente
            /// </summary>
            NONE,
            /// <summary>
            /// Filled SOLID color
            /// </summary>
            SOLID,
            /// <summary>
            /// Filled GRADIENT color
            /// </summary>
            GRADIENT

        }
        /// <summary>
        /// Stato del filled
        /// </summary>
        public static Fillmode Filled = Fillmode.NONE;
        /// <summary>
        /// Fattore di zoom
        /// </summary>
        public static int ZoomFactor = 100;
        /// <summary>
        /// Rotazione impostata
        /// </summary>
        public static int Rotation = 0;
        /// <summary>
        /// Scala di misura
        /// </summary>
        public static unities MetricScale = unities.MM;
        /// <summary>
        /// Tipo di oggetto da disegnare
        /// </summary>
        public static ObjectTypes ObjectType = ObjectTypes.NONE;
        /// <summary>
        /// Tipo di linea utilizzata
        /// </summary>
        public static linestyles linestyle = linestyles.solid;
        /// <summary>
        /// Risoluzione della carta
        /// </summary>
        public static int Resolution = 200;
        /// <summary>
        /// Larghezza del progetto singola etichetta
        /// </summary>
        public static double ProjectWidth = 210d;
        /// <summary>
        /// Altezza del progetto singola sulla verticale
        /// </summary>
        public static double ProjectHeight = 297d;
        /// <summary>
        /// Larghezza totale
        /// </summary>
        public static double totalWidth = 210d;
        /// <summary>
        /// Altezza totale
        /// </summary>
        public static double totalHeight = 297d;
        /// <summary>
        /// Suddivisione Orizzontale in Colonne
        /// </summary>
        public static int HorizontalDivision = 1;
        /// <summary>
        /// Suddivisione verticale in righe
        /// </summary>
        public static int VerticalDivision = 1;
        /// <summary>
        /// Margine sinistro
        /// </summary>
        public static double LeftMargin = 0d;
        /// <summary>
        /// Margine destro
        /// </summary>
        public static double RightMargin = 0d;
        /// <summary>
        /// Interlinea della pagina
        /// </summary>
        public static double Interline = 0d;
        /// <summary>
        /// Interlinea totale rette
        /// </summary>
        public static double globalInterline = 1d;
        /// <summary>
        /// Interspazio delle etichette
        /// </summary>
        public static double Interspace = 0d;
        /// <summary>
        /// Dimensioni della grid
        /// </summary>
        public static int GridSize = 1;
        /// <summary>
        /// Numero di punti del poligono
        /// </summary>
        public static int PolLine = 3;
        /// <summary>
        /// Immagine temporanea lette dal clipboard
        /// </summary>
        public static Image tempImage = null;
        /// <summary>
        /// Stringa temporanea letta dal prompt
        /// </summary>
        public static string tempString = "";
        /// <summary>
        /// Se true prompt aperto
        /// </summary>
        public static bool tempPrompt = false;
        /// <summary>
        /// Array contenente il binario del devmode della stampante
        /// </summary>
        public static byte[] DevModeArray = null;

        #region settaggi dei font,porzioni e blocchi di stampa delle etichette
        /// <summary>
        /// Font selezionato
        /// </summary>
        public static Font SelectedFont = defautlFont;
        /// <summary>
        /// Allineamento orizzontale
        /// </summary>
        public static TextHorizontalAlignments HorizAling = TextHorizontalAlignments.LEFT;
        /// <summary>
        /// Allineamento verticale
        /// </summary>
        public static TextVerticalAlignments VertAlign = TextVerticalAlignments.TOP;
        /// <summary>
        /// Array dei Testi dei simboli
        /// </summary>
        public static TipoSimbolo[] ArraySimboli = null;
        /// <summary>
        /// Array dei testi per la lingua selezionata
        /// </summary>
        public static TipoSimbolo[] ArraySimboli_j = null;

        /// <summary>
        /// Lista degli oggetti immagini composizioni
        /// (da dove cerco le immagini di composizione)
        /// </summary>
        public static List<EditorSettings.TipoComposizione[]> ArrayComposizioni = null;
        /// <summary>
        /// Array contenente gli oggetti di composizione Multitext
        /// </summary>
        public static TipoTesto[] ArrayTesti = null;

        /// <summary>
        /// Settaggi del Barcode
        /// </summary>
        public static BarcodeControl barcodeSettings = new BarcodeControl();
        /// <summary>
        /// Oggetto da cui copiare il barcode
        /// </summary>
        public static string barcodeSourceObject = null;
        /// <summary>
        /// Restituisce una nuova copia delle impostazioni del barcode
        /// </summary>
        public static BarcodeControl getNewBarcodeSettings()
        {
            // Each call builds a separate BarcodeControl from the current shared settings, so
            // changing the returned object does not touch barcodeSettings. Font and the colour
            // fields are assigned and not duplicated, so the new control shares the same Font
            // instance with barcodeSettings. Any property added to BarcodeControl later keeps its
            // default here until it is listed in this initializer.
            return new BarcodeControl()
            {
                BarText = barcodeSettings.BarText,
                BarType = barcodeSettings.BarType,
                TextAlign = barcodeSettings.TextAlign,
                BarAlign = barcodeSettings.BarAlign,
                ShowCheck = barcodeSettings.ShowCheck,
                ShowText = barcodeSettings.ShowText,
                ShowGuard = barcodeSettings.ShowGuard,
                ShowQuietZone = barcodeSettings.ShowQuietZone,
                ShowStSt = barcodeSettings.ShowStSt,
                BackColor = barcodeSettings.BackColor,
                Code128CharSet = barcodeSettings.Code128CharSet,
                Font = barcodeSettings.Font,
                TextBottomTop = barcodeSettings.TextBottomTop,
                TextColor = barcodeSettings.TextColor,
                Transparent = barcodeSettings.Transparent,
                TxtFullIndents = barcodeSettings.TxtFullIndents
            };
        }
        /// <summary>
        /// Settaggi del QRCode
        /// </summary>
        public static QRCodeEncoder QRCodeSettings = new QRCodeEncoder();
        /// <summary>
        /// Testo del QRCode preso dal campo QR Text del pannello settaggi encoder
        /// </summary>
        public static string QRCodeText = "";

        /// <summary>
        /// Restituisce nuove impostazioni del qrcode
        /// </summary>
        public static QRCodeProperties getNewQRcodeSettings()
        {
            // Takes the encoder fields and the shared QRCodeText at the time of the call.
            // QRCodeText is kept outside the encoder, so it has to be set before this call or the
            // returned properties carry an empty text.
            return new QRCodeProperties()
            {
                EncoderMode = QRCodeSettings.QRCodeEncodeMode,
                ErrorCorrection = QRCodeSettings.QRCodeErrorCorrect,
                QRBackgroundColor = QRCodeSettings.QRCodeBackgroundColor,
                QRForegroundColor = QRCodeSettings.QRCodeForegroundColor,
                Version = QRCodeSettings.QRCodeVersion,
                QRText = QRCodeText
            };
        }
        #endregion

        /// <summary>
        /// Tipo di encoding supportati
        /// </summary>
        public enum EncodingType : int
        {
            /// <summary>
            /// The numeric values of these members are part of the serialized TxtSettings, so
            /// inserting or reordering members changes how saved settings are read back. New
            /// members should only be appended at the end.
            /// </summary>
            UTF7,
            UTF8,
            UTF16,
            UTF32,
            UNICODE_BE,
            ANSI,
            ASCHII
        };
        /// <summary>
        /// Impostazioni del TXT
        /// </summary>
        [Serializable]
        public struct TxtSettings
        {
            /// <summary>
            /// Nome del file txt
            /// </summary>
            public string Filename;
            /// <summary>
            /// Definizioni Lista Colonne
            /// </summary>
            public EditorSettings.TxtColumnType[] Columns;
            /// <summary>
            /// Read from fixed lenght txt file
            /// </summary>
            public bool isFixed;
            /// <summary>
            /// Separatore campi CSV
            /// </summary>
            public char Separator;
            /// <summary>
            /// Lista degli spazi del file txt a lunghezza fissa
            /// </summary>
            public int[] SpacesPosition;
            /// <summary>
            /// Tipo di codifica testo
            /// </summary>
            public EditorSettings.EncodingType TipoCod;
            /// <summary>
            /// La prima riga del file txt e' di intestazione
            /// </summary>
            public bool FistRowTitle;
            /// <summary>
            /// configurazione del filtri
            /// </summary>
            public EditorSettings.Filter[] filtri;
        }
        /// <summary>
        /// Settaggi del file di testo
        /// </summary>
        public static TxtSettings TxtSet = new TxtSettings();
        /// <summary>
        /// Tabella dei dati
        /// </summary>
        public static System.Data.DataTable TableData = new System.Data.DataTable();
        /// <summary>
        /// tipi di campo per tipo di colonna
        /// </summary>
        public enum TxtStringType : int
        {
            /// <summary>
            /// Tipo Stringa
            /// </summary>
            String,
            /// <summary>
            /// Tipo Numero intero
            /// </summary>
            Integer,
            /// <summary>
            /// Tipo Decimale
            /// </summary>
            Double,
            /// <summary>
            /// Tipo Decimale in formato valuta
            /// </summary>
            Currency,
            /// <summary>
            /// Tipo Data
            /// </summary>
            Date,
            /// <summary>
            /// Tipo Booleano
            /// </summary>
            Boolean
        }
        /// <summary>
        /// Nomi e tipologie delle colonne
        /// </summary>
        [Serializable]
        public struct TxtColumnType
        {
            /// <summary>
            /// Nome colonna nel file sorgente
            /// </summary>
            public string FileColumnName;
            /// <summary>
            /// Nome di colonna nuovo da utilizzare sull'applicazione
            /// </summary>
            public string ColumnName;
            /// <summary>
            /// Tipo di dati per la colonna
            /// </summary>
            public TxtStringType Tipo;
        }
        /// <summary>
        /// struttura per il filtraggio dei file txt
        /// </summary>
        [Serializable]
        public struct Filter
        {
            /// <summary>
            /// nome del campo di filtraggio definito nella tabella dei templates
            /// </summary>
            public string definizioni;
            /// <summary>
            /// quantità da stampare (una copia una pagina)
            /// </summary>
            public int qnt;
            /// <summary>
            /// se true propone il prompt all'inizio della stampa
            /// </summary>
            public bool prompt;
        }
        /// <summary>
        /// Tipo di dato da leggere
        /// dal database o dal file di testo
        /// </summary>
        public enum SourceDataType : int
        {
            /// <summary>
            /// Nessuna Sorgente dati
            /// </summary>
            None,
            /// <summary>
            /// Sorgente file txt
            /// </summary>
            TextFile,
            /// <summary>
            /// Sorgente proveniente da Microsoft SQL Server
            /// </summary>
            ODBC
        }

        /// <summary>
        /// Categorie di simboli
        /// </summary>
        public enum CategoriaSimbolo : int
        {
            /// <summary>
            /// Each base category is followed by its _j variant, and the values follow from the
            /// order here; professionale and tamburo have no _j variant. Stored or serialized
            /// TipoSimbolo and TipoRiga values keep these numbers, so new categories should only be
            /// appended at the end.
            /// </summary>
            nullo,
            lavaggio,
            lavaggio_j,
            candeggio,
            candeggio_j,
            lavasecco,
            lavasecco_j,
            professionale,
            asciugatura,
            asciugatura_j,
            tamburo,
            stiro,
            stiro_j
        }
        /// <summary>
        /// Tipo di oggetti deel simbolo
        /// </summary>
        [Serializable]
        public struct TipoSimbolo
        {
            /// <summary>
            /// Codice simbolo
            /// </summary>
            public string testo;
            /// <summary>
            /// Descrizione simbolo
            /// </summary>
            public string descrizione;
            /// <summary>
            /// Figura dello stesso simbolo
            /// </summary>
            public Image figura;
            /// <summary>
            /// Tipologia
            /// </summary>
            public CategoriaSimbolo tipo;
            /// <summary>
            /// Priorita d visualizzazione
            /// </summary>
            public int priority;
            /// <summary>
            /// Lato in cui posizionare il simbolo
            /// </summary>
            public EditorSettings.SheetFace facciata;
        };
        /// <summary>
        /// Categorie per la generazione delle composizioni
        /// </summary>
        public enum CompositionMode : int
        {
            /// <summary>
            /// Normale An_CO
            /// </summary>
            Normal,
            /// <summary>
            /// Speculare AC_NO
            /// </summary>
            Mirrored,
            /// <summary>
            /// Con il simbolo: AN_CO
            /// </summary>
            Separator
        }
        /// <summary>
        /// Tipo di istanze di composizione.
        /// </summary>
        [Serializable]
        public struct TipoComposizione
        {
            /// <summary>
            /// Testo composizioneù
            /// </summary>
            public string testo;
            /// <summary>
            /// Descrizione
            /// </summary>
            public string descrizione;
            /// <summary>
            /// Gruppo dell'oggetto immagine di composizione
            /// </summary>
            public string gruppo;
            /// <summary>
            /// Indice immagine
            /// </summary>
            public int index;
            /// <summary>
            /// Percentuale di fibra utilizzata nella composizione
            /// </summary>
            public int percentuale;
            /// <summary>
            /// in che lato etichetta va usata la composizione
            /// </summary>
            public EditorSettings.SheetFace facciata;
            /// <summary>
            /// indice dell'immagine della composizione secondaria AN Co etc
            /// </summary>
            public int groupIndex;
            /// <summary>
            /// accorpa il testo di composizione testo+descrizione
            /// </summary>
            public bool accorpa;
            /// <summary>
            /// Restituisce una copia di questo tipo di dato
            /// </summary>
            public TipoComposizione Copy()
            {
                // Lists every instance field, so the copy is complete for the current layout. A
                // field added to TipoComposizione later stays at its default in the copy unless it
                // is added here. The strings are shared, which is harmless because strings are
                // immutable.
                return new TipoComposizione() { accorpa = this.accorpa, facciata = this.facciata, gruppo = this.gruppo, testo = this.testo, descrizione = this.descrizione, percentuale = this.percentuale, index = this.index, groupIndex=this.groupIndex };
            }

            /// <summary>
            /// Oggetto Vuoto
            /// </summary>
            public static TipoComposizione Empty = new TipoComposizione();
        }
        /// <summary>
        /// Tipi di testo multitext
        /// </summary>
        public enum MultitextType : int
        {
            /// <summary>
            /// Semplice istanza
            /// </summary>
            SIMPLE,
            /// <summary>
            /// Istanza simboli
            /// </summary>
            SIMBOL,
            /// <summary>
            /// Istanza simboli in lingua secondaria
            /// </summary>
            SIMBOL_J,
            /// <summary>
            /// Istanza Composizioni in lingua primaria
            /// </summary>
            COMPOSITION,
            /// <summary>
            /// Istanza composizioni in lingua interscambiabile
            /// </summary>
            COMPOSITION_J,
            /// <summary>
            /// Istanza Percentuali/trattamenti descrizioni
            /// </summary>
            PERCENT,
            /// <summary>
            /// Istanza produzione/paese di origine
            /// </summary>
            PRODUCTION,
            /// <summary>
            /// Istanza varia
            /// </summary>
            OTHER

        }
        /// <summary>
        /// Tipo di oggetto per la copia degli elementi multitext
        /// </summary>
        [Serializable]
        public struct TipoTesto
        {
            /// <summary>
            /// Testo dell'oggetto
            /// </summary>
            public string testo;
            /// <summary>
            /// Descrizione
            /// </summary>
            public string descrizione;
            /// <summary>
            /// Tipo di istanza del testo multi lingua
            /// </summary>
            public EditorSettings.MultitextType tipo;
            /// <summary>
            /// Fronte o retro
            /// </summary>
            public EditorSettings.SheetFace facciata;
        }

        /// <summary>
        /// Rappresentazione di un oggetto
        /// in carattere per oggetti in carattere a lunga 
        /// dimensione invariata
        /// </summary>
        public struct HardTextProperty
        {
            /// <summary>
            /// Font utilizzato
            /// </summary>
            public Font HFnt;
            /// <summary>
            /// Nome del font
            /// </summary>
            public string HFontName;
            /// <summary>
            /// Testo dell'oggetto
            /// </summary>
            public string HText;
            /// <summary>
            /// Dimensione
            /// </summary>
            public Size HSize;
            /// <summary>
            /// Posizione
            /// </summary>
            public Point HPosition;
        }
        /// <summary>
        /// Struttura per la gestione della descrizione delle righe
        /// </summary>
        [Serializable]
        public struct TipoRiga
        {
            /// <summary>
            /// Ordinale del testo rispetto agli altri
            /// </summary>
            public int ordinale;
            /// <summary>
            /// On line string/text
            /// </summary>
            public string text;
            /// <summary>
            /// Nome della lingua
            /// </summary>
            public string nomeLingua;
            /// <summary>
            /// test contains european char
            /// </summary>
            public bool European;
            /// <summary>
            /// StringFormatFlags.NoWrap  o StringFormatFlags.Must..
            /// </summary>
            public StringFormatFlags flag;
            /// <summary>
            /// Font Used for the line of Text
            /// </summary>
            public Font font;
            /// <summary>
            /// Nota aggiuntiva
            /// </summary>
            public string descrizione;
            /// <summary>
            /// questa riga rappresenta l'ultima riga di un gruppo
            /// </summary>
            public bool lastRigaGruppo;
            /// <summary>
            /// Tipo di simbolo
            /// </summary>
            public EditorSettings.CategoriaSimbolo tipoSimbolo;

        };
        /// <summary>
        /// Blocco di stampa dell'etichetta
        /// </summary>
        public struct bloccoStampa
        {
            /// <summary>
            /// Immagine del blocco di stampa (fondo etichetta)
            /// </summary>
            public Image blocco;
            /// <summary>
            /// Arraydi testi da carattere nelle proprietà originali
            /// </summary>
            public List<EditorSettings.HardTextProperty> hardTexts;
        }

        /// <summary>
        /// STATIC PROPERTIES OF THE DRAWING
        /// </summary>
        public struct DragObjectType
        {
            /// <summary>
            /// Tipo di oggetto
            /// </summary>
            public EditorSettings.ObjectTypes tipo;
            /// <summary>
            /// Testo nAme
            /// </summary>
            public string text;
        };
        /// <summary>
        /// Tipi di stili di riga
        /// </summary>
        public enum linestyles : int
        {
            /// <summary>
            /// Linea normale
            /// </summary>
            solid,
            /// <summary>
            /// Linea punto
            /// </summary>
            point,
            /// <summary>
            /// Linea
            /// </summary>
            line,
            /// <summary>
            /// Linea punto
            /// </summary>
            pointline,
            /// <summary>
            /// Linea punto punto
            /// </summary>
            pointpointline,
            /// <summary>
            /// Linea line
            /// </summary>
            lineline,
            /// <summary>
            /// Linea punt line
            /// </summary>
            pointlineline,
            /// <summary>
            /// Linea punt punto line
            /// </summary>
            pointpointlineline
        };
        /// <summary>
        /// Unità di misura
        /// </summary>
        public enum unities : int
        {
            /// <summary>
            /// MILLIMETRI
            /// </summary>
            MM,
            /// <summary>
            /// POLLICI
            /// </summary>
            POLLICI,
            /// <summary>
            /// PIXEL
            /// </summary>
            PIXEL

        }
        /// <summary>
        /// Tipo di etichetta
        /// </summary>
        public enum RearFrontType : int
        {
            /// <summary>
            /// CAB
            /// </summary>
            CAB,
            /// <summary>
            /// PAXAR
            /// </summary>
            PAXAR,
            /// <summary>
            /// PERSONALIZZATO
            /// </summary>
            OTHER
        }
        /// <summary>
        /// Allineamento orizzontale
        /// </summary>		
        public enum TextHorizontalAlignments : int
        {
            /// <summary>
            /// SINISTRA
            /// </summary>
            LEFT,
            /// <summary>
            /// CENTRO
            /// </summary>
            CENTER,
            /// <summary>
            /// DESTRA
            /// </summary>
            RIGHT,
            /// <summary>
            /// SENZA ALLINEAMENTO
            /// </summary>
            JUSTIFY
        }
        /// <summary>
        /// Allineamento verticale
        /// </summary>
        public enum TextVerticalAlignments : int
        {
            /// <summary>
            /// Alinemaneto in alto
            /// </summary>
            TOP,
            /// <summary>
            /// Allineamento centrato
            /// </summary>
            MIDDLE,
            /// <summary>
            /// Allineamento in basso
            /// </summary>
            BOTTOM
        }

        /// <summary>
        /// Tipo di oggetti in disegno le possibili azioni si inibiscono in base all'oggetto
        /// </summary>
        public enum ObjectTypes : int
        {
            /// <summary>
            /// NONE
            /// </summary>
            NONE,
            /// <summary>
            /// LINE
            /// </summary>
            LINE,
            /// <summary>
            /// SQUARE
            /// </summary>
            SQUARE,
            /// <summary>
            /// ROUNDED
            /// </summary>
            ROUNDED,
            /// <summary>
            /// CIRCLE
            /// </summary>
            CIRCLE,
            /// <summary>
            /// ELLIPSE
            /// </summary>
            ELLIPSE,
            /// <summary>
            /// REGULAR
            /// </summary>
            REGULAR,
            /// <summary>
            /// POLYGON
            /// </summary>
            POLYGON,
            /// <summary>
            /// TEXT
            /// </summary>
            TEXT,
            /// <summary>
            /// BARCODE
            /// </summary>
            BARCODE,
            /// <summary>
            /// QRCODE
            /// </summary>
            QRCODE,
            /// <summary>
            /// IMAGE
            /// </summary>
            IMAGE,
            /// <summary>
            /// FIELD
            /// </summary>
            FIELD,
            /// <summary>
            /// Obbligo di rimozione di valori 
            /// </summary>
            ORA,
            /// <summary>
            /// SHAPE
            /// </summary>
            SHAPE,
            /// <summary>
            /// COUNTER
            /// </summary>
            COUNTER,
            /// <summary>
            /// TEXTVAIABILE
            /// </summary>
            TEXTVARIABLE,
            /// <summary>
            /// ADDRESS
            /// </summary>
            ADDRESS
        }
        /// <summary>
        /// Quale oggetto rendere fisso rispetto al resto
        /// di un gruppo di oggetti
        /// </summary>
        public enum LinkedObjectPosition : int
        {
            /// <summary>
            /// Alto Sinistra
            /// </summary>
            TopLeft,
            /// <summary>
            /// Alto Centro
            /// </summary>
            TopCenter,
            /// <summary>
            /// Alto Destra
            /// </summary>
            TopRight,
            /// <summary>
            /// Centro Sinistra
            /// </summary>
            MiddleLeft,
            /// <summary>
            /// Centro Destra
            /// </summary>
            MiddleRight,
            /// <summary>
            /// Basso Sinistra
            /// </summary>
            BottomLeft,
            /// <summary>
            /// Basso Centro
            /// </summary>
            BottomCenter,
            /// <summary>
            /// Basso Destra
            /// </summary>
            BottomRight
        }
        /// <summary>
        /// Tipi di proprietà da copiare
        /// </summary>
        public enum TextProperties : int
        {
            /// <summary>
            /// Tutte le proprietà del testo
            /// </summary>
            all,
            /// <summary>
            /// Solo l'interlinea
            /// </summary>
            interline,
            /// <summary>
            /// Solo il colore
            /// </summary>
            colore,
            /// <summary>
            /// solo lo sfondo
            /// </summary>
            sfondo,
            /// <summary>
            /// Solo l'allineamento verticale
            /// </summary>
            valign,
            /// <summary>
            /// Solo l'allineamento orizzontale
            /// </summary>
            halign,
            /// <summary>
            /// Solo il font
            /// </summary>
            font,
            /// <summary>
            /// solo la rotazione
            /// </summary>
            rotation,
            /// <summary>
            /// nessuna proprietà, quella del gruppo a cui appartiene
            /// </summary>
            none
        }
        /// <summary>
        /// Proprietà grafiche da copiare
        /// </summary>
        public enum GraphicsProperties : int
        {
            /// <summary>
            /// Tutte le proprietà grafiche
            /// </summary>
            all,
            /// <summary>
            /// Solo il colore
            /// </summary>
            colore,
            /// <summary>
            /// Solo lo sfondo
            /// </summary>
            sfondo,
            /// <summary>
            /// Solo lo spessore del tratto
            /// </summary>
            tichness,
            /// <summary>
            /// Solo il font se applicabile
            /// </summary>
            font,
            /// <summary>
            /// Lo stile di riga
            /// </summary>
            style,
            /// <summary>
            /// Se riempito o meno
            /// </summary>
            filled,
            /// <summary>
            /// La rotazione
            /// </summary>
            rotation,
            /// <summary>
            /// Nessuna proprietà grafica
            /// </summary>
            none
        }
        /// <summary>
        /// Rotazione dell'oggetto
        /// </summary>
        public enum ObjectRotation : int
        {
            /// <summary>
            /// NESSUNA ROTAZIONE
            /// </summary>
            NONE,
            /// <summary>
            /// Gradi sinistra
            /// </summary>
            LEFT,
            /// <summary>
            /// Gradi Destra
            /// </summary>
            RIGHT,
            /// <summary>
            /// NELLO STESSO SENSO
            /// </summary>
            INVERTED
        }
        /// <summary>
        /// Modo di visualizzazione dei testi destra - sinistra sopra - sotto
        /// </summary>
        public enum TextRender : int
        {
            /// <summary>
            /// tutto su una riga
            /// </summary>
            Spaced,
            /// <summary>
            /// a capo il resto
            /// </summary>
            Continue
        }
        /// <summary>
        /// Prompt Richiesta input
        /// </summary>
        public enum PromptType : int
        {
            /// <summary>
            /// Prompt apre richiesta per ogni controllo inserito
            /// </summary>
            Interactive,
            /// <summary>
            /// Prompt apre richiesta una sola volta all'inizio e poi usa il precedente
            /// </summary>
            DataCollection
        }
        /// <summary>
        /// Tipo di prompt di input utente
        /// </summary>
        [Serializable]
        public struct PromptSettingsType
        {
            /// <summary>
            /// se true prompt inserito in modo attivo
            /// </summary>
            public bool attivo;
            /// <summary>
            /// Alias del valore da reimpostare
            /// </summary>
            public string alias;
            /// <summary>
            /// Testo iniziale
            /// </summary>
            public string testo;
            /// <summary>
            /// Tipo di dati
            /// </summary>
            public EditorSettings.TxtStringType tipo;
            /// <summary>
            /// Lunghezza testo massima
            /// </summary>
            public int lMax;
        }
        /// <summary>
        /// Test variable field types
        /// </summary>
        public enum VariableFieldType : int
        {
            /// <summary>
            /// Date Type
            /// </summary>
            DataType,
            /// <summary>
            /// Counter Type
            /// </summary>
            CounterType,
            /// <summary>
            /// Time Type
            /// </summary>
            TimeType
        }
        /// <summary>
        /// Testo a Data da inserire nell'oggetto
        /// </summary>
        [Serializable]
        public struct fieldDataPop
        {
            /// <summary>
            /// Usa l'orario corrente
            /// </summary>
            public bool useCurrentTime;
            /// <summary>
            /// Usa la data corrente
            /// </summary>
            public bool useCurrentDate;
            /// <summary>
            /// Aggiunge giorni alla data
            /// </summary>
            public int addGG;
            /// <summary>
            /// Aggiunge mesi
            /// </summary>
            public int addMM;
            /// <summary>
            /// Aggiunge anni
            /// </summary>
            public int addAA;
            /// <summary>
            /// Stringa di prefisso counter
            /// </summary>
            public string preCounterString;
            /// <summary>
            /// Numero di zeri iniziali in counter oppure in in tipo Time
            /// </summary>
            public int zeroNumber;
            /// <summary>
            /// Partendo da un numero diverso da 0
            /// </summary>
            public int counterStartFrom;
            /// <summary>
            /// Restituisce un nuovo clone di questa struttura
            /// </summary>
            public fieldDataPop Clone()
            {
                // This is a field-by-field copy of a struct that holds only value types and
                // strings, so it gives the same result as a plain assignment. Any field added to
                // fieldDataPop has to be listed here as well, or the clone leaves it at its
                // default value.
                return new fieldDataPop
                {
                    addAA = this.addAA,
                    addGG = this.addGG,
                    addMM = this.addMM,
                    dateSpread = this.dateSpread,
                    type = this.type,
                    useCurrentDate = this.useCurrentDate,
                    useCurrentTime = this.useCurrentTime,
                    usedDate = this.usedDate,
                    usedTime = this.usedTime,
                    zeroNumber = this.zeroNumber,
                    preCounterString = this.preCounterString,
                    counterStartFrom = this.counterStartFrom
                };

            }

            /// <summary>
            /// Imposta la data multipla, da data a data, dapercorso TablesDati.TempFixFieldData a percorso TablesDati.TempFixFieldData
            /// </summary>
            public bool dateSpread;
            /// <summary>
            /// Tipo di campo variabile da visualizzare
            /// </summary>
            public VariableFieldType type;
            /// <summary>
            /// Data usata per la definizione del settaggio
            /// </summary>
            public DateTime usedDate;
            /// <summary>
            /// Orario usato per la definizione del settaggio
            /// </summary>
            public DateTime usedTime;
        }
        /// <summary>
        /// Tipo di prompt utilizzato
        /// </summary>
        public static PromptType TipoPrompt = PromptType.Interactive;
        /// <summary>
        /// Oggetto contenente le informazioni del campo variabile da visualizzare
        /// </summary>
        public static fieldDataPop tempDatiCampo = new fieldDataPop();

        /// <summary>
        /// Durante l'emissione delle tabelle temporanee per il txt se questa variabile e true
        /// cancella la definzioni del copy
        /// </summary>
        public static bool EraseCopy = false;

        /// <summary>
        /// Restituisce le proprietà di rendering per l'oggetto specificato
        /// </summary>
        /// <param name="ObjectType">Oggeto di cui restituire le impostazioni di rendering</param>
        /// <returns>Struttura RenderProperty</returns>
        public static RenderProperty getSettings(string ObjectType)
        {
            // Starts from the default struct, so when no entry matches, the caller gets every
            // rendering enum at its zero value, TextContrast 0 and a null ObjectClassName, never
            // an exception or a null.
            RenderProperty tmp_rp = RenderProperty.Empty;
            // The loop never breaks, so if two entries share the same ObjectClassName the last one
            // in RenderingSettings wins; the order of insertion into the list decides which
            // settings apply.
            foreach (RenderProperty rp in RenderingSettings)
            {
                // The comparison is ordinal and case sensitive, so "text" does not match "Text".
                // An entry added with a null ObjectClassName throws a NullReferenceException here,
                // because Equals is called on the list entry and not on the argument.
                if (rp.ObjectClassName.Equals(ObjectType))
                    tmp_rp = rp;
            }
            // RenderProperty is a struct, so the caller gets a copy; changing its fields does not
            // change the entry stored in RenderingSettings.
            return tmp_rp;
        }

    }
}
