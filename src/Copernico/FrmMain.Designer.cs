namespace Copernico
{
    partial class FrmMain
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.msMenu = new System.Windows.Forms.MenuStrip();
            this.tsFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsNuovo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsNuovoDaModello = new System.Windows.Forms.ToolStripMenuItem();
            this.tsModelloUfficio = new System.Windows.Forms.ToolStripMenuItem();
            this.tsModelloAltre = new System.Windows.Forms.ToolStripMenuItem();
            this.tsModelloSpedizioni = new System.Windows.Forms.ToolStripMenuItem();
            this.tsApri = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSalva = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSalvaConNome = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsStampaMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsEsci = new System.Windows.Forms.ToolStripMenuItem();
            this.tsModifica = new System.Windows.Forms.ToolStripMenuItem();
            this.tsAnnullaMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.tsRipetiMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSep3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsTagliaMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.tsCopiaMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.tsIncollaMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.tsEliminaMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSep4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsSelezionaTutto = new System.Windows.Forms.ToolStripMenuItem();
            this.tsEtichetta = new System.Windows.Forms.ToolStripMenuItem();
            this.tsFormato = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSep5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsSimboli = new System.Windows.Forms.ToolStripMenuItem();
            this.tsComposizioni = new System.Windows.Forms.ToolStripMenuItem();
            this.tsLingue = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSep6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsPrompt = new System.Windows.Forms.ToolStripMenuItem();
            this.tsPromptCommessa = new System.Windows.Forms.ToolStripMenuItem();
            this.tsFormatoOggetti = new System.Windows.Forms.ToolStripMenuItem();
            this.tsCarattere = new System.Windows.Forms.ToolStripMenuItem();
            this.tsAllineamentoOrizzontale = new System.Windows.Forms.ToolStripMenuItem();
            this.tsAllineaSinistra = new System.Windows.Forms.ToolStripMenuItem();
            this.tsAllineaCentro = new System.Windows.Forms.ToolStripMenuItem();
            this.tsAllineaDestra = new System.Windows.Forms.ToolStripMenuItem();
            this.tsAllineaGiustificato = new System.Windows.Forms.ToolStripMenuItem();
            this.tsAllineamentoVerticale = new System.Windows.Forms.ToolStripMenuItem();
            this.tsAllineaAlto = new System.Windows.Forms.ToolStripMenuItem();
            this.tsAllineaMezzo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsAllineaBasso = new System.Windows.Forms.ToolStripMenuItem();
            this.tsInterlinea = new System.Windows.Forms.ToolStripMenuItem();
            this.tsInterlineaSingola = new System.Windows.Forms.ToolStripMenuItem();
            this.tsInterlinea15 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsInterlineaDoppia = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSepFormato = new System.Windows.Forms.ToolStripSeparator();
            this.tsSpessore = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSpessore1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSpessore2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSpessore3 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSpessore4 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSpessore5 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSpessore8 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsStileLinea = new System.Windows.Forms.ToolStripMenuItem();
            this.tsStileContinua = new System.Windows.Forms.ToolStripMenuItem();
            this.tsStilePunto = new System.Windows.Forms.ToolStripMenuItem();
            this.tsStileTratto = new System.Windows.Forms.ToolStripMenuItem();
            this.tsStileTrattoPunto = new System.Windows.Forms.ToolStripMenuItem();
            this.tsStileTrattoPuntoPunto = new System.Windows.Forms.ToolStripMenuItem();
            this.tsStileTrattoLungo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsStilePuntoTrattoTratto = new System.Windows.Forms.ToolStripMenuItem();
            this.tsStilePuntoPuntoTrattoTratto = new System.Windows.Forms.ToolStripMenuItem();
            this.tsRiempimento = new System.Windows.Forms.ToolStripMenuItem();
            this.tsRiempimentoNessuno = new System.Windows.Forms.ToolStripMenuItem();
            this.tsRiempimentoPieno = new System.Windows.Forms.ToolStripMenuItem();
            this.tsRiempimentoSfumato = new System.Windows.Forms.ToolStripMenuItem();
            this.tsDisponi = new System.Windows.Forms.ToolStripMenuItem();
            this.tsRuota = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSepD1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsPrimoPiano = new System.Windows.Forms.ToolStripMenuItem();
            this.tsIndietro = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSepD2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBlocca = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSblocca = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSepD3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsRaggruppa = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSepara = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSepD4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsTrasforma = new System.Windows.Forms.ToolStripMenuItem();
            this.tsDati = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSorgenteDati = new System.Windows.Forms.ToolStripMenuItem();
            this.tsRubrica = new System.Windows.Forms.ToolStripMenuItem();
            this.tsVisualizza = new System.Windows.Forms.ToolStripMenuItem();
            this.tsTavolozza = new System.Windows.Forms.ToolStripMenuItem();
            this.tsProprieta = new System.Windows.Forms.ToolStripMenuItem();
            this.tsImpostazioni = new System.Windows.Forms.ToolStripMenuItem();
            this.tsPrinterUtility = new System.Windows.Forms.ToolStripMenuItem();
            this.tsBarra = new System.Windows.Forms.ToolStrip();
            this.tsNuovoBt = new System.Windows.Forms.ToolStripButton();
            this.tsApriBt = new System.Windows.Forms.ToolStripButton();
            this.tsSalvaBt = new System.Windows.Forms.ToolStripButton();
            this.tsStampa = new System.Windows.Forms.ToolStripButton();
            this.tsSep7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsAnnulla = new System.Windows.Forms.ToolStripButton();
            this.tsRipeti = new System.Windows.Forms.ToolStripButton();
            this.tsSep8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsTaglia = new System.Windows.Forms.ToolStripButton();
            this.tsCopia = new System.Windows.Forms.ToolStripButton();
            this.tsIncolla = new System.Windows.Forms.ToolStripButton();
            this.tsElimina = new System.Windows.Forms.ToolStripButton();
            this.tsSep9 = new System.Windows.Forms.ToolStripSeparator();
            this.tsLbZoom = new System.Windows.Forms.ToolStripLabel();
            this.cboxZoom = new System.Windows.Forms.ToolStripComboBox();
            this.tsLbFacciata = new System.Windows.Forms.ToolStripLabel();
            this.cboxFacciata = new System.Windows.Forms.ToolStripComboBox();
            this.ssStato = new System.Windows.Forms.StatusStrip();
            this.slSelectedObject = new System.Windows.Forms.ToolStripStatusLabel();
            this.slPosizione = new System.Windows.Forms.ToolStripStatusLabel();
            this.slDimensione = new System.Windows.Forms.ToolStripStatusLabel();
            this.sbProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.pnlStrumenti = new System.Windows.Forms.Panel();
            this.bt_ins_text = new System.Windows.Forms.Button();
            this.bt_ins_testoV = new System.Windows.Forms.Button();
            this.bt_ins_indirizzo = new System.Windows.Forms.Button();
            this.bt_ins_image = new System.Windows.Forms.Button();
            this.bt_ins_barcode = new System.Windows.Forms.Button();
            this.bt_ins_qrcode = new System.Windows.Forms.Button();
            this.bt_ins_data = new System.Windows.Forms.Button();
            this.bt_ins_ora = new System.Windows.Forms.Button();
            this.bt_ins_counter = new System.Windows.Forms.Button();
            this.bt_ins_shape = new System.Windows.Forms.Button();
            this.bt_ins_linea = new System.Windows.Forms.Button();
            this.btGridSnap = new Copernico.ToggleButton();
            this.btPointSnap = new Copernico.ToggleButton();
            this.cboxGridDimension = new System.Windows.Forms.ComboBox();
            this.lbGriglia = new System.Windows.Forms.Label();
            this.pnlColoreTratto = new System.Windows.Forms.Panel();
            this.pnlColoreSfondo = new System.Windows.Forms.Panel();
            this.pnlLavoro = new System.Windows.Forms.Panel();
            this.desktop = new Copernico.NoScrollPanel();
            this.righelloV = new Copernico.Righello();
            this.righelloH = new Copernico.Righello();
            this.tmCampi = new System.Windows.Forms.Timer(this.components);
            this.msMenu.SuspendLayout();
            this.tsBarra.SuspendLayout();
            this.ssStato.SuspendLayout();
            this.pnlStrumenti.SuspendLayout();
            this.pnlLavoro.SuspendLayout();
            this.SuspendLayout();
            // 
            // msMenu
            // 
            this.msMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsFile,
            this.tsModifica,
            this.tsEtichetta,
            this.tsFormatoOggetti,
            this.tsDisponi,
            this.tsDati,
            this.tsVisualizza,
            this.tsImpostazioni});
            this.msMenu.Location = new System.Drawing.Point(0, 0);
            this.msMenu.Name = "msMenu";
            this.msMenu.Size = new System.Drawing.Size(1024, 24);
            this.msMenu.TabIndex = 0;
            // 
            // tsFile
            // 
            this.tsFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsNuovo,
            this.tsNuovoDaModello,
            this.tsApri,
            this.tsSalva,
            this.tsSalvaConNome,
            this.tsSep1,
            this.tsStampaMenu,
            this.tsSep2,
            this.tsEsci});
            this.tsFile.Name = "tsFile";
            this.tsFile.Text = "&File";
            // 
            // tsNuovo
            // 
            this.tsNuovo.Name = "tsNuovo";
            this.tsNuovo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.tsNuovo.Text = "&Nuovo progetto...";
            this.tsNuovo.Click += new System.EventHandler(this.tsNuovo_Click);
            // 
            // tsNuovoDaModello
            // 
            this.tsNuovoDaModello.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsModelloUfficio,
            this.tsModelloAltre,
            this.tsModelloSpedizioni});
            this.tsNuovoDaModello.Name = "tsNuovoDaModello";
            this.tsNuovoDaModello.Text = "Nuovo da &modello";
            // 
            // tsModelloUfficio
            // 
            this.tsModelloUfficio.Name = "tsModelloUfficio";
            this.tsModelloUfficio.Tag = 1;
            this.tsModelloUfficio.Text = "Ufficio...";
            this.tsModelloUfficio.Click += new System.EventHandler(this.tsModello_Click);
            // 
            // tsModelloAltre
            // 
            this.tsModelloAltre.Name = "tsModelloAltre";
            this.tsModelloAltre.Tag = 2;
            this.tsModelloAltre.Text = "Altre etichette...";
            this.tsModelloAltre.Click += new System.EventHandler(this.tsModello_Click);
            // 
            // tsModelloSpedizioni
            // 
            this.tsModelloSpedizioni.Name = "tsModelloSpedizioni";
            this.tsModelloSpedizioni.Tag = 3;
            this.tsModelloSpedizioni.Text = "Etichette per spedizioni...";
            this.tsModelloSpedizioni.Click += new System.EventHandler(this.tsModello_Click);
            // 
            // tsApri
            // 
            this.tsApri.Name = "tsApri";
            this.tsApri.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.tsApri.Text = "&Apri...";
            this.tsApri.Click += new System.EventHandler(this.tsApri_Click);
            // 
            // tsSalva
            // 
            this.tsSalva.Name = "tsSalva";
            this.tsSalva.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.tsSalva.Text = "&Salva";
            this.tsSalva.Click += new System.EventHandler(this.tsSalva_Click);
            // 
            // tsSalvaConNome
            // 
            this.tsSalvaConNome.Name = "tsSalvaConNome";
            this.tsSalvaConNome.Text = "Salva &con nome...";
            this.tsSalvaConNome.Click += new System.EventHandler(this.tsSalvaConNome_Click);
            // 
            // tsStampaMenu
            // 
            this.tsStampaMenu.Image = global::Copernico.Properties.Resources.printIcon;
            this.tsStampaMenu.Name = "tsStampaMenu";
            this.tsStampaMenu.ShortcutKeyDisplayString = "Ctrl+P";
            this.tsStampaMenu.Text = "S&tampa...";
            this.tsStampaMenu.Click += new System.EventHandler(this.tsStampa_Click);
            // 
            // tsEsci
            // 
            this.tsEsci.Name = "tsEsci";
            this.tsEsci.Text = "&Esci";
            this.tsEsci.Click += new System.EventHandler(this.tsEsci_Click);
            // 
            // tsModifica
            // 
            this.tsModifica.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsAnnullaMenu,
            this.tsRipetiMenu,
            this.tsSep3,
            this.tsTagliaMenu,
            this.tsCopiaMenu,
            this.tsIncollaMenu,
            this.tsEliminaMenu,
            this.tsSep4,
            this.tsSelezionaTutto});
            this.tsModifica.Name = "tsModifica";
            this.tsModifica.Text = "&Modifica";
            this.tsModifica.DropDownOpening += new System.EventHandler(this.tsModifica_DropDownOpening);
            // 
            // tsAnnullaMenu
            // 
            this.tsAnnullaMenu.Enabled = false;
            this.tsAnnullaMenu.Name = "tsAnnullaMenu";
            this.tsAnnullaMenu.ShortcutKeyDisplayString = "Ctrl+Z";
            this.tsAnnullaMenu.Text = "&Annulla";
            this.tsAnnullaMenu.Click += new System.EventHandler(this.tsAnnulla_Click);
            // 
            // tsRipetiMenu
            // 
            this.tsRipetiMenu.Enabled = false;
            this.tsRipetiMenu.Name = "tsRipetiMenu";
            this.tsRipetiMenu.ShortcutKeyDisplayString = "Ctrl+R";
            this.tsRipetiMenu.Text = "&Ripeti";
            this.tsRipetiMenu.Click += new System.EventHandler(this.tsRipeti_Click);
            // 
            // tsTagliaMenu
            // 
            this.tsTagliaMenu.Name = "tsTagliaMenu";
            this.tsTagliaMenu.ShortcutKeyDisplayString = "Ctrl+X";
            this.tsTagliaMenu.Text = "&Taglia";
            this.tsTagliaMenu.Click += new System.EventHandler(this.tsTaglia_Click);
            // 
            // tsCopiaMenu
            // 
            this.tsCopiaMenu.Name = "tsCopiaMenu";
            this.tsCopiaMenu.ShortcutKeyDisplayString = "Ctrl+C";
            this.tsCopiaMenu.Text = "&Copia";
            this.tsCopiaMenu.Click += new System.EventHandler(this.tsCopia_Click);
            // 
            // tsIncollaMenu
            // 
            this.tsIncollaMenu.Name = "tsIncollaMenu";
            this.tsIncollaMenu.ShortcutKeyDisplayString = "Ctrl+V";
            this.tsIncollaMenu.Text = "&Incolla";
            this.tsIncollaMenu.Click += new System.EventHandler(this.tsIncolla_Click);
            // 
            // tsEliminaMenu
            // 
            this.tsEliminaMenu.Name = "tsEliminaMenu";
            this.tsEliminaMenu.ShortcutKeyDisplayString = "Canc";
            this.tsEliminaMenu.Text = "&Elimina";
            this.tsEliminaMenu.Click += new System.EventHandler(this.tsElimina_Click);
            // 
            // tsSelezionaTutto
            // 
            this.tsSelezionaTutto.Name = "tsSelezionaTutto";
            this.tsSelezionaTutto.Text = "&Seleziona tutto";
            this.tsSelezionaTutto.Click += new System.EventHandler(this.tsSelezionaTutto_Click);
            // 
            // tsEtichetta
            // 
            this.tsEtichetta.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsFormato,
            this.tsSep5,
            this.tsSimboli,
            this.tsComposizioni,
            this.tsLingue,
            this.tsSep6,
            this.tsPrompt,
            this.tsPromptCommessa});
            this.tsEtichetta.Name = "tsEtichetta";
            this.tsEtichetta.Text = "&Etichetta";
            this.tsEtichetta.DropDownOpening += new System.EventHandler(this.tsEtichetta_DropDownOpening);
            // 
            // tsFormato
            // 
            this.tsFormato.Image = global::Copernico.Properties.Resources.formato;
            this.tsFormato.Name = "tsFormato";
            this.tsFormato.Text = "&Formato etichetta...";
            this.tsFormato.Click += new System.EventHandler(this.tsFormato_Click);
            // 
            // tsSimboli
            // 
            this.tsSimboli.Name = "tsSimboli";
            this.tsSimboli.Text = "&Simboli di manutenzione...";
            this.tsSimboli.Click += new System.EventHandler(this.tsSimboli_Click);
            // 
            // tsComposizioni
            // 
            this.tsComposizioni.Name = "tsComposizioni";
            this.tsComposizioni.Text = "&Composizioni e testi...";
            this.tsComposizioni.Click += new System.EventHandler(this.tsComposizioni_Click);
            // 
            // tsLingue
            // 
            this.tsLingue.Name = "tsLingue";
            this.tsLingue.Text = "&Lingue...";
            this.tsLingue.Click += new System.EventHandler(this.tsLingue_Click);
            // 
            // tsPrompt
            // 
            this.tsPrompt.Image = global::Copernico.Properties.Resources.btn_interact;
            this.tsPrompt.Name = "tsPrompt";
            this.tsPrompt.Text = "Impostazioni &prompt...";
            this.tsPrompt.Click += new System.EventHandler(this.tsPrompt_Click);
            // 
            // tsPromptCommessa
            // 
            this.tsPromptCommessa.Image = global::Copernico.Properties.Resources.btn_commessa;
            this.tsPromptCommessa.Name = "tsPromptCommessa";
            this.tsPromptCommessa.Text = "Prompt da dati &commessa";
            this.tsPromptCommessa.Click += new System.EventHandler(this.tsPromptCommessa_Click);
            // 
            // tsFormatoOggetti
            // 
            this.tsFormatoOggetti.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsCarattere,
            this.tsAllineamentoOrizzontale,
            this.tsAllineamentoVerticale,
            this.tsInterlinea,
            this.tsSepFormato,
            this.tsSpessore,
            this.tsStileLinea,
            this.tsRiempimento});
            this.tsFormatoOggetti.Name = "tsFormatoOggetti";
            this.tsFormatoOggetti.Text = "F&ormato";
            this.tsFormatoOggetti.DropDownOpening += new System.EventHandler(this.tsFormatoOggetti_DropDownOpening);
            // 
            // tsCarattere
            // 
            this.tsCarattere.Name = "tsCarattere";
            this.tsCarattere.Text = "&Carattere...";
            this.tsCarattere.Click += new System.EventHandler(this.tsCarattere_Click);
            // 
            // tsAllineamentoOrizzontale
            // 
            this.tsAllineamentoOrizzontale.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsAllineaSinistra,
            this.tsAllineaCentro,
            this.tsAllineaDestra,
            this.tsAllineaGiustificato});
            this.tsAllineamentoOrizzontale.Name = "tsAllineamentoOrizzontale";
            this.tsAllineamentoOrizzontale.Text = "Allineamento &orizzontale";
            // 
            // tsAllineaSinistra
            // 
            this.tsAllineaSinistra.Name = "tsAllineaSinistra";
            this.tsAllineaSinistra.Tag = Copernico.EditorSettings.TextHorizontalAlignments.LEFT;
            this.tsAllineaSinistra.Text = "A &sinistra";
            this.tsAllineaSinistra.Click += new System.EventHandler(this.tsAllineamentoOrizzontale_Click);
            // 
            // tsAllineaCentro
            // 
            this.tsAllineaCentro.Name = "tsAllineaCentro";
            this.tsAllineaCentro.Tag = Copernico.EditorSettings.TextHorizontalAlignments.CENTER;
            this.tsAllineaCentro.Text = "Al &centro";
            this.tsAllineaCentro.Click += new System.EventHandler(this.tsAllineamentoOrizzontale_Click);
            // 
            // tsAllineaDestra
            // 
            this.tsAllineaDestra.Name = "tsAllineaDestra";
            this.tsAllineaDestra.Tag = Copernico.EditorSettings.TextHorizontalAlignments.RIGHT;
            this.tsAllineaDestra.Text = "A &destra";
            this.tsAllineaDestra.Click += new System.EventHandler(this.tsAllineamentoOrizzontale_Click);
            // 
            // tsAllineaGiustificato
            // 
            this.tsAllineaGiustificato.Name = "tsAllineaGiustificato";
            this.tsAllineaGiustificato.Tag = Copernico.EditorSettings.TextHorizontalAlignments.JUSTIFY;
            this.tsAllineaGiustificato.Text = "&Giustificato";
            this.tsAllineaGiustificato.Click += new System.EventHandler(this.tsAllineamentoOrizzontale_Click);
            // 
            // tsAllineamentoVerticale
            // 
            this.tsAllineamentoVerticale.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsAllineaAlto,
            this.tsAllineaMezzo,
            this.tsAllineaBasso});
            this.tsAllineamentoVerticale.Name = "tsAllineamentoVerticale";
            this.tsAllineamentoVerticale.Text = "Allineamento &verticale";
            // 
            // tsAllineaAlto
            // 
            this.tsAllineaAlto.Name = "tsAllineaAlto";
            this.tsAllineaAlto.Tag = Copernico.EditorSettings.TextVerticalAlignments.TOP;
            this.tsAllineaAlto.Text = "In &alto";
            this.tsAllineaAlto.Click += new System.EventHandler(this.tsAllineamentoVerticale_Click);
            // 
            // tsAllineaMezzo
            // 
            this.tsAllineaMezzo.Name = "tsAllineaMezzo";
            this.tsAllineaMezzo.Tag = Copernico.EditorSettings.TextVerticalAlignments.MIDDLE;
            this.tsAllineaMezzo.Text = "Al &centro";
            this.tsAllineaMezzo.Click += new System.EventHandler(this.tsAllineamentoVerticale_Click);
            // 
            // tsAllineaBasso
            // 
            this.tsAllineaBasso.Name = "tsAllineaBasso";
            this.tsAllineaBasso.Tag = Copernico.EditorSettings.TextVerticalAlignments.BOTTOM;
            this.tsAllineaBasso.Text = "In &basso";
            this.tsAllineaBasso.Click += new System.EventHandler(this.tsAllineamentoVerticale_Click);
            // 
            // tsInterlinea
            // 
            this.tsInterlinea.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsInterlineaSingola,
            this.tsInterlinea15,
            this.tsInterlineaDoppia});
            this.tsInterlinea.Name = "tsInterlinea";
            this.tsInterlinea.Text = "&Interlinea";
            // 
            // tsInterlineaSingola
            // 
            this.tsInterlineaSingola.Name = "tsInterlineaSingola";
            this.tsInterlineaSingola.Tag = 1D;
            this.tsInterlineaSingola.Text = "&Singola";
            this.tsInterlineaSingola.Click += new System.EventHandler(this.tsInterlinea_Click);
            // 
            // tsInterlinea15
            // 
            this.tsInterlinea15.Name = "tsInterlinea15";
            this.tsInterlinea15.Tag = 1.5D;
            this.tsInterlinea15.Text = "&1,5 righe";
            this.tsInterlinea15.Click += new System.EventHandler(this.tsInterlinea_Click);
            // 
            // tsInterlineaDoppia
            // 
            this.tsInterlineaDoppia.Name = "tsInterlineaDoppia";
            this.tsInterlineaDoppia.Tag = 2D;
            this.tsInterlineaDoppia.Text = "&Doppia";
            this.tsInterlineaDoppia.Click += new System.EventHandler(this.tsInterlinea_Click);
            // 
            // tsSpessore
            // 
            this.tsSpessore.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsSpessore1,
            this.tsSpessore2,
            this.tsSpessore3,
            this.tsSpessore4,
            this.tsSpessore5,
            this.tsSpessore8});
            this.tsSpessore.Name = "tsSpessore";
            this.tsSpessore.Text = "&Spessore tratto";
            // 
            // tsSpessore1
            // 
            this.tsSpessore1.Name = "tsSpessore1";
            this.tsSpessore1.Tag = 1;
            this.tsSpessore1.Text = "&1 px";
            this.tsSpessore1.Click += new System.EventHandler(this.tsSpessore_Click);
            // 
            // tsSpessore2
            // 
            this.tsSpessore2.Name = "tsSpessore2";
            this.tsSpessore2.Tag = 2;
            this.tsSpessore2.Text = "&2 px";
            this.tsSpessore2.Click += new System.EventHandler(this.tsSpessore_Click);
            // 
            // tsSpessore3
            // 
            this.tsSpessore3.Name = "tsSpessore3";
            this.tsSpessore3.Tag = 3;
            this.tsSpessore3.Text = "&3 px";
            this.tsSpessore3.Click += new System.EventHandler(this.tsSpessore_Click);
            // 
            // tsSpessore4
            // 
            this.tsSpessore4.Name = "tsSpessore4";
            this.tsSpessore4.Tag = 4;
            this.tsSpessore4.Text = "&4 px";
            this.tsSpessore4.Click += new System.EventHandler(this.tsSpessore_Click);
            // 
            // tsSpessore5
            // 
            this.tsSpessore5.Name = "tsSpessore5";
            this.tsSpessore5.Tag = 5;
            this.tsSpessore5.Text = "&5 px";
            this.tsSpessore5.Click += new System.EventHandler(this.tsSpessore_Click);
            // 
            // tsSpessore8
            // 
            this.tsSpessore8.Name = "tsSpessore8";
            this.tsSpessore8.Tag = 8;
            this.tsSpessore8.Text = "&8 px";
            this.tsSpessore8.Click += new System.EventHandler(this.tsSpessore_Click);
            // 
            // tsStileLinea
            // 
            this.tsStileLinea.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsStileContinua,
            this.tsStilePunto,
            this.tsStileTratto,
            this.tsStileTrattoPunto,
            this.tsStileTrattoPuntoPunto,
            this.tsStileTrattoLungo,
            this.tsStilePuntoTrattoTratto,
            this.tsStilePuntoPuntoTrattoTratto});
            this.tsStileLinea.Name = "tsStileLinea";
            this.tsStileLinea.Text = "Stile &linea";
            // 
            // tsStileContinua
            // 
            this.tsStileContinua.Name = "tsStileContinua";
            this.tsStileContinua.Tag = Copernico.EditorSettings.linestyles.solid;
            this.tsStileContinua.Text = "&Continua";
            this.tsStileContinua.Click += new System.EventHandler(this.tsStileLinea_Click);
            // 
            // tsStilePunto
            // 
            this.tsStilePunto.Name = "tsStilePunto";
            this.tsStilePunto.Tag = Copernico.EditorSettings.linestyles.point;
            this.tsStilePunto.Text = "&Punteggiata";
            this.tsStilePunto.Click += new System.EventHandler(this.tsStileLinea_Click);
            // 
            // tsStileTratto
            // 
            this.tsStileTratto.Name = "tsStileTratto";
            this.tsStileTratto.Tag = Copernico.EditorSettings.linestyles.line;
            this.tsStileTratto.Text = "&Tratteggiata";
            this.tsStileTratto.Click += new System.EventHandler(this.tsStileLinea_Click);
            // 
            // tsStileTrattoPunto
            // 
            this.tsStileTrattoPunto.Name = "tsStileTrattoPunto";
            this.tsStileTrattoPunto.Tag = Copernico.EditorSettings.linestyles.pointline;
            this.tsStileTrattoPunto.Text = "Tratto &punto";
            this.tsStileTrattoPunto.Click += new System.EventHandler(this.tsStileLinea_Click);
            // 
            // tsStileTrattoPuntoPunto
            // 
            this.tsStileTrattoPuntoPunto.Name = "tsStileTrattoPuntoPunto";
            this.tsStileTrattoPuntoPunto.Tag = Copernico.EditorSettings.linestyles.pointpointline;
            this.tsStileTrattoPuntoPunto.Text = "Tratto punto p&unto";
            this.tsStileTrattoPuntoPunto.Click += new System.EventHandler(this.tsStileLinea_Click);
            // 
            // tsStileTrattoLungo
            // 
            this.tsStileTrattoLungo.Name = "tsStileTrattoLungo";
            this.tsStileTrattoLungo.Tag = Copernico.EditorSettings.linestyles.lineline;
            this.tsStileTrattoLungo.Text = "Tratto &lungo";
            this.tsStileTrattoLungo.Click += new System.EventHandler(this.tsStileLinea_Click);
            // 
            // tsStilePuntoTrattoTratto
            // 
            this.tsStilePuntoTrattoTratto.Name = "tsStilePuntoTrattoTratto";
            this.tsStilePuntoTrattoTratto.Tag = Copernico.EditorSettings.linestyles.pointlineline;
            this.tsStilePuntoTrattoTratto.Text = "Punto tratto t&ratto";
            this.tsStilePuntoTrattoTratto.Click += new System.EventHandler(this.tsStileLinea_Click);
            // 
            // tsStilePuntoPuntoTrattoTratto
            // 
            this.tsStilePuntoPuntoTrattoTratto.Name = "tsStilePuntoPuntoTrattoTratto";
            this.tsStilePuntoPuntoTrattoTratto.Tag = Copernico.EditorSettings.linestyles.pointpointlineline;
            this.tsStilePuntoPuntoTrattoTratto.Text = "Punto punto tratto tr&atto";
            this.tsStilePuntoPuntoTrattoTratto.Click += new System.EventHandler(this.tsStileLinea_Click);
            // 
            // tsRiempimento
            // 
            this.tsRiempimento.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsRiempimentoNessuno,
            this.tsRiempimentoPieno,
            this.tsRiempimentoSfumato});
            this.tsRiempimento.Name = "tsRiempimento";
            this.tsRiempimento.Text = "&Riempimento";
            // 
            // tsRiempimentoNessuno
            // 
            this.tsRiempimentoNessuno.Name = "tsRiempimentoNessuno";
            this.tsRiempimentoNessuno.Tag = Copernico.EditorSettings.Fillmode.NONE;
            this.tsRiempimentoNessuno.Text = "&Nessuno";
            this.tsRiempimentoNessuno.Click += new System.EventHandler(this.tsRiempimento_Click);
            // 
            // tsRiempimentoPieno
            // 
            this.tsRiempimentoPieno.Name = "tsRiempimentoPieno";
            this.tsRiempimentoPieno.Tag = Copernico.EditorSettings.Fillmode.SOLID;
            this.tsRiempimentoPieno.Text = "&Pieno";
            this.tsRiempimentoPieno.Click += new System.EventHandler(this.tsRiempimento_Click);
            // 
            // tsRiempimentoSfumato
            // 
            this.tsRiempimentoSfumato.Name = "tsRiempimentoSfumato";
            this.tsRiempimentoSfumato.Tag = Copernico.EditorSettings.Fillmode.GRADIENT;
            this.tsRiempimentoSfumato.Text = "&Sfumato";
            this.tsRiempimentoSfumato.Click += new System.EventHandler(this.tsRiempimento_Click);
            // tsDisponi
            // 
            this.tsDisponi.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsRuota,
            this.tsSepD1,
            this.tsPrimoPiano,
            this.tsIndietro,
            this.tsSepD2,
            this.tsBlocca,
            this.tsSblocca,
            this.tsSepD3,
            this.tsRaggruppa,
            this.tsSepara,
            this.tsSepD4,
            this.tsTrasforma});
            this.tsDisponi.Name = "tsDisponi";
            this.tsDisponi.Text = "Dis&poni";
            // 
            // tsRuota
            // 
            this.tsRuota.Name = "tsRuota";
            this.tsRuota.Text = "&Ruota di 90°";
            this.tsRuota.Click += new System.EventHandler(this.tsRuota_Click);
            // 
            // tsPrimoPiano
            // 
            this.tsPrimoPiano.Name = "tsPrimoPiano";
            this.tsPrimoPiano.Text = "Porta in &primo piano";
            this.tsPrimoPiano.Click += new System.EventHandler(this.tsPrimoPiano_Click);
            // 
            // tsIndietro
            // 
            this.tsIndietro.Name = "tsIndietro";
            this.tsIndietro.Text = "Porta &indietro";
            this.tsIndietro.Click += new System.EventHandler(this.tsIndietro_Click);
            // 
            // tsBlocca
            // 
            this.tsBlocca.Name = "tsBlocca";
            this.tsBlocca.Text = "&Blocca";
            this.tsBlocca.Click += new System.EventHandler(this.tsBlocca_Click);
            // 
            // tsSblocca
            // 
            this.tsSblocca.Name = "tsSblocca";
            this.tsSblocca.Text = "&Sblocca";
            this.tsSblocca.Click += new System.EventHandler(this.tsBlocca_Click);
            // 
            // tsRaggruppa
            // 
            this.tsRaggruppa.Name = "tsRaggruppa";
            this.tsRaggruppa.Text = "R&aggruppa";
            this.tsRaggruppa.Click += new System.EventHandler(this.tsRaggruppa_Click);
            // 
            // tsSepara
            // 
            this.tsSepara.Name = "tsSepara";
            this.tsSepara.Text = "S&epara";
            this.tsSepara.Click += new System.EventHandler(this.tsSepara_Click);
            // 
            // tsTrasforma
            // 
            this.tsTrasforma.Name = "tsTrasforma";
            this.tsTrasforma.Text = "&Trasforma in testo semplice";
            this.tsTrasforma.Click += new System.EventHandler(this.tsTrasforma_Click);
            // 
            // tsDati
            // 
            this.tsDati.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsSorgenteDati,
            this.tsRubrica});
            this.tsDati.Name = "tsDati";
            this.tsDati.Text = "&Dati";
            // 
            // tsSorgenteDati
            // 
            this.tsSorgenteDati.Image = global::Copernico.Properties.Resources.importFileType;
            this.tsSorgenteDati.Name = "tsSorgenteDati";
            this.tsSorgenteDati.Text = "&Sorgente dati...";
            this.tsSorgenteDati.Click += new System.EventHandler(this.tsSorgenteDati_Click);
            // 
            // tsRubrica
            // 
            this.tsRubrica.Image = global::Copernico.Properties.Resources.rubrica_big;
            this.tsRubrica.Name = "tsRubrica";
            this.tsRubrica.Text = "&Rubrica...";
            this.tsRubrica.Click += new System.EventHandler(this.tsRubrica_Click);
            // 
            // tsVisualizza
            // 
            this.tsVisualizza.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsTavolozza,
            this.tsProprieta});
            this.tsVisualizza.Name = "tsVisualizza";
            this.tsVisualizza.Text = "&Visualizza";
            // 
            // tsTavolozza
            // 
            this.tsTavolozza.Name = "tsTavolozza";
            this.tsTavolozza.Text = "&Tavolozza";
            this.tsTavolozza.Click += new System.EventHandler(this.tsTavolozza_Click);
            // 
            // tsProprieta
            // 
            this.tsProprieta.Name = "tsProprieta";
            this.tsProprieta.Text = "&Proprietà";
            this.tsProprieta.Click += new System.EventHandler(this.tsProprieta_Click);
            // 
            // tsImpostazioni
            // 
            this.tsImpostazioni.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsPrinterUtility});
            this.tsImpostazioni.Name = "tsImpostazioni";
            this.tsImpostazioni.Text = "&Impostazioni";
            // 
            // tsPrinterUtility
            // 
            this.tsPrinterUtility.Image = global::Copernico.Properties.Resources.printer;
            this.tsPrinterUtility.Name = "tsPrinterUtility";
            this.tsPrinterUtility.Text = "Printer Utility";
            this.tsPrinterUtility.Click += new System.EventHandler(this.tsPrinterUtility_Click);
            // 
            // tsBarra
            // 
            this.tsBarra.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsNuovoBt,
            this.tsApriBt,
            this.tsSalvaBt,
            this.tsStampa,
            this.tsSep7,
            this.tsAnnulla,
            this.tsRipeti,
            this.tsSep8,
            this.tsTaglia,
            this.tsCopia,
            this.tsIncolla,
            this.tsElimina,
            this.tsSep9,
            this.tsLbZoom,
            this.cboxZoom,
            this.tsLbFacciata,
            this.cboxFacciata});
            this.tsBarra.Location = new System.Drawing.Point(0, 24);
            this.tsBarra.Name = "tsBarra";
            this.tsBarra.Size = new System.Drawing.Size(1024, 25);
            this.tsBarra.TabIndex = 1;
            // 
            // tsNuovoBt
            // 
            this.tsNuovoBt.Image = global::Copernico.Properties.Resources.template;
            this.tsNuovoBt.Name = "tsNuovoBt";
            this.tsNuovoBt.Text = "Nuovo";
            this.tsNuovoBt.ToolTipText = "Nuovo progetto";
            this.tsNuovoBt.Click += new System.EventHandler(this.tsNuovo_Click);
            // 
            // tsApriBt
            // 
            this.tsApriBt.Image = global::Copernico.Properties.Resources.openIcon;
            this.tsApriBt.Name = "tsApriBt";
            this.tsApriBt.Text = "Apri";
            this.tsApriBt.ToolTipText = "Apri progetto";
            this.tsApriBt.Click += new System.EventHandler(this.tsApri_Click);
            // 
            // tsSalvaBt
            // 
            this.tsSalvaBt.Image = global::Copernico.Properties.Resources.saveIcon;
            this.tsSalvaBt.Name = "tsSalvaBt";
            this.tsSalvaBt.Text = "Salva";
            this.tsSalvaBt.ToolTipText = "Salva progetto";
            this.tsSalvaBt.Click += new System.EventHandler(this.tsSalva_Click);
            // 
            // tsStampa
            // 
            this.tsStampa.Image = global::Copernico.Properties.Resources.printIcon;
            this.tsStampa.Name = "tsStampa";
            this.tsStampa.Text = "Stampa";
            this.tsStampa.ToolTipText = "Stampa (Ctrl+P)";
            this.tsStampa.Click += new System.EventHandler(this.tsStampa_Click);
            // 
            // tsAnnulla
            // 
            this.tsAnnulla.Enabled = false;
            this.tsAnnulla.Name = "tsAnnulla";
            this.tsAnnulla.Text = "Annulla";
            this.tsAnnulla.ToolTipText = "Annulla (Ctrl+Z)";
            this.tsAnnulla.Click += new System.EventHandler(this.tsAnnulla_Click);
            // 
            // tsRipeti
            // 
            this.tsRipeti.Enabled = false;
            this.tsRipeti.Name = "tsRipeti";
            this.tsRipeti.Text = "Ripeti";
            this.tsRipeti.ToolTipText = "Ripeti (Ctrl+R)";
            this.tsRipeti.Click += new System.EventHandler(this.tsRipeti_Click);
            // 
            // tsTaglia
            // 
            this.tsTaglia.Name = "tsTaglia";
            this.tsTaglia.Text = "Taglia";
            this.tsTaglia.Click += new System.EventHandler(this.tsTaglia_Click);
            // 
            // tsCopia
            // 
            this.tsCopia.Name = "tsCopia";
            this.tsCopia.Text = "Copia";
            this.tsCopia.Click += new System.EventHandler(this.tsCopia_Click);
            // 
            // tsIncolla
            // 
            this.tsIncolla.Name = "tsIncolla";
            this.tsIncolla.Text = "Incolla";
            this.tsIncolla.Click += new System.EventHandler(this.tsIncolla_Click);
            // 
            // tsElimina
            // 
            this.tsElimina.Image = global::Copernico.Properties.Resources.trash;
            this.tsElimina.Name = "tsElimina";
            this.tsElimina.Text = "Elimina";
            this.tsElimina.Click += new System.EventHandler(this.tsElimina_Click);
            // 
            // tsLbZoom
            // 
            this.tsLbZoom.Image = global::Copernico.Properties.Resources.lente;
            this.tsLbZoom.Name = "tsLbZoom";
            this.tsLbZoom.Text = "Zoom";
            // 
            // cboxZoom
            // 
            this.cboxZoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxZoom.Items.AddRange(new object[] {
            "25",
            "50",
            "75",
            "100",
            "150",
            "200",
            "300",
            "400"});
            this.cboxZoom.Name = "cboxZoom";
            this.cboxZoom.Size = new System.Drawing.Size(60, 25);
            this.cboxZoom.SelectedIndexChanged += new System.EventHandler(this.cboxZoom_SelectedIndexChanged);
            // 
            // tsLbFacciata
            // 
            this.tsLbFacciata.Name = "tsLbFacciata";
            this.tsLbFacciata.Text = "Facciata";
            // 
            // cboxFacciata
            // 
            this.cboxFacciata.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxFacciata.Items.AddRange(new object[] {
            "Fronte",
            "Retro"});
            this.cboxFacciata.Name = "cboxFacciata";
            this.cboxFacciata.Size = new System.Drawing.Size(80, 25);
            this.cboxFacciata.SelectedIndexChanged += new System.EventHandler(this.cboxFacciata_SelectedIndexChanged);
            // 
            // ssStato
            // 
            this.ssStato.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.slSelectedObject,
            this.slPosizione,
            this.slDimensione,
            this.sbProgressBar});
            this.ssStato.Location = new System.Drawing.Point(0, 746);
            this.ssStato.Name = "ssStato";
            this.ssStato.Size = new System.Drawing.Size(1024, 22);
            this.ssStato.TabIndex = 4;
            // 
            // slSelectedObject
            // 
            this.slSelectedObject.AutoSize = false;
            this.slSelectedObject.Name = "slSelectedObject";
            this.slSelectedObject.Size = new System.Drawing.Size(160, 17);
            this.slSelectedObject.Text = "Nessuno";
            this.slSelectedObject.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // slPosizione
            // 
            this.slPosizione.AutoSize = false;
            this.slPosizione.Name = "slPosizione";
            this.slPosizione.Size = new System.Drawing.Size(200, 17);
            this.slPosizione.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // slDimensione
            // 
            this.slDimensione.AutoSize = false;
            this.slDimensione.Name = "slDimensione";
            this.slDimensione.Size = new System.Drawing.Size(200, 17);
            this.slDimensione.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sbProgressBar
            // 
            this.sbProgressBar.Name = "sbProgressBar";
            this.sbProgressBar.Size = new System.Drawing.Size(150, 16);
            this.sbProgressBar.Visible = false;
            // 
            // pnlStrumenti
            // 
            this.pnlStrumenti.AutoScroll = true;
            this.pnlStrumenti.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.pnlStrumenti.Controls.Add(this.bt_ins_text);
            this.pnlStrumenti.Controls.Add(this.bt_ins_testoV);
            this.pnlStrumenti.Controls.Add(this.bt_ins_indirizzo);
            this.pnlStrumenti.Controls.Add(this.bt_ins_image);
            this.pnlStrumenti.Controls.Add(this.bt_ins_barcode);
            this.pnlStrumenti.Controls.Add(this.bt_ins_qrcode);
            this.pnlStrumenti.Controls.Add(this.bt_ins_data);
            this.pnlStrumenti.Controls.Add(this.bt_ins_ora);
            this.pnlStrumenti.Controls.Add(this.bt_ins_counter);
            this.pnlStrumenti.Controls.Add(this.bt_ins_shape);
            this.pnlStrumenti.Controls.Add(this.bt_ins_linea);
            this.pnlStrumenti.Controls.Add(this.btGridSnap);
            this.pnlStrumenti.Controls.Add(this.btPointSnap);
            this.pnlStrumenti.Controls.Add(this.lbGriglia);
            this.pnlStrumenti.Controls.Add(this.cboxGridDimension);
            this.pnlStrumenti.Controls.Add(this.pnlColoreTratto);
            this.pnlStrumenti.Controls.Add(this.pnlColoreSfondo);
            this.pnlStrumenti.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlStrumenti.Location = new System.Drawing.Point(0, 49);
            this.pnlStrumenti.Name = "pnlStrumenti";
            this.pnlStrumenti.Size = new System.Drawing.Size(104, 697);
            this.pnlStrumenti.TabIndex = 2;
            // 
            // bt_ins_text
            // 
            this.bt_ins_text.FlatAppearance.BorderSize = 0;
            this.bt_ins_text.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_ins_text.ForeColor = System.Drawing.Color.White;
            this.bt_ins_text.Image = global::Copernico.Properties.Resources.bt_testo;
            this.bt_ins_text.Location = new System.Drawing.Point(4, 4);
            this.bt_ins_text.Name = "bt_ins_text";
            this.bt_ins_text.Size = new System.Drawing.Size(78, 48);
            this.bt_ins_text.TabIndex = 0;
            this.bt_ins_text.Tag = Copernico.EditorSettings.ObjectTypes.TEXT;
            this.bt_ins_text.Text = "Testo";
            this.bt_ins_text.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bt_ins_text.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_ins_MouseDown);
            // 
            // bt_ins_testoV
            // 
            this.bt_ins_testoV.FlatAppearance.BorderSize = 0;
            this.bt_ins_testoV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_ins_testoV.ForeColor = System.Drawing.Color.White;
            this.bt_ins_testoV.Image = global::Copernico.Properties.Resources.bt_testoV;
            this.bt_ins_testoV.Location = new System.Drawing.Point(4, 54);
            this.bt_ins_testoV.Name = "bt_ins_testoV";
            this.bt_ins_testoV.Size = new System.Drawing.Size(78, 48);
            this.bt_ins_testoV.TabIndex = 1;
            this.bt_ins_testoV.Tag = Copernico.EditorSettings.ObjectTypes.TEXTVARIABLE;
            this.bt_ins_testoV.Text = "Testo variabile";
            this.bt_ins_testoV.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bt_ins_testoV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_ins_MouseDown);
            // 
            // bt_ins_indirizzo
            // 
            this.bt_ins_indirizzo.FlatAppearance.BorderSize = 0;
            this.bt_ins_indirizzo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_ins_indirizzo.ForeColor = System.Drawing.Color.White;
            this.bt_ins_indirizzo.Image = global::Copernico.Properties.Resources.bt_ins_indirizzo;
            this.bt_ins_indirizzo.Location = new System.Drawing.Point(4, 104);
            this.bt_ins_indirizzo.Name = "bt_ins_indirizzo";
            this.bt_ins_indirizzo.Size = new System.Drawing.Size(78, 48);
            this.bt_ins_indirizzo.TabIndex = 2;
            this.bt_ins_indirizzo.Tag = Copernico.EditorSettings.ObjectTypes.ADDRESS;
            this.bt_ins_indirizzo.Text = "Indirizzo";
            this.bt_ins_indirizzo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bt_ins_indirizzo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_ins_MouseDown);
            // 
            // bt_ins_image
            // 
            this.bt_ins_image.FlatAppearance.BorderSize = 0;
            this.bt_ins_image.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_ins_image.ForeColor = System.Drawing.Color.White;
            this.bt_ins_image.Image = global::Copernico.Properties.Resources.bt_image;
            this.bt_ins_image.Location = new System.Drawing.Point(4, 154);
            this.bt_ins_image.Name = "bt_ins_image";
            this.bt_ins_image.Size = new System.Drawing.Size(78, 48);
            this.bt_ins_image.TabIndex = 3;
            this.bt_ins_image.Tag = Copernico.EditorSettings.ObjectTypes.IMAGE;
            this.bt_ins_image.Text = "Immagine";
            this.bt_ins_image.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bt_ins_image.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_ins_MouseDown);
            // 
            // bt_ins_barcode
            // 
            this.bt_ins_barcode.FlatAppearance.BorderSize = 0;
            this.bt_ins_barcode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_ins_barcode.ForeColor = System.Drawing.Color.White;
            this.bt_ins_barcode.Image = global::Copernico.Properties.Resources.bt_barcode;
            this.bt_ins_barcode.Location = new System.Drawing.Point(4, 204);
            this.bt_ins_barcode.Name = "bt_ins_barcode";
            this.bt_ins_barcode.Size = new System.Drawing.Size(78, 48);
            this.bt_ins_barcode.TabIndex = 4;
            this.bt_ins_barcode.Tag = Copernico.EditorSettings.ObjectTypes.BARCODE;
            this.bt_ins_barcode.Text = "Barcode";
            this.bt_ins_barcode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bt_ins_barcode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_ins_MouseDown);
            // 
            // bt_ins_qrcode
            // 
            this.bt_ins_qrcode.FlatAppearance.BorderSize = 0;
            this.bt_ins_qrcode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_ins_qrcode.ForeColor = System.Drawing.Color.White;
            this.bt_ins_qrcode.Image = global::Copernico.Properties.Resources.bt_qrcode;
            this.bt_ins_qrcode.Location = new System.Drawing.Point(4, 254);
            this.bt_ins_qrcode.Name = "bt_ins_qrcode";
            this.bt_ins_qrcode.Size = new System.Drawing.Size(78, 48);
            this.bt_ins_qrcode.TabIndex = 5;
            this.bt_ins_qrcode.Tag = Copernico.EditorSettings.ObjectTypes.QRCODE;
            this.bt_ins_qrcode.Text = "QR code";
            this.bt_ins_qrcode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bt_ins_qrcode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_ins_MouseDown);
            // 
            // bt_ins_data
            // 
            this.bt_ins_data.FlatAppearance.BorderSize = 0;
            this.bt_ins_data.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_ins_data.ForeColor = System.Drawing.Color.White;
            this.bt_ins_data.Image = global::Copernico.Properties.Resources.bt_data;
            this.bt_ins_data.Location = new System.Drawing.Point(4, 304);
            this.bt_ins_data.Name = "bt_ins_data";
            this.bt_ins_data.Size = new System.Drawing.Size(78, 48);
            this.bt_ins_data.TabIndex = 6;
            this.bt_ins_data.Tag = Copernico.EditorSettings.ObjectTypes.FIELD;
            this.bt_ins_data.Text = "Data";
            this.bt_ins_data.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bt_ins_data.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_ins_MouseDown);
            // 
            // bt_ins_ora
            // 
            this.bt_ins_ora.FlatAppearance.BorderSize = 0;
            this.bt_ins_ora.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_ins_ora.ForeColor = System.Drawing.Color.White;
            this.bt_ins_ora.Image = global::Copernico.Properties.Resources.bt_ora;
            this.bt_ins_ora.Location = new System.Drawing.Point(4, 354);
            this.bt_ins_ora.Name = "bt_ins_ora";
            this.bt_ins_ora.Size = new System.Drawing.Size(78, 48);
            this.bt_ins_ora.TabIndex = 7;
            this.bt_ins_ora.Tag = Copernico.EditorSettings.ObjectTypes.ORA;
            this.bt_ins_ora.Text = "Ora";
            this.bt_ins_ora.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bt_ins_ora.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_ins_MouseDown);
            // 
            // bt_ins_counter
            // 
            this.bt_ins_counter.FlatAppearance.BorderSize = 0;
            this.bt_ins_counter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_ins_counter.ForeColor = System.Drawing.Color.White;
            this.bt_ins_counter.Image = global::Copernico.Properties.Resources.bt_counter;
            this.bt_ins_counter.Location = new System.Drawing.Point(4, 404);
            this.bt_ins_counter.Name = "bt_ins_counter";
            this.bt_ins_counter.Size = new System.Drawing.Size(78, 48);
            this.bt_ins_counter.TabIndex = 8;
            this.bt_ins_counter.Tag = Copernico.EditorSettings.ObjectTypes.COUNTER;
            this.bt_ins_counter.Text = "Contatore";
            this.bt_ins_counter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bt_ins_counter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_ins_MouseDown);
            // 
            // bt_ins_shape
            // 
            this.bt_ins_shape.FlatAppearance.BorderSize = 0;
            this.bt_ins_shape.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_ins_shape.ForeColor = System.Drawing.Color.White;
            this.bt_ins_shape.Image = global::Copernico.Properties.Resources.bt_shape;
            this.bt_ins_shape.Location = new System.Drawing.Point(4, 454);
            this.bt_ins_shape.Name = "bt_ins_shape";
            this.bt_ins_shape.Size = new System.Drawing.Size(78, 48);
            this.bt_ins_shape.TabIndex = 9;
            this.bt_ins_shape.Tag = Copernico.EditorSettings.ObjectTypes.SHAPE;
            this.bt_ins_shape.Text = "Forme";
            this.bt_ins_shape.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bt_ins_shape.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_ins_MouseDown);
            // 
            // bt_ins_linea
            // 
            this.bt_ins_linea.FlatAppearance.BorderSize = 0;
            this.bt_ins_linea.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_ins_linea.ForeColor = System.Drawing.Color.White;
            this.bt_ins_linea.Image = global::Copernico.Properties.Resources.bt_linea;
            this.bt_ins_linea.Location = new System.Drawing.Point(4, 504);
            this.bt_ins_linea.Name = "bt_ins_linea";
            this.bt_ins_linea.Size = new System.Drawing.Size(78, 48);
            this.bt_ins_linea.TabIndex = 10;
            this.bt_ins_linea.Tag = Copernico.EditorSettings.ObjectTypes.LINE;
            this.bt_ins_linea.Text = "Linea";
            this.bt_ins_linea.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bt_ins_linea.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bt_ins_MouseDown);
            // 
            // btGridSnap
            // 
            this.btGridSnap.HintMessage = "Mostra la griglia e aggancia gli oggetti";
            this.btGridSnap.Location = new System.Drawing.Point(4, 562);
            this.btGridSnap.Name = "btGridSnap";
            this.btGridSnap.Size = new System.Drawing.Size(78, 24);
            this.btGridSnap.TabIndex = 11;
            this.btGridSnap.Text = "Griglia";
            this.btGridSnap.Click += new System.EventHandler(this.btGridSnap_Click);
            // 
            // btPointSnap
            // 
            this.btPointSnap.HintMessage = "Aggancia agli oggetti (linee orizzontali e verticali)";
            this.btPointSnap.Location = new System.Drawing.Point(4, 590);
            this.btPointSnap.Name = "btPointSnap";
            this.btPointSnap.Size = new System.Drawing.Size(78, 24);
            this.btPointSnap.TabIndex = 12;
            this.btPointSnap.Text = "Guide";
            this.btPointSnap.Click += new System.EventHandler(this.btPointSnap_Click);
            // 
            // lbGriglia
            // 
            this.lbGriglia.ForeColor = System.Drawing.Color.White;
            this.lbGriglia.Location = new System.Drawing.Point(50, 621);
            this.lbGriglia.Name = "lbGriglia";
            this.lbGriglia.Size = new System.Drawing.Size(32, 18);
            this.lbGriglia.TabIndex = 14;
            this.lbGriglia.Text = "mm";
            // 
            // cboxGridDimension
            // 
            this.cboxGridDimension.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxGridDimension.Items.AddRange(new object[] {
            "1",
            "2",
            "5",
            "10"});
            this.cboxGridDimension.Location = new System.Drawing.Point(4, 618);
            this.cboxGridDimension.Name = "cboxGridDimension";
            this.cboxGridDimension.Size = new System.Drawing.Size(44, 21);
            this.cboxGridDimension.TabIndex = 13;
            this.cboxGridDimension.SelectedIndexChanged += new System.EventHandler(this.cboxGridDimension_SelectedIndexChanged);
            // 
            // pnlColoreTratto
            // 
            this.pnlColoreTratto.BackColor = System.Drawing.Color.Black;
            this.pnlColoreTratto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlColoreTratto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlColoreTratto.Location = new System.Drawing.Point(8, 650);
            this.pnlColoreTratto.Name = "pnlColoreTratto";
            this.pnlColoreTratto.Size = new System.Drawing.Size(30, 30);
            this.pnlColoreTratto.TabIndex = 15;
            this.pnlColoreTratto.Click += new System.EventHandler(this.tsTavolozza_Click);
            // 
            // pnlColoreSfondo
            // 
            this.pnlColoreSfondo.BackColor = System.Drawing.Color.White;
            this.pnlColoreSfondo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlColoreSfondo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlColoreSfondo.Location = new System.Drawing.Point(24, 666);
            this.pnlColoreSfondo.Name = "pnlColoreSfondo";
            this.pnlColoreSfondo.Size = new System.Drawing.Size(30, 30);
            this.pnlColoreSfondo.TabIndex = 16;
            this.pnlColoreSfondo.Click += new System.EventHandler(this.tsTavolozza_Click);
            // 
            // pnlLavoro
            // 
            this.pnlLavoro.Controls.Add(this.desktop);
            this.pnlLavoro.Controls.Add(this.righelloV);
            this.pnlLavoro.Controls.Add(this.righelloH);
            this.pnlLavoro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLavoro.Location = new System.Drawing.Point(104, 49);
            this.pnlLavoro.Name = "pnlLavoro";
            this.pnlLavoro.Size = new System.Drawing.Size(920, 697);
            this.pnlLavoro.TabIndex = 3;
            // 
            // desktop
            // 
            this.desktop.AutoScroll = true;
            this.desktop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.desktop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.desktop.Location = new System.Drawing.Point(25, 25);
            this.desktop.Name = "desktop";
            this.desktop.Size = new System.Drawing.Size(895, 672);
            this.desktop.TabIndex = 2;
            this.desktop.Scroll += new System.Windows.Forms.ScrollEventHandler(this.desktop_Scroll);
            // 
            // righelloV
            // 
            this.righelloV.Dock = System.Windows.Forms.DockStyle.Left;
            this.righelloV.MostraNumeri = true;
            this.righelloV.Name = "righelloV";
            this.righelloV.Orientamento = Copernico.Righello.orientation.VERTICAL;
            this.righelloV.Size = new System.Drawing.Size(25, 672);
            this.righelloV.TabIndex = 1;
            // 
            // righelloH
            // 
            this.righelloH.Dock = System.Windows.Forms.DockStyle.Top;
            this.righelloH.MostraNumeri = true;
            this.righelloH.Name = "righelloH";
            this.righelloH.Orientamento = Copernico.Righello.orientation.HORIZONTAL;
            this.righelloH.Size = new System.Drawing.Size(920, 25);
            this.righelloH.TabIndex = 0;
            // 
            // tmCampi
            // 
            this.tmCampi.Interval = 1000;
            this.tmCampi.Tick += new System.EventHandler(this.tmCampi_Tick);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlLavoro);
            this.Controls.Add(this.pnlStrumenti);
            this.Controls.Add(this.tsBarra);
            this.Controls.Add(this.msMenu);
            this.Controls.Add(this.ssStato);
            this.MainMenuStrip = this.msMenu;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Copernico";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.msMenu.ResumeLayout(false);
            this.msMenu.PerformLayout();
            this.tsBarra.ResumeLayout(false);
            this.tsBarra.PerformLayout();
            this.ssStato.ResumeLayout(false);
            this.ssStato.PerformLayout();
            this.pnlStrumenti.ResumeLayout(false);
            this.pnlLavoro.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip msMenu;
        private System.Windows.Forms.ToolStripMenuItem tsFile;
        private System.Windows.Forms.ToolStripMenuItem tsNuovo;
        private System.Windows.Forms.ToolStripMenuItem tsNuovoDaModello;
        private System.Windows.Forms.ToolStripMenuItem tsModelloUfficio;
        private System.Windows.Forms.ToolStripMenuItem tsModelloAltre;
        private System.Windows.Forms.ToolStripMenuItem tsModelloSpedizioni;
        private System.Windows.Forms.ToolStripMenuItem tsApri;
        private System.Windows.Forms.ToolStripMenuItem tsSalva;
        private System.Windows.Forms.ToolStripMenuItem tsSalvaConNome;
        private System.Windows.Forms.ToolStripSeparator tsSep1;
        private System.Windows.Forms.ToolStripMenuItem tsStampaMenu;
        private System.Windows.Forms.ToolStripSeparator tsSep2;
        private System.Windows.Forms.ToolStripMenuItem tsEsci;
        private System.Windows.Forms.ToolStripMenuItem tsModifica;
        private System.Windows.Forms.ToolStripMenuItem tsAnnullaMenu;
        private System.Windows.Forms.ToolStripMenuItem tsRipetiMenu;
        private System.Windows.Forms.ToolStripSeparator tsSep3;
        private System.Windows.Forms.ToolStripMenuItem tsTagliaMenu;
        private System.Windows.Forms.ToolStripMenuItem tsCopiaMenu;
        private System.Windows.Forms.ToolStripMenuItem tsIncollaMenu;
        private System.Windows.Forms.ToolStripMenuItem tsEliminaMenu;
        private System.Windows.Forms.ToolStripSeparator tsSep4;
        private System.Windows.Forms.ToolStripMenuItem tsSelezionaTutto;
        private System.Windows.Forms.ToolStripMenuItem tsEtichetta;
        private System.Windows.Forms.ToolStripMenuItem tsFormato;
        private System.Windows.Forms.ToolStripSeparator tsSep5;
        private System.Windows.Forms.ToolStripMenuItem tsSimboli;
        private System.Windows.Forms.ToolStripMenuItem tsComposizioni;
        private System.Windows.Forms.ToolStripMenuItem tsLingue;
        private System.Windows.Forms.ToolStripSeparator tsSep6;
        private System.Windows.Forms.ToolStripMenuItem tsPrompt;
        private System.Windows.Forms.ToolStripMenuItem tsPromptCommessa;
        private System.Windows.Forms.ToolStripMenuItem tsFormatoOggetti;
        private System.Windows.Forms.ToolStripMenuItem tsCarattere;
        private System.Windows.Forms.ToolStripMenuItem tsAllineamentoOrizzontale;
        private System.Windows.Forms.ToolStripMenuItem tsAllineaSinistra;
        private System.Windows.Forms.ToolStripMenuItem tsAllineaCentro;
        private System.Windows.Forms.ToolStripMenuItem tsAllineaDestra;
        private System.Windows.Forms.ToolStripMenuItem tsAllineaGiustificato;
        private System.Windows.Forms.ToolStripMenuItem tsAllineamentoVerticale;
        private System.Windows.Forms.ToolStripMenuItem tsAllineaAlto;
        private System.Windows.Forms.ToolStripMenuItem tsAllineaMezzo;
        private System.Windows.Forms.ToolStripMenuItem tsAllineaBasso;
        private System.Windows.Forms.ToolStripMenuItem tsInterlinea;
        private System.Windows.Forms.ToolStripMenuItem tsInterlineaSingola;
        private System.Windows.Forms.ToolStripMenuItem tsInterlinea15;
        private System.Windows.Forms.ToolStripMenuItem tsInterlineaDoppia;
        private System.Windows.Forms.ToolStripSeparator tsSepFormato;
        private System.Windows.Forms.ToolStripMenuItem tsSpessore;
        private System.Windows.Forms.ToolStripMenuItem tsSpessore1;
        private System.Windows.Forms.ToolStripMenuItem tsSpessore2;
        private System.Windows.Forms.ToolStripMenuItem tsSpessore3;
        private System.Windows.Forms.ToolStripMenuItem tsSpessore4;
        private System.Windows.Forms.ToolStripMenuItem tsSpessore5;
        private System.Windows.Forms.ToolStripMenuItem tsSpessore8;
        private System.Windows.Forms.ToolStripMenuItem tsStileLinea;
        private System.Windows.Forms.ToolStripMenuItem tsStileContinua;
        private System.Windows.Forms.ToolStripMenuItem tsStilePunto;
        private System.Windows.Forms.ToolStripMenuItem tsStileTratto;
        private System.Windows.Forms.ToolStripMenuItem tsStileTrattoPunto;
        private System.Windows.Forms.ToolStripMenuItem tsStileTrattoPuntoPunto;
        private System.Windows.Forms.ToolStripMenuItem tsStileTrattoLungo;
        private System.Windows.Forms.ToolStripMenuItem tsStilePuntoTrattoTratto;
        private System.Windows.Forms.ToolStripMenuItem tsStilePuntoPuntoTrattoTratto;
        private System.Windows.Forms.ToolStripMenuItem tsRiempimento;
        private System.Windows.Forms.ToolStripMenuItem tsRiempimentoNessuno;
        private System.Windows.Forms.ToolStripMenuItem tsRiempimentoPieno;
        private System.Windows.Forms.ToolStripMenuItem tsRiempimentoSfumato;
        private System.Windows.Forms.ToolStripMenuItem tsDisponi;
        private System.Windows.Forms.ToolStripMenuItem tsRuota;
        private System.Windows.Forms.ToolStripSeparator tsSepD1;
        private System.Windows.Forms.ToolStripMenuItem tsPrimoPiano;
        private System.Windows.Forms.ToolStripMenuItem tsIndietro;
        private System.Windows.Forms.ToolStripSeparator tsSepD2;
        private System.Windows.Forms.ToolStripMenuItem tsBlocca;
        private System.Windows.Forms.ToolStripMenuItem tsSblocca;
        private System.Windows.Forms.ToolStripSeparator tsSepD3;
        private System.Windows.Forms.ToolStripMenuItem tsRaggruppa;
        private System.Windows.Forms.ToolStripMenuItem tsSepara;
        private System.Windows.Forms.ToolStripSeparator tsSepD4;
        private System.Windows.Forms.ToolStripMenuItem tsTrasforma;
        private System.Windows.Forms.ToolStripMenuItem tsDati;
        private System.Windows.Forms.ToolStripMenuItem tsSorgenteDati;
        private System.Windows.Forms.ToolStripMenuItem tsRubrica;
        private System.Windows.Forms.ToolStripMenuItem tsVisualizza;
        private System.Windows.Forms.ToolStripMenuItem tsTavolozza;
        private System.Windows.Forms.ToolStripMenuItem tsProprieta;
        private System.Windows.Forms.ToolStripMenuItem tsImpostazioni;
        private System.Windows.Forms.ToolStripMenuItem tsPrinterUtility;
        private System.Windows.Forms.ToolStrip tsBarra;
        private System.Windows.Forms.ToolStripButton tsNuovoBt;
        private System.Windows.Forms.ToolStripButton tsApriBt;
        private System.Windows.Forms.ToolStripButton tsSalvaBt;
        private System.Windows.Forms.ToolStripButton tsStampa;
        private System.Windows.Forms.ToolStripSeparator tsSep7;
        private System.Windows.Forms.ToolStripButton tsAnnulla;
        private System.Windows.Forms.ToolStripButton tsRipeti;
        private System.Windows.Forms.ToolStripSeparator tsSep8;
        private System.Windows.Forms.ToolStripButton tsTaglia;
        private System.Windows.Forms.ToolStripButton tsCopia;
        private System.Windows.Forms.ToolStripButton tsIncolla;
        private System.Windows.Forms.ToolStripButton tsElimina;
        private System.Windows.Forms.ToolStripSeparator tsSep9;
        private System.Windows.Forms.ToolStripLabel tsLbZoom;
        private System.Windows.Forms.ToolStripComboBox cboxZoom;
        private System.Windows.Forms.ToolStripLabel tsLbFacciata;
        private System.Windows.Forms.ToolStripComboBox cboxFacciata;
        private System.Windows.Forms.StatusStrip ssStato;
        public System.Windows.Forms.ToolStripStatusLabel slSelectedObject;
        private System.Windows.Forms.ToolStripStatusLabel slPosizione;
        private System.Windows.Forms.ToolStripStatusLabel slDimensione;
        public System.Windows.Forms.ToolStripProgressBar sbProgressBar;
        private System.Windows.Forms.Panel pnlStrumenti;
        public System.Windows.Forms.Button bt_ins_text;
        private System.Windows.Forms.Button bt_ins_testoV;
        private System.Windows.Forms.Button bt_ins_indirizzo;
        private System.Windows.Forms.Button bt_ins_image;
        private System.Windows.Forms.Button bt_ins_barcode;
        private System.Windows.Forms.Button bt_ins_qrcode;
        private System.Windows.Forms.Button bt_ins_data;
        private System.Windows.Forms.Button bt_ins_ora;
        private System.Windows.Forms.Button bt_ins_counter;
        private System.Windows.Forms.Button bt_ins_shape;
        public System.Windows.Forms.Button bt_ins_linea;
        public Copernico.ToggleButton btGridSnap;
        public Copernico.ToggleButton btPointSnap;
        public System.Windows.Forms.ComboBox cboxGridDimension;
        private System.Windows.Forms.Label lbGriglia;
        private System.Windows.Forms.Panel pnlColoreTratto;
        private System.Windows.Forms.Panel pnlColoreSfondo;
        private System.Windows.Forms.Panel pnlLavoro;
        private Copernico.NoScrollPanel desktop;
        private Copernico.Righello righelloV;
        private Copernico.Righello righelloH;
        private System.Windows.Forms.Timer tmCampi;
    }
}
