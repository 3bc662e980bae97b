//---[REGION No.0]
using System;
using Aldeza;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Data.SqlServerCe;


using System.Management;
using System.Security.Cryptography;
using System.IO;
using System.Text;
//---[REGION END NO.0]

namespace Copernico
{
    /// <summary>
    /// A text object whose text comes from FieldSettings: a date, a time or a counter. Text editing
    /// is disabled, and a double-click opens the settings dialog for its type.
    /// </summary>
    public class FieldObject : TextObject
    {
        /*
         * FieldObject è l'oggetto del TextField, che possiede alcuni settaggi esclusivi, questi settaggi coprono tutti i possibili tipi
         * di TextField e i relativi settaggi, esiste un ciclo che si occupa di aggiornare in tempo reale i vari TextField presenti nella tabella
         * (presenti ovviamente sulla finestra principale e non in anteprima) cosi da aggiornare la data, l'ora e il contatore.
         */
        #region Attributi
        FrmMain _main = null;//<--Il riferimento alla finestra principale riservato a quest'oggetto.
        public EditorSettings.fieldDataPop FieldSettings = new EditorSettings.fieldDataPop();//<--I settaggi del TextField.
        #endregion
        #region Costruttore
        private System.ComponentModel.IContainer components = null;
        /*
         * Nome          : FieldObject
         * Descrizione   : Costruttore di oggetto TextField
         * Pre-condizioni: main non deve essere nullo, Definer deve essere già inizializzato.
         * Post-condizioni: l'oggetto TextField creato viene restituito.
         */
        public FieldObject(FrmMain main, EditorSettings.fieldDataPop Definer)
            : base(main, "1", null)
        {
            InitializeComponent();
            _main = main;//<--Copia per riferimento il puntatore a frmMain.

            FieldSettings = Definer;//<--Inizializzazioni dei settaggi
            editable = false;//<--Vieta la modifica del testo
            EditorSettings.fieldDataPop temp=FieldSettings;
            if (FieldSettings.type == EditorSettings.VariableFieldType.DataType)//<--Se l'opzione inserita è stata quella di un Datafield
            {
                DateTime time = DateTime.Now;
                if (!temp.useCurrentDate)
                    time = temp.usedDate;
                // The offsets are applied as days, then months, then years, and the order changes
                // the result. A day added first can move the date onto the 31st, and AddMonths
                // then clamps it to the last day of a shorter month. Adding months first would
                // clamp first and then add the day.
                if (temp.dateSpread)
                {
                    time = time.AddDays(temp.addGG);
                    time = time.AddMonths(temp.addMM);
                    time = time.AddYears(temp.addAA);
                }
                testo = time.ToShortDateString();
                colore = System.Drawing.ColorTranslator.FromHtml("#0c5581");
                this.MouseDoubleClick += new MouseEventHandler(DataTypeObject_MouseDoubleClick);
            }
            else if (FieldSettings.type == EditorSettings.VariableFieldType.TimeType)//<--Se l'opzione inserita è stata quella di un TimeField
            {
                DateTime time = DateTime.Now;
                if (!temp.useCurrentTime)
                    time = temp.usedTime;
                testo = time.ToLongTimeString();
                colore = System.Drawing.ColorTranslator.FromHtml("#0c5581");
                this.MouseDoubleClick += new MouseEventHandler(TimeTypeObject_MouseDoubleClick);

            }
            else if (FieldSettings.type == EditorSettings.VariableFieldType.CounterType)//<--Se l'opzione inserita è stata quella di un Counterfield
            {
                String val = String.Empty;
                // A positive start is decremented here and incremented again below, so the first
                // value shown equals counterStartFrom (start 5 shows 5), while a start of 0 or
                // below shows one more than the start (0 shows 1, -3 shows -2).
                int app = Definer.counterStartFrom;
                if (Definer.counterStartFrom > 0)
                {
                    app--;
                }
                int part = (1 + app);
                val += Definer.preCounterString;
                // zeroNumber is a fixed count of zeros put in front of the number, not a total
                // width. With prefix "N", two zeros and a start of 7 the text is "N007"; with a
                // start of 12 it is "N0012".
                for (int t = 1; t <= Definer.zeroNumber; t++)
                {
                    val += "0";
                }
                val += part.ToString();
                testo = val;
                colore = System.Drawing.ColorTranslator.FromHtml("#0c5581");
                this.MouseDoubleClick += new MouseEventHandler(CounterTypeObject_MouseDoubleClick);
            }
            
        }
        #endregion

