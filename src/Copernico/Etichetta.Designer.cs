namespace Copernico
{
    partial class Etichetta
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore vero se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Etichetta));
            this.Etich_Context = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tmPasteEt = new System.Windows.Forms.ToolStripMenuItem();
            this.tmSelectAllEt = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.Etich_Context.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // Etich_Context
            // 
            this.Etich_Context.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmPasteEt,
            this.tmSelectAllEt});
            this.Etich_Context.Name = "contextMenuStrip1";
            this.Etich_Context.Size = new System.Drawing.Size(149, 48);
            this.Etich_Context.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // tmPasteEt
            // 
            this.tmPasteEt.Name = "tmPasteEt";
            this.tmPasteEt.Size = new System.Drawing.Size(148, 22);
            this.tmPasteEt.Text = "Incolla";
            // 
            // tmSelectAllEt
            // 
            this.tmSelectAllEt.Name = "tmSelectAllEt";
            this.tmSelectAllEt.Size = new System.Drawing.Size(148, 22);
            this.tmSelectAllEt.Text = "Seleziona tutti";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Locked.png");
            this.imageList1.Images.SetKeyName(1, "hided.png");
            this.imageList1.Images.SetKeyName(2, "Collegato.png");
            this.imageList1.Images.SetKeyName(3, "posizionerelativa.png");
            // 
            // Etichetta
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.Etichetta_ControlRemoved);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Etichetta_MouseClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Etichetta_MouseDown);
            this.MouseEnter += new System.EventHandler(this.Etichetta_MouseEnter);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Etichetta_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Etichetta_MouseUp);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Etichetta_PreviewKeyDown);
            this.Resize += new System.EventHandler(this.Etichetta_Resize);
            this.Etich_Context.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