        #region Metodi
        //--->   Seguono tre metodi per aprire i settaggi di ogni campo TextField
        private void DataTypeObject_MouseDoubleClick(object sender, MouseEventArgs e)
        {//<--Apre la finestra dei settaggi per il tipo Data.
            FrmSceltaFieldDate frm = new FrmSceltaFieldDate(TIPO_APERTURA.FIELD,this);
            // e.Location is relative to this control, so it is converted to screen coordinates to
            // open the dialog at the click point.
            frm.Location = this.PointToScreen(e.Location);
            // Setting an empty rectangle releases any cursor clipping, so the pointer can move
            // freely in the dialog.
            Cursor.Clip = new Rectangle();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The new settings replace the current ones only when the dialog is confirmed.
                // Cancelling leaves both the settings and the text unchanged.
                FieldSettings = frm.getDati();
                UpdateTextField(this);
            }
        }
        private void TimeTypeObject_MouseDoubleClick(object sender, MouseEventArgs e)
        {//<--Apre la finestra dei settaggi per il tipo Orario.
            FrmSceltaFieldOra frm = new FrmSceltaFieldOra(TIPO_APERTURA.FIELD,this);
            frm.Location = this.PointToScreen(e.Location);
            Cursor.Clip = new Rectangle();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                FieldSettings = frm.getDati();
                UpdateTextField(this);
            }
        }
        private void CounterTypeObject_MouseDoubleClick(object sender, MouseEventArgs e)
        {//<--Apre la finestra dei settaggi per il tipo Contatore.
            FrmSceltaFieldCounter frm = new FrmSceltaFieldCounter(TIPO_APERTURA.FIELD,this);
            frm.Location = this.PointToScreen(e.Location);
            Cursor.Clip = new Rectangle();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                FieldSettings = frm.getDati();
                UpdateTextField(this);
            }
        }
        /*
         * Nome          : UpdateTextField
         * Descrizione   : Effettua l'aggiornamento del TextField.
         * Pre-condizioni: L'oggetto di cu effettuare l'aggiornamento deve essere non nullo.
         * Post-condizioni: L'oggetto viene aggiornato.
         */
        public void UpdateTextField(FieldObject obj)
        {//<--effettua l'aggiornamento del TextField
            // Only objects in the main window's list are refreshed, so a FieldObject shown
            // elsewhere is not touched by this loop.
            List<BaseObject> list = _main.getList();//<--Prende la lista delgi oggetti sulla finestra principale.
            EditorSettings.fieldDataPop temp;
            foreach (Control c in list)//<--Cicla per tutti i controlli sulla finestra principale.
                if (c is FieldObject)//<--Se il controllo è di tipo FieldObject
                {
                    // Controls are matched by Name, not by reference. Clone copies Name, so every
                    // FieldObject with that name is recomputed, each one from its own
                    // FieldSettings. An object that is not in the main list, or whose name matches
                    // nothing, is left unchanged.
                    if (String.Equals(c.Name, obj.Name))//<--Se il nome del controllo è uguale al nome dell'oggetto da ridisegnare
                    {
                        temp = ((FieldObject)c).FieldSettings;
                        switch (temp.type)//<--a seconda del tipo esegui il rispettivo calcolo per ridisegnarlo.
                        {
                            case EditorSettings.VariableFieldType.DataType:
                                DateTime time = DateTime.Now;
                                if (!temp.useCurrentDate)
                                    time = temp.usedDate;
                                // The offsets are applied in the same days, months, years order as
                                // the constructor, so both give the same date from the same
                                // settings.
                                if (temp.dateSpread)
                                {
                                    time = time.AddDays(temp.addGG);
                                    time = time.AddMonths(temp.addMM);
                                    time = time.AddYears(temp.addAA);
                                }
                                ((FieldObject)c).testo = time.ToShortDateString();
                                ((FieldObject)c).colore = System.Drawing.ColorTranslator.FromHtml("#0c5581");
                                
                                break;
                            case EditorSettings.VariableFieldType.TimeType:
                                DateTime timeS = DateTime.Now;
                                if (!temp.useCurrentTime)
                                    timeS = temp.usedTime;
                                ((FieldObject)c).testo = timeS.ToLongTimeString();
                                ((FieldObject)c).colore = System.Drawing.ColorTranslator.FromHtml("#0c5581");
                                
                                break;
                            case EditorSettings.VariableFieldType.CounterType:
                                String val = String.Empty;
                                // Here the number is counterStartFrom as it stands, without the
                                // step used in the constructor, so a start of 0 shows "0" here
                                // where the constructor shows "1". Positive starts give the same
                                // text in both places.
                                int app = temp.counterStartFrom;
                                int part = app;
                                val += temp.preCounterString;
                                for (int t = 1; t <= temp.zeroNumber; t++)//<--Aggiusta i setaggi per il ridisegno dello zero
                                {
                                    val += "0";
                                }
                                val += part.ToString();
                                ((FieldObject)c).testo = val;
                                break;

                        }
                        
                    }
                }
        }

        /*
         * Nome          : Clone
         * Descrizione   : Crea una copia dell'oggetto su cui si richiama il metodo, utilizzabile per l'inserimento sul foglio tramite copia.
         * Pre-condizioni: nessuna
         * Post-condizioni: restituito un nuovo oggetto uguale ma indipendente da quello su cui è invocato il metodo.
         */
        public Object Clone()
        {
            // The constructor recomputes testo from FieldSettings, so the clone's text is not
            // copied from this object. A new Font is built so the clone does not share this
            // object's Font instance.
            return new FieldObject(_main, FieldSettings) { Width = this.Width, Height = this.Height, colore = this.colore, sfondo = this.sfondo, Name = this.Name,
                @field = this.@field, Resolution = this.Resolution, Location = new Point(this.Location.X, this.Location.Y), WrapText = this.WrapText,
                fontTesto = new Font(this.fontTesto.Name, this.fontTesto.Size, this.fontTesto.Style, this.fontTesto.Unit),
                HorizontalAlign = this.HorizontalAlign, VerticalAlign = this.VerticalAlign, interlinea = this.interlinea, descrizione = this.descrizione,
                capoCiclo = this.capoCiclo, raggruppaLingua = this.raggruppaLingua, Composizione = this.Composizione.Copy(), tracciaLinea = this.tracciaLinea,
                tuttoMaiuscolo = this.tuttoMaiuscolo, Multilanguage = this.Multilanguage, tipoTextSimbolo = this.tipoTextSimbolo, PromptSettings = this.PromptSettings,
                percentuale = this.percentuale, HardFontName = this.HardFontName, mustSobstituteFont = this.mustSobstituteFont, zoom = this.zoom,
                ObjDimension = this.ObjDimension, TipoTesto = this.TipoTesto, ContinuitaTesto = this.ContinuitaTesto, refTextObject = this.refTextObject,
                linkedObject = this.linkedObject, LinkPosition = this.LinkPosition, mustLink = this.mustLink, Rotazione = this.Rotazione, Stretched = this.Stretched,
                Locked = this.Locked, group = this.group };
        }
        #endregion
        #region Gestione Bean

        /*
         * Nome:getProperties
         * Descrizione:Effettua la restituzione dei dati sui settaggi dell'oggetto,
         * per la gestione del salvataggio del Bean
         * Pre-condizione:nessuna, all'oggetto viene aggiunto il settaggio FieldSettings
         * Post-condizione:ritorna il Bean associato all'oggetto.
         */
        public BaseObjectProperties getProperties()
        {
            BaseObjectProperties obj = base.getProperties();//<---prende un oggetto Bean dalla super classe
            // The bean receives a Clone of the settings rather than the live FieldSettings
            // reference.
            obj.FieldSettings = this.FieldSettings.Clone();//<---aggiorna i settaggi
            obj.tipoBean = beanType.FieldObject;//<---specializza il tipo dell'oggetto.
            return obj;
        }
        /*
         * Nome:setProperties
         * Descrizione:Effettua l'impostazione dei dati sui settaggi dell'oggetto,
         * dopo il recupero del dato
         * Pre-condizione:bop non deve essere nullo.
         * Post-condizione: nessuna.
         */
        public void setProperties(BaseObjectProperties bop)
        {
            base.setProperties(bop);//<---Chiama il non specializzato
            this.FieldSettings = bop.FieldSettings.Clone();//<--Specializza il settaggio

        }
        #endregion
        protected override void updateHint()
        {
            string hintStr;
            hintStr = "\n";
            hintStr += " - Tipo di oggetto: TextField\n";
            if(FieldSettings.type==EditorSettings.VariableFieldType.DataType)
                hintStr += " - Tipo: Date\n";
            else if(FieldSettings.type==EditorSettings.VariableFieldType.TimeType)
                hintStr += " - Tipo: Time\n";
            else
                hintStr += " - Tipo: Counter\n";

            // The text reads "Realtime" whenever either flag is set, whatever the field type, a
            // counter included.
            if(FieldSettings.useCurrentDate || FieldSettings.useCurrentTime)
                hintStr += " - Lettura tempo: Realtime\n";
            else
                hintStr += " - Lettura tempo: Fixed\n";
            // This line has no trailing newline, so the size text that follows is appended to the
            // same line.
            if (FieldSettings.dateSpread)
                hintStr += " - Incremento: GG:" + FieldSettings.addGG + " - MM:" + FieldSettings.addMM + " - AA:" + FieldSettings.addAA;
            hintStr += " - Dimensioni: " + Width.ToString() + " px X " + Height.ToString() + " px";
            hint.SetToolTip(this, hintStr);
            hint.ToolTipTitle = "Gartevia LP: SimbolObject";
            hint.AutoPopDelay = 10000;
            hint.ToolTipIcon = ToolTipIcon.Info;
            hint.UseAnimation = true;
            hint.UseFading = true;
            hint.IsBalloon = true;
            // Delays are in milliseconds: 3 seconds before the hint appears, and 10 seconds before
            // it closes.
            hint.InitialDelay = 3000;
            hint.ReshowDelay = 2000;
        }
        #region Codice di Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Codice di inizializzazione del componente




        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }


        #endregion
    }
    [Serializable]
    public class SimbolObject:BaseObject
    {
        /*
         * Gli oggetti SimbolObject appartengono a tabelle su cui sono utilizzati unicamente simboli.
         * Questi oggetti possono ruotare e distinguono i simboli giapponesi da quelli europei.
         */
    #region Attributi
        public EditorSettings.ObjectRotation Rotazione = EditorSettings.ObjectRotation.NONE;//<--Questo è il grado di rotazione dell'oggetto
        /// <summary>
        /// Holds the rotation before the latest change. Rotate compares it with Rotazione to decide
        /// whether to swap width and height.
        /// </summary>
        public EditorSettings.ObjectRotation precRotazione = EditorSettings.ObjectRotation.NONE;//<--Questo e quello prima dell'ultima modifica.
        public int baseWidth = 0;//<--Larghezza originale del simbolo.
        public int baseHeight = 0;//<--Altezza originale del simbolo
        public String testo = "";
        private Image image = null;//<--Immagine originale del simbolo, non ruotata.
        private Image ViewedImage = null;//(Non Usata)
        public int priority = 0;
        /*Se il simbolo è giapponese il tipo viene settato come segue*/
        //---------------------------
        public EditorSettings.CategoriaSimbolo TipoSimbolo = EditorSettings.CategoriaSimbolo.nullo;
        //---------------------------
    #endregion

    #region Costruttore
        private System.ComponentModel.IContainer components = null;
        /*
        * Nome          : SimbolObject
        * Descrizione   : Costruttore dell'oggetto Simbolo
        * Pre-condizioni: main non deve essere nullo, img-testo-descrizione deve essere valorizzati.
        * Post-condizioni: l'oggetto Simbolo viene restituito
        */
        public SimbolObject(FrmMain main, Image img,String testo,String descrizione,EditorSettings.CategoriaSimbolo tipo):base(main)
        {
            InitializeComponent();
            // The caller's image is cloned, so the caller may dispose of its own copy afterwards.
            ViewedImage = (Image)img.Clone();//<--non utilizzato
            image = (Image)img.Clone();//<--Clona l'immagine inserita.
            this.baseWidth = img.Width;//<--Memorizza la larghezza originale
            this.baseHeight = img.Height;//<--Memorizza l'altezza originale
            this.testo = testo;//<--Memorizza la denominazione
            this.TipoSimbolo = tipo;//<--Memorizza il sottotipo.
            // The description is kept in Tag. Clone and getProperties call Tag.ToString(), so Tag
            // must not be null by then.
            this.Tag = descrizione;//<--Memorizza la descrizione nel Tag.
            
            Rotazione = EditorSettings.ObjectRotation.NONE;//<--Inizializza la rotazione.
            precRotazione = EditorSettings.ObjectRotation.NONE;//<--Inizializza la rotazione precedente.
        }
    #endregion
    #region Metodi
        /*
         * Nome          : Rotate
         * Descrizione   : effettua la rotazione dell'area occupata dell'oggetto
         * Pre-condizioni: nessuna
         * Post-condizioni: Il disegno dei punti di resize viene alterato per la nuova rotazione.
         */
        public void Rotate()
        {//<--Effettua lo scambio di dimensione
            // Width and height are swapped only when the rotation moves between the upright pair
            // (NONE, INVERTED) and the sideways pair (LEFT, RIGHT). A change within the same pair
            // keeps the size. Callers must set Rotazione to the new value and leave precRotazione
            // at the previous one before calling, because this method updates neither.
            if ((precRotazione == EditorSettings.ObjectRotation.NONE || precRotazione == EditorSettings.ObjectRotation.INVERTED) && (Rotazione == EditorSettings.ObjectRotation.RIGHT || Rotazione == EditorSettings.ObjectRotation.LEFT))
            {
                this.Size = new Size(this.Height, this.Width);
            }
                else if ((precRotazione == EditorSettings.ObjectRotation.RIGHT || precRotazione == EditorSettings.ObjectRotation.LEFT) && (Rotazione == EditorSettings.ObjectRotation.NONE || Rotazione == EditorSettings.ObjectRotation.INVERTED))
                {
                    this.Size = new Size(this.Height, this.Width);
                }
        }
        /*
         * Nome          : DrawContent
         * Descrizione   : Metodo di disegno dell'immagine con la sua rotazione.
         * Pre-condizioni: nessuna.
         * Post-condizioni: l'immagine del simbolo viene ridisegnata secondo la rotazione
         */
        protected override void DrawContent(Graphics g, Point Displacement, Boolean onPaper)
        {
            switch (Rotazione)//<--Effettua il disegno a seconda del valore di rotazione.
            {
                case EditorSettings.ObjectRotation.NONE:
                    // The image is inset 6 px from the left and top, and 13 px is taken off each
                    // dimension, leaving 7 px on the far side. For example, a control 100 px wide
                    // draws the image 87 px wide, starting at x 6.
                    g.DrawImage(image, Displacement.X+6, Displacement.Y+6, Width-13, Height-13);
                    break;
                case EditorSettings.ObjectRotation.INVERTED:
                    // A half turn about the (Width, Height) corner reverses both axes, so both
                    // displacement components are negated.
                    g.TranslateTransform(Width, Height);
                    g.RotateTransform(180.0F);
                    g.DrawImage(image, -Displacement.X+6, -Displacement.Y+6,Width-13,Height-13);
                    // This clears the rotation so later drawing on g is upright. Any transform
                    // that g already had before this call is cleared as well.
                    g.ResetTransform();
                    break;
                case EditorSettings.ObjectRotation.LEFT:
                    // Rotating by 270 degrees after a translation of (0, Height) maps a rotated
                    // point (x, y) to (y, Height - x). The displacement axes are therefore
                    // swapped, and Y is negated.
                    g.TranslateTransform(0 , Height);
                    g.RotateTransform(270.0F);
                    g.DrawImage(image, -Displacement.Y +6, Displacement.X+6, Height-13, Width-13);
                    g.ResetTransform();
                    break;
                case EditorSettings.ObjectRotation.RIGHT:
                    // Translating by Width and then rotating by 90 degrees maps a rotated point
                    // (x, y) to the control point (Width - y, x). This is why Displacement.Y
                    // drives the drawn x and -Displacement.X drives the drawn y.
                    g.TranslateTransform(Width, 0);
                    g.RotateTransform(90.0F);
                    // After a quarter turn the image's x axis runs along the control's height, so
                    // the drawn width and height are Height-13 and Width-13.
                    g.DrawImage(image, Displacement.Y+6, -Displacement.X+6, Height-13, Width-13);
                    g.ResetTransform();
                    break;

            }
        }



        /*
         * Nome:updateHint
         * Descrizione:Metodo che implementa i suggerimenti sull'oggetto.
         * Pre-condizione: nessuna
         * Post-condizione: il suggerimento viene impostato per l'oggetto
         */
        protected override void updateHint()
        {
            string hintStr;
            hintStr = "\n";
            hintStr+=" - Tipo di oggetto: SIMBOL\n";
            if(Tools.isJapanese(TipoSimbolo))
                hintStr+=" - Cultura: Giapponese\n";
            else
                hintStr+=" - Cultura: Europea\n";
            hintStr += " - Dimensioni: " + Width.ToString() + " px X " + Height.ToString() + " px";
            hint.SetToolTip(this, hintStr);
            hint.ToolTipTitle = "Gartevia LP: SimbolObject";
            hint.AutoPopDelay = 10000;
            hint.ToolTipIcon = ToolTipIcon.Info;
            hint.UseAnimation = true;
            hint.UseFading = true;
            hint.IsBalloon = true;
            hint.InitialDelay = 3000;
            hint.ReshowDelay = 2000;
        }

        /// <summary>
        /// Width and Height are set after the constructor has stored baseWidth and baseHeight from
        /// the image. The clone's precRotazione stays at the constructor's NONE.
        /// </summary>
        public Object Clone()
        {
        /*
         *Nome      :Clone
         * Descrizione: Crea una copia dell'oggetto su cui si richiama il metodo, utilizzabile per l'inserimento sul foglio tramite copia.
         * Pre-condizioni: nessuna
         * Post-condizioni: restituibile un nuovo oggetto uguale ma indipendente da quello su cui è invocato il metodo.
         */
            return new SimbolObject(_main,(Image)image.Clone(),this.testo,this.Tag.ToString(),this.TipoSimbolo) { Width = this.Width,Height = this.Height,Name=this.Name,
                Resolution=this.Resolution,Location=new Point(this.Location.X,this.Location.Y),Rotazione=this.Rotazione,baseWidth=this.baseWidth,baseHeight=this.baseHeight,
            priority=this.priority,zoom=this.zoom,ObjDimension=this.ObjDimension,Locked=this.Locked,group=this.group};
        }
        //---[REGION No.1]
        //DEFINITION# Implementazione della gestione dei bean di questo oggetto.
        public BaseObjectProperties getProperties()
        {
            BaseObjectProperties obj = base.getProperties();
            obj.testo = this.testo;
            obj.descrizione = this.Tag.ToString();
            // This hands out the live image reference, not a copy.
            obj.image = this.image;
            obj.Rotazione = this.Rotazione;
            obj.tipoBean = beanType.SimbolObject;
            obj.tipoSimbolo = TipoSimbolo;
            obj.priority = this.priority;
            return obj;
        }
        public void setProperties(BaseObjectProperties bop)
        {
            base.setProperties(bop);
            this.testo = bop.testo;
            this.Tag = bop.descrizione;
            // bop.image must be a Bitmap, or this cast throws.
            this.image = (Bitmap)bop.image.Clone();
            this.TipoSimbolo = bop.tipoSimbolo;
            this.Rotazione = bop.Rotazione;
            this.priority = bop.priority;
        }
        //---[REGION END NO.1]
    #endregion
    #region Codice di Dispose
    /*
    * Nome          : Dispose
    * Descrizione   : Disposer dell'oggetto
    * Pre-condizioni: nessuna
    * Post-condizioni: distruzione dell'oggetto.
    */
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    #endregion

    #region Codice di inizializzazione del componente
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    #endregion
    }
    [Serializable]
    public class CopernicoPrinterSettings // CLASSE UTILIZZATA PER MEMORIZZARE LE CONFIGURAZIONI DELLA STAMPANTE
    {
        // COSTANTI UTILIZZATE
        private const int AZZERA_BLOCCO_MEMORIA = 0x0002;
        /// <summary>
        /// Combined with the other flag, the value is 0x0042, which asks GlobalAlloc for a movable,
        /// zero-filled block. A movable block has to be passed through GlobalLock to get a usable
        /// pointer.
        /// </summary>
        private const int ABILIT_SPOSTAM_BLOCCO_MEMORIA = 0x0040;

        // PER LA SERIALIZZAZIONE BISOGNA INDICARE QUALI ATTRIBUTI NON SERIALIZZARE
        [NonSerialized()]
        private PrinterSettings printerSetting; // PER AVERE ACCESSO ALLE CONFIGURAZIONI DELLA STAMPANTE

        // CONFIGURAZIONI DELLA STAMPANTE
        private IntPtr handleVariabile_DEVMODE;
        private IntPtr handleBloccato_DEVMODE;
        private IntPtr handleVariabile_DEVNAMES;
        private IntPtr handleBloccato_DEVNAMES;
        private byte[] array_devMode;
        private byte[] array_devNames;
        private Int32 dimDevMode;
        private Int32 dimDevNames;

        // IMPORTO DELLE DLL NECESSARIE PER LA GESTIONE DELLA MEMORIA
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        public static extern IntPtr GlobalAlloc(Int32 wFlags, Int32 dwBytes);

        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        public static extern Int32 GlobalSize(IntPtr hMem);

        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        public static extern bool GlobalUnlock(IntPtr hMem);

        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        public static extern IntPtr GlobalFree(IntPtr hMem);

        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        public static extern IntPtr GlobalLock(IntPtr hMem);

        // METODO PER AVERE UN OGGETTO CHE RAPPRESENTA LE CONFIGURAZIONI DELLA STAMPANTE
        public PrinterSettings getPrinterSettings()
        {
            // INIZIALIZZO I VALORI 
            inizializza();

            // IMPOSTO LE CONFIGURAZIONI DEVMODE

            // ALLOCO LO SPAZIO NECESSARIO NELLA MEMORIA
            handleVariabile_DEVMODE = GlobalAlloc(AZZERA_BLOCCO_MEMORIA | ABILIT_SPOSTAM_BLOCCO_MEMORIA, dimDevMode);

            // TRASFORMO IN STATICO QUESTA ZONA DI MEMORIA APPENA ALLOCATA
            handleBloccato_DEVMODE = GlobalLock(handleVariabile_DEVMODE);

            // COPIO IL CONTENUTO DELL'ARRAY IN QUESTA LOCAZIONE DI MEMORIA
            if (handleBloccato_DEVMODE != System.IntPtr.Zero)
            {
                // SetHdevmode copies what it needs from the block, so the block can be unlocked
                // and freed right afterwards. If the lock fails, the new PrinterSettings keeps its
                // default DEVMODE.
                System.Runtime.InteropServices.Marshal.Copy(array_devMode, 0, handleBloccato_DEVMODE, dimDevMode);
                // INDICO ALL'OGGETTO CONTENETE LE CONFIGURAZIONI IL PUNTATORE AL BLOCCO DI MEMORIA CONTENENTE LE CONFIGURAZIONI STESSE
                printerSetting.SetHdevmode(handleBloccato_DEVMODE);
            }

            // LIBERO LA MEMORIA
            GlobalUnlock(handleBloccato_DEVMODE);
            // The handle from GlobalAlloc is the one that is freed. The locked pointer is only
            // used for the copy.
            GlobalFree(handleVariabile_DEVMODE);


            // IMPOSTO LE CONFIGURAZIONI DEVNAMES

            // ALLOCO LO SPAZIO NECESSARIO NELLA MEMORIA
            handleVariabile_DEVNAMES = GlobalAlloc(AZZERA_BLOCCO_MEMORIA | ABILIT_SPOSTAM_BLOCCO_MEMORIA, dimDevNames);

            // TRASFORMO IN STATICO QUESTA ZONA DI MEMORIA APPENA ALLOCATA
            handleBloccato_DEVNAMES = GlobalLock(handleVariabile_DEVNAMES);

            // COPIO IL CONTENUTO DELL'ARRAY IN QUESTA LOCAZIONE DI MEMORIA
            if (handleBloccato_DEVNAMES != System.IntPtr.Zero)
            {
                System.Runtime.InteropServices.Marshal.Copy(array_devNames, 0, handleBloccato_DEVNAMES, dimDevNames);
                // INDICO ALL'OGGETTO CONTENETE LE CONFIGURAZIONI IL PUNTATORE AL BLOCCO DI MEMORIA CONTENENTE LE CONFIGURAZIONI STESSE
                printerSetting.SetHdevnames(handleBloccato_DEVNAMES);
            }

            // LIBERO LA MEMORIA
            GlobalUnlock(handleBloccato_DEVNAMES);
            GlobalFree(handleVariabile_DEVNAMES);

            // RESTITUISCO L'OGGETTO CONTENETE LE CONFIGURAZIONI DELLA STAMPANTE
            return printerSetting;
        }

        /// <summary>
        /// This must run before getPrinterSettings on a new object, or the serialized arrays must
        /// be present, because getPrinterSettings copies dimDevMode and dimDevNames bytes out of
        /// those arrays.
        /// </summary>
        public void setPrinterSettings(PrinterSettings settings)
        {
            // INIZIALIZZO I VALORI
            inizializza();

            // IMPOSTO L'OGGETTO RAPPRESENTANTE LE CONFIGURAZIONI DELLA STAMPANTE
            printerSetting = settings;

            // OTTENGO UN GESTORE PER L'ACCESSO ALLE CONFIGURAZIONI DEVMODE 
            handleVariabile_DEVMODE = printerSetting.GetHdevmode();

            // TRASFORMO IN STATICO QUESTA ZONA DI MEMORIA 
            handleBloccato_DEVMODE = GlobalLock(handleVariabile_DEVMODE);

            // OTTENGO LA DIMENSIONE DEL BLOCCO DI MEMORIA E LO ASSEGNO ALL'ARRAY
            dimDevMode = GlobalSize(handleBloccato_DEVMODE);
            // GlobalSize gives the size of the whole block, which can be larger than the
            // structure. The full block is stored so getPrinterSettings rebuilds it byte for byte.
            array_devMode = new byte[dimDevMode];

            // COPIO TUTTO IL BLOCCO DI MEMORIA NELL'ARRAY
            System.Runtime.InteropServices.Marshal.Copy(handleBloccato_DEVMODE, array_devMode, 0, dimDevMode);

            // LIBERO LA MEMORIA
            GlobalUnlock(handleBloccato_DEVMODE);
            // GetHdevmode hands the caller a new global block, which is freed here once its bytes
            // have been copied.
            GlobalFree(handleVariabile_DEVMODE);


            // OTTENGO UN GESTORE PER L'ACCESSO ALLE CONFIGURAZIONI DEVNAMES 
            handleVariabile_DEVNAMES = printerSetting.GetHdevnames();

            // TRASFORMO IN STATICO QUESTA ZONA DI MEMORIA 
            handleBloccato_DEVNAMES = GlobalLock(handleVariabile_DEVNAMES);

            // OTTENGO LA DIMENSIONE DEL BLOCCO DI MEMORIA E LO ASSEGNO ALL'ARRAY
            dimDevNames = GlobalSize(handleBloccato_DEVNAMES);
            array_devNames = new byte[dimDevNames];

            // COPIO TUTTO IL BLOCCO DI MEMORIA NELL'ARRAY
            System.Runtime.InteropServices.Marshal.Copy(handleBloccato_DEVNAMES, array_devNames, 0, dimDevNames);

            // LIBERO LA MEMORIA
            GlobalUnlock(handleBloccato_DEVNAMES);
            GlobalFree(handleVariabile_DEVNAMES);
        }

        private void inizializza()
        {
            // Each call starts from a new PrinterSettings, so getPrinterSettings returns the
            // default printer's settings overwritten by the stored DEVMODE and DEVNAMES.
            printerSetting = new PrinterSettings();
            handleBloccato_DEVMODE = System.IntPtr.Zero;
            handleBloccato_DEVNAMES = System.IntPtr.Zero;
            handleVariabile_DEVMODE = System.IntPtr.Zero;
            handleVariabile_DEVNAMES = System.IntPtr.Zero;
        }
    }


    /// <summary>
    /// Builds and checks hardware keys from WMI serials, and checks USB volumes against a
    /// protect.dat file at the root of each volume.
    /// </summary>
    public static class KeyManager
    {
        
        #region crittografia chiave hardware

        /// <summary>
        /// The method which will create the encrypted text
        /// </summary>
        /// <param name="text">the text to be encrypted</param>
        /// <returns>the encrypted text</returns>
        private static String Crypt(String text)
        {
            MD5 service = MD5.Create();
            // ASCII encoding turns every character outside ASCII into '?' before hashing, so
            // inputs that differ only in such characters give the same key.
            byte[] string2Bytes = System.Text.Encoding.ASCII.GetBytes(text);
            byte[] resultBytes = service.ComputeHash(string2Bytes);
            //Change it into one decimal digit
            //for each byte
            StringBuilder resultStrBuilder = new StringBuilder();
            // Each of the 16 MD5 bytes becomes one decimal digit, its value mod 10. A byte of 243
            // gives "3", so the result is always 16 digits long.
            for (int count = 0; count < resultBytes.Length; count++)
                resultStrBuilder.Append((resultBytes[count] % 10).ToString());

            return resultStrBuilder.ToString();
        }
        #endregion

        #region recupero seriale della motherboard e leggo primo disco fisso

        /// <summary>
        /// Recupero il seriale della scheda madre
        /// </summary>
        /// <returns></returns>
        public static string GetBoardSerialNumber()
        {

            ManagementObjectSearcher searcher = new ManagementObjectSearcher("root\\CIMV2",
            "SELECT * FROM Win32_BaseBoard");

            try
            {
                foreach (ManagementObject share in searcher.Get())
                {
                    // Only the first board returned is read. If its SerialNumber is null, ToString
                    // throws, and the catch falls back to "000000".
                    return share.GetPropertyValue("SerialNumber").ToString();
                }
            }
            catch { }
            return "000000";
        }
        /// <summary>
        /// Recupero un seriale univoco del primo disco fisso
        /// </summary>
        /// <returns></returns>
        public static string GetFirstLogicalDisk()
        {

            ManagementObjectSearcher searcher = new ManagementObjectSearcher("root\\CIMV2",
            "SELECT * FROM Win32_LogicalDisk");
            try
            {
                foreach (ManagementObject share in searcher.Get())
                {
                    // Only the first logical disk in WMI's order is read, whatever its drive type.
                    // If that disk has no VolumeSerialNumber, the exception is caught and "000000"
                    // is returned without trying the next disk.
                    return share.GetPropertyValue("VolumeSerialNumber").ToString();
                }
            }
            catch { }
            return "000000";
        }

        #endregion
        #region metodi criptazione chiavi hardware rmc
        /// <summary>
        /// Cripto una stringa in TripleDES e restituisco il risultato in Base64.
        /// A seconda del booleano la chiave viene usata tramite la sua hash MD5 o direttamente.
        /// In uscita restituisce la stringa criptata.
        /// </summary>
        /// <param name="toEncrypt"></param>
        /// <param name="securityKey"></param>
        /// <param name="useHashing"></param>
        /// <returns>La stringa criptata</returns>
        public static String EncryptMD5(String toEncrypt, string securityKey, bool useHashing)
        {
            // Any exception, including a null input, leaves this empty string as the result, so an
            // empty return means the encryption did not complete.
            String encryptedData = string.Empty;
            try
            {
                byte[] securityKeyArray;
                byte[] encryptArray = Encoding.ASCII.GetBytes(toEncrypt);

                ValidateInput(toEncrypt);
                ValidateInput(securityKey);

                // Hashing gives a 16-byte MD5 key. Without hashing, the ASCII key must be 16 or 24
                // bytes long, or setting Key throws and the method returns an empty string.
                if (useHashing)
                {
                    MD5 mD5Service = MD5.Create();
                    securityKeyArray = mD5Service.ComputeHash(System.Text.Encoding.ASCII.GetBytes(securityKey));
                    mD5Service.Clear();
                }
                else
                {
                    securityKeyArray = System.Text.Encoding.ASCII.GetBytes(securityKey);
                }
                TripleDESCryptoServiceProvider tDESAlgorithm = new TripleDESCryptoServiceProvider();
                tDESAlgorithm.Key = securityKeyArray;
                // ECB with no IV makes the output depend only on the text and the key.
                // verifyHardwareKey relies on this when it compares a newly encrypted string with
                // the stored one.
                tDESAlgorithm.Mode = CipherMode.ECB;
                tDESAlgorithm.Padding = PaddingMode.PKCS7;
                ICryptoTransform cTransform = tDESAlgorithm.CreateEncryptor();
                // With PKCS7 the output is rounded up to the next 8-byte block, and always gains
                // at least one byte. For example, 10 input bytes give 16 bytes, which is 24 Base64
                // characters.
                byte[] resultArray = cTransform.TransformFinalBlock(encryptArray, 0, encryptArray.Length);
                tDESAlgorithm.Clear();
                encryptedData = Convert.ToBase64String(resultArray, 0, resultArray.Length);
            }
            catch (Exception)
            { }
            return encryptedData;

        }
        /// <summary>
        /// Decripto una stringa criptata con EncryptMD5
        /// Il parametro di input è la stringa da decriptare, la chiave di sicurezza e l'indicazione per l'hash.
        /// L'uscita è la stringa decriptata
        /// </summary>
        /// <param name="cipherString"></param>
        /// <param name="securityKey"></param>
        /// <param name="useHashing"></param>
        /// <returns></returns>
        public static String DecryptMD5(String cipherString, string securityKey, bool useHashing)
        {
            string plainText = string.Empty;
            try
            {
                byte[] securityKeyArray;

                // Text that is not valid Base64 throws here, and the method returns an empty
                // string.
                byte[] toDecrypt = Convert.FromBase64String(cipherString);
                ValidateInput(cipherString);
                ValidateInput(securityKey);

                if (useHashing)
                {
                    MD5 mD5Service = MD5.Create();
                    securityKeyArray = mD5Service.ComputeHash(System.Text.Encoding.ASCII.GetBytes(securityKey));
                    mD5Service.Clear();
                }
                else
                {
                    securityKeyArray = System.Text.Encoding.ASCII.GetBytes(securityKey);
                }

                TripleDESCryptoServiceProvider tDESAlgorithm = new TripleDESCryptoServiceProvider();
                tDESAlgorithm.Key = securityKeyArray;
                tDESAlgorithm.Mode = CipherMode.ECB;
                tDESAlgorithm.Padding = PaddingMode.PKCS7;
                ICryptoTransform cTransform = tDESAlgorithm.CreateDecryptor();
                byte[] resultArray = cTransform.TransformFinalBlock(toDecrypt, 0, toDecrypt.Length);
                tDESAlgorithm.Clear();
                // Bytes above 127 become '?' in the decoded text.
                plainText = Encoding.ASCII.GetString(resultArray);
            }
            catch (Exception)
            { }
            return plainText;

        }
        /// <summary>
        /// Validazione della stringa di input
        /// </summary>
        /// <param name="inputValue"></param>
        /// <returns></returns>
        private static bool ValidateInput(string inputValue)
        {
            bool result = string.IsNullOrEmpty(inputValue);
            return result;
        }
        #endregion

        #region Codice Copernico 2
        private static byte[] ivb = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };


        /// <summary>
        /// Recupera la il serial per la composizione della chiave
        /// </summary>
        /// <returns></returns>
        public static String MakeHardwareKey()
        {
            string str1 = getSerial();

            //Codifico la chiave hardware
            string sh = Crypt(str1);

            return sh;// genero la chiave hardware a seconda delle chiavi hw della scheda madre e primo disco
        }
        /// <summary>
        /// Prendo il serial dalla motherboard e dal primo disco
        /// </summary>
        /// <returns></returns>
        public static String getSerial()
        {
            // The key depends on both serials, so a change to either the board serial or the first
            // volume's serial changes the hardware key.
            string mb = GetBoardSerialNumber() + GetFirstLogicalDisk();
            string str1 = "4%6" + mb + "&&//°!&";//<--Composizione della chiave
            return str1;
        }
        /// <summary>
        /// Recupero tutti i dischi logici dei dischi USB
        /// </summary>
        /// <returns></returns>
        public static string[] getLogicalUsbDisks()
        {
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher(
                "SELECT Caption, DeviceID, PNPDeviceID FROM Win32_DiskDrive WHERE InterfaceType='USB'");
                ManagementObjectCollection dis = searcher.Get();
                List<string> diskarr = new List<string>();
                string s1, partition;
                foreach (ManagementObject di in dis)
                {
                    // The last backslash-separated part of PNPDeviceID is taken, and its final two
                    // characters are dropped. For example, a last part of "ABC123&0" gives
                    // "ABC123".
                    s1 = di["PNPDeviceID"].ToString().Split('\\')[di["PNPDeviceID"].ToString().Split('\\').Length - 1];
                    partition = s1.Remove(s1.Length - 2).Replace("\\\\.\\PHYSICALDRIVE", "");
                    ManagementObjectCollection collection;
                    using (searcher = new ManagementObjectSearcher(
                        "ASSOCIATORS OF " +
                        "{Win32_DiskDrive.DeviceID='" + di["DeviceID"] + "'} " +
                        "WHERE AssocClass = Win32_DiskDriveToDiskPartition"))
                        collection = searcher.Get();
                    // The chain goes from the USB drive to its partitions, and then from each
                    // partition to its logical disks. A drive with several volumes adds one entry
                    // per volume.
                    foreach (ManagementObject partit in collection)
                    {
                        using (var disk_searcher = new ManagementObjectSearcher(
                            "ASSOCIATORS OF " +
                            "{Win32_DiskPartition.DeviceID='" + partit["DeviceID"] + "'} " +
                            "WHERE AssocClass = Win32_LogicalDiskToPartition"))
                        {
                            foreach (ManagementObject disk in disk_searcher.Get())
                            {
                                // Entries have the form "E: - ABC123", which verifyHardwareKey
                                // splits on '-'.
                                diskarr.Add(disk["CAPTION"].ToString() + " - " + partition);
                            }
                        }
                    }
                }
                return diskarr.ToArray();
            }
            catch (Exception err)
            {
                Console.WriteLine("error: " + err.ToString());

                // Any WMI failure returns null rather than an empty array. If no USB drives are
                // found, the result is an empty array.
                return null;
            }

        }
        /// <summary>
        /// Metodo controllo chiave hw simplex
        /// utilizzato a seconda delle funzionalità richieste
        /// e fornitoci sempre attraverso le chiavi di abilitazione
        /// </summary>
        /// <param name="volumes"></param>
        /// <returns></returns>
        public static bool verifyHardwareKey(string[] volumes)
        {
            bool found = false;
            // volumes must not be null. getLogicalUsbDisks returns null on error, so its result
            // has to be checked before it is passed here.
            foreach (string volume in volumes)
            {
                string drive = volume.Split('-')[0].Trim().Replace(":", "");

                // Only the text between the first and second '-' is used, so an identifier that
                // itself contains '-' is cut at that point.
                string drivenum = volume.Split('-')[1].Trim();

                string arsc = "";
                // The file is looked up at the root of the volume's drive letter, and only its
                // first line is compared.
                if (File.Exists(drive + ":\\protect.dat"))
                {
                    try
                    {
                        StreamReader arsr = new StreamReader(drive + ":\\protect.dat");

                        arsc = arsr.ReadLine();
                        arsr.Close();
                    }
                    catch (Exception exc)
                    {
                        DiskTool.WriterLog.Write(exc.Message);
                    }
                    bool proceed = false;
                    for (int w = 0; w < EditorSettings.chiaviProtect.Length; w++)
                    {
                        // The expected line is the drive identifier encrypted with a hashed key.
                        // Any one of the chiaviProtect keys is accepted.
                        string arscheck = EncryptMD5(drivenum, EditorSettings.chiaviProtect[w], true);
                        if (arscheck.Equals(arsc))
                        {
                            proceed = true;
                            break;
                        }
                    }
                    // The search stops at the first volume that matches.
                    if (proceed)
                    {
                        found = true;
                        break;
                    }

                }

            }
            return found;
        }
        #endregion
    }
}
