using System.Windows.Forms;
namespace Copernico
{
    partial class FrmComposizioni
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmComposizioni));
            this.btOkTesti = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tabTesti = new System.Windows.Forms.TabControl();
            this.tabComposizioni = new System.Windows.Forms.TabPage();
            this.btFind = new System.Windows.Forms.Button();
            this.tboxFind = new System.Windows.Forms.TextBox();
            this.lbCercaMat = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btUp = new System.Windows.Forms.Button();
            this.btDown = new System.Windows.Forms.Button();
            this.lbPercComp = new System.Windows.Forms.Label();
            this.lbMaterieScelte = new System.Windows.Forms.ListBox();
            this.lbAggiungiComp = new System.Windows.Forms.Label();
            this.tboxNomeComposizione = new System.Windows.Forms.TextBox();
            this.btAdd = new System.Windows.Forms.Button();
            this.lbComposizioni = new System.Windows.Forms.ListBox();
            this.ckIncorpora = new System.Windows.Forms.CheckBox();
            this.AreeSimboli = new System.Windows.Forms.TabControl();
            this.tabGENERALE = new System.Windows.Forms.TabPage();
            this.pnlGenerale = new System.Windows.Forms.Panel();
            this.tabTestiVari = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabProduzione = new System.Windows.Forms.TabPage();
            this.listViewProduzione = new System.Windows.Forms.ListView();
            this.tabAltro = new System.Windows.Forms.TabPage();
            this.listViewAltro = new System.Windows.Forms.ListView();
            this.btChiudiTesti = new System.Windows.Forms.Button();
            this.tabTesti.SuspendLayout();
            this.tabComposizioni.SuspendLayout();
            this.panel1.SuspendLayout();
            this.AreeSimboli.SuspendLayout();
            this.tabGENERALE.SuspendLayout();
            this.tabTestiVari.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabProduzione.SuspendLayout();
            this.tabAltro.SuspendLayout();
            this.SuspendLayout();
            // 
            // btOkTesti
            // 
            this.btOkTesti.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btOkTesti.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOkTesti.Location = new System.Drawing.Point(836, 494);
            this.btOkTesti.Name = "btOkTesti";
            this.btOkTesti.Size = new System.Drawing.Size(83, 32);
            this.btOkTesti.TabIndex = 100;
            this.btOkTesti.Text = "Ok";
            this.btOkTesti.UseVisualStyleBackColor = true;
            this.btOkTesti.Click += new System.EventHandler(this.button1_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(32, 32);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tabTesti
            // 
            this.tabTesti.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.tabTesti.Controls.Add(this.tabComposizioni);
            this.tabTesti.Controls.Add(this.tabTestiVari);
            this.tabTesti.Location = new System.Drawing.Point(5, 12);
            this.tabTesti.Name = "tabTesti";
            this.tabTesti.SelectedIndex = 0;
            this.tabTesti.Size = new System.Drawing.Size(922, 476);
            this.tabTesti.TabIndex = 3;
            // 
            // tabComposizioni
            // 
            this.tabComposizioni.Controls.Add(this.btFind);
            this.tabComposizioni.Controls.Add(this.tboxFind);
            this.tabComposizioni.Controls.Add(this.lbCercaMat);
            this.tabComposizioni.Controls.Add(this.panel1);
            this.tabComposizioni.Controls.Add(this.AreeSimboli);
            this.tabComposizioni.Location = new System.Drawing.Point(4, 22);
            this.tabComposizioni.Name = "tabComposizioni";
            this.tabComposizioni.Padding = new System.Windows.Forms.Padding(3);
            this.tabComposizioni.Size = new System.Drawing.Size(914, 450);
            this.tabComposizioni.TabIndex = 0;
            this.tabComposizioni.Text = "Composizioni";
            this.tabComposizioni.UseVisualStyleBackColor = true;
            // 
            // btFind
            // 
            this.btFind.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btFind.BackgroundImage")));
            this.btFind.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btFind.Location = new System.Drawing.Point(520, 3);
            this.btFind.Name = "btFind";
            this.btFind.Size = new System.Drawing.Size(24, 24);
            this.btFind.TabIndex = 2;
            this.btFind.UseVisualStyleBackColor = true;
            this.btFind.Click += new System.EventHandler(this.btFind_Click);
            // 
            // tboxFind
            // 
            this.tboxFind.Location = new System.Drawing.Point(282, 6);
            this.tboxFind.Name = "tboxFind";
            this.tboxFind.Size = new System.Drawing.Size(232, 20);
            this.tboxFind.TabIndex = 1;
            this.tboxFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tboxFind_KeyDown);
            // 
            // lbCercaMat
            // 
            this.lbCercaMat.AutoSize = true;
            this.lbCercaMat.Location = new System.Drawing.Point(193, 8);
            this.lbCercaMat.Name = "lbCercaMat";
            this.lbCercaMat.Size = new System.Drawing.Size(80, 13);
            this.lbCercaMat.TabIndex = 4;
            this.lbCercaMat.Text = "Cerca materiale";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btUp);
            this.panel1.Controls.Add(this.btDown);
            this.panel1.Controls.Add(this.lbPercComp);
            this.panel1.Controls.Add(this.lbMaterieScelte);
            this.panel1.Controls.Add(this.lbAggiungiComp);
            this.panel1.Controls.Add(this.tboxNomeComposizione);
            this.panel1.Controls.Add(this.btAdd);
            this.panel1.Controls.Add(this.lbComposizioni);
            this.panel1.Controls.Add(this.ckIncorpora);
            this.panel1.Location = new System.Drawing.Point(8, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(171, 436);
            this.panel1.TabIndex = 0;
            // 
            // btUp
            // 
            this.btUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btUp.BackgroundImage")));
            this.btUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btUp.Location = new System.Drawing.Point(112, 404);
            this.btUp.Name = "btUp";
            this.btUp.Size = new System.Drawing.Size(24, 24);
            this.btUp.TabIndex = 4;
            this.btUp.UseVisualStyleBackColor = true;
            this.btUp.Click += new System.EventHandler(this.btUp_Click);
            // 
            // btDown
            // 
            this.btDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btDown.BackgroundImage")));
            this.btDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btDown.Location = new System.Drawing.Point(142, 404);
            this.btDown.Name = "btDown";
            this.btDown.Size = new System.Drawing.Size(24, 24);
            this.btDown.TabIndex = 5;
            this.btDown.UseVisualStyleBackColor = true;
            this.btDown.Click += new System.EventHandler(this.btDown_Click);
            // 
            // lbPercComp
            // 
            this.lbPercComp.AutoSize = true;
            this.lbPercComp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPercComp.Location = new System.Drawing.Point(7, 211);
            this.lbPercComp.Name = "lbPercComp";
            this.lbPercComp.Size = new System.Drawing.Size(151, 13);
            this.lbPercComp.TabIndex = 11;
            this.lbPercComp.Text = "Percentuali composizione";
            // 
            // lbMaterieScelte
            // 
            this.lbMaterieScelte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMaterieScelte.FormattingEnabled = true;
            this.lbMaterieScelte.Location = new System.Drawing.Point(5, 227);
            this.lbMaterieScelte.Name = "lbMaterieScelte";
            this.lbMaterieScelte.Size = new System.Drawing.Size(161, 173);
            this.lbMaterieScelte.TabIndex = 6;
            this.lbMaterieScelte.SelectedIndexChanged += new System.EventHandler(this.lbMaterieScelte_SelectedIndexChanged);
            // 
            // lbAggiungiComp
            // 
            this.lbAggiungiComp.AutoSize = true;
            this.lbAggiungiComp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAggiungiComp.Location = new System.Drawing.Point(7, 53);
            this.lbAggiungiComp.Name = "lbAggiungiComp";
            this.lbAggiungiComp.Size = new System.Drawing.Size(136, 13);
            this.lbAggiungiComp.TabIndex = 9;
            this.lbAggiungiComp.Text = "Aggiungi composizione";
            // 
            // tboxNomeComposizione
            // 
            this.tboxNomeComposizione.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tboxNomeComposizione.Location = new System.Drawing.Point(5, 69);
            this.tboxNomeComposizione.Name = "tboxNomeComposizione";
            this.tboxNomeComposizione.Size = new System.Drawing.Size(131, 20);
            this.tboxNomeComposizione.TabIndex = 1;
            this.tboxNomeComposizione.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tboxNomeComposizione_KeyDown);
            // 
            // btAdd
            // 
            this.btAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btAdd.BackgroundImage")));
            this.btAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btAdd.Location = new System.Drawing.Point(142, 67);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new System.Drawing.Size(24, 24);
            this.btAdd.TabIndex = 2;
            this.btAdd.UseVisualStyleBackColor = true;
            this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
            // 
            // lbComposizioni
            // 
            this.lbComposizioni.FormattingEnabled = true;
            this.lbComposizioni.Items.AddRange(new object[] {
            "GENERALE"});
            this.lbComposizioni.Location = new System.Drawing.Point(5, 99);
            this.lbComposizioni.Name = "lbComposizioni";
            this.lbComposizioni.Size = new System.Drawing.Size(161, 95);
            this.lbComposizioni.TabIndex = 3;
            this.lbComposizioni.SelectedIndexChanged += new System.EventHandler(this.lbComposizioni_SelectedIndexChanged);
            this.lbComposizioni.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lbComposizioni_KeyDown);
            // 
            // ckIncorpora
            // 
            this.ckIncorpora.AutoSize = true;
            this.ckIncorpora.Checked = true;
            this.ckIncorpora.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckIncorpora.Location = new System.Drawing.Point(19, 12);
            this.ckIncorpora.Name = "ckIncorpora";
            this.ckIncorpora.Size = new System.Drawing.Size(125, 17);
            this.ckIncorpora.TabIndex = 0;
            this.ckIncorpora.Text = "Accorpa percentuale";
            this.ckIncorpora.UseVisualStyleBackColor = true;
            // 
            // AreeSimboli
            // 
            this.AreeSimboli.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.AreeSimboli.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.AreeSimboli.Controls.Add(this.tabGENERALE);
            this.AreeSimboli.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AreeSimboli.Location = new System.Drawing.Point(189, 33);
            this.AreeSimboli.Name = "AreeSimboli";
            this.AreeSimboli.SelectedIndex = 0;
            this.AreeSimboli.Size = new System.Drawing.Size(722, 411);
            this.AreeSimboli.TabIndex = 3;
            this.AreeSimboli.SelectedIndexChanged += new System.EventHandler(this.AreeSimboli_SelectedIndexChanged);
            this.AreeSimboli.Leave += new System.EventHandler(this.AreeSimboli_Leave);
            // 
            // tabGENERALE
            // 
            this.tabGENERALE.Controls.Add(this.pnlGenerale);
            this.tabGENERALE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabGENERALE.Location = new System.Drawing.Point(4, 25);
            this.tabGENERALE.Name = "tabGENERALE";
            this.tabGENERALE.Padding = new System.Windows.Forms.Padding(3);
            this.tabGENERALE.Size = new System.Drawing.Size(714, 382);
            this.tabGENERALE.TabIndex = 0;
            this.tabGENERALE.Text = "Materiali: GENERALE";
            this.tabGENERALE.UseVisualStyleBackColor = true;
            // 
            // pnlGenerale
            // 
            this.pnlGenerale.AutoScroll = true;
            this.pnlGenerale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGenerale.Location = new System.Drawing.Point(3, 3);
            this.pnlGenerale.Name = "pnlGenerale";
            this.pnlGenerale.Size = new System.Drawing.Size(708, 376);
            this.pnlGenerale.TabIndex = 0;
            // 
            // tabTestiVari
            // 
            this.tabTestiVari.Controls.Add(this.tabControl2);
            this.tabTestiVari.Location = new System.Drawing.Point(4, 22);
            this.tabTestiVari.Name = "tabTestiVari";
            this.tabTestiVari.Padding = new System.Windows.Forms.Padding(3);
            this.tabTestiVari.Size = new System.Drawing.Size(914, 450);
            this.tabTestiVari.TabIndex = 1;
            this.tabTestiVari.Text = "Altri Testi";
            this.tabTestiVari.UseVisualStyleBackColor = true;
            // 
            // tabControl2
            // 
            this.tabControl2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.tabControl2.Controls.Add(this.tabProduzione);
            this.tabControl2.Controls.Add(this.tabAltro);
            this.tabControl2.Location = new System.Drawing.Point(5, 8);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(903, 435);
            this.tabControl2.TabIndex = 0;
            // 
            // tabProduzione
            // 
            this.tabProduzione.Controls.Add(this.listViewProduzione);
            this.tabProduzione.Location = new System.Drawing.Point(4, 22);
            this.tabProduzione.Name = "tabProduzione";
            this.tabProduzione.Padding = new System.Windows.Forms.Padding(3);
            this.tabProduzione.Size = new System.Drawing.Size(895, 409);
            this.tabProduzione.TabIndex = 1;
            this.tabProduzione.Text = "Produzione";
            this.tabProduzione.UseVisualStyleBackColor = true;
            // 
            // listViewProduzione
            // 
            this.listViewProduzione.Alignment = System.Windows.Forms.ListViewAlignment.SnapToGrid;
            this.listViewProduzione.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewProduzione.CheckBoxes = true;
            this.listViewProduzione.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listViewProduzione.GridLines = true;
            this.listViewProduzione.HideSelection = false;
            this.listViewProduzione.LargeImageList = this.imageList1;
            this.listViewProduzione.Location = new System.Drawing.Point(18, 3);
            this.listViewProduzione.MultiSelect = false;
            this.listViewProduzione.Name = "listViewProduzione";
            this.listViewProduzione.Size = new System.Drawing.Size(785, 408);
            this.listViewProduzione.SmallImageList = this.imageList1;
            this.listViewProduzione.TabIndex = 1;
            this.listViewProduzione.UseCompatibleStateImageBehavior = false;
            this.listViewProduzione.View = System.Windows.Forms.View.List;
            this.listViewProduzione.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listViewProduzione_ItemCheck);
            // 
            // tabAltro
            // 
            this.tabAltro.Controls.Add(this.listViewAltro);
            this.tabAltro.Location = new System.Drawing.Point(4, 22);
            this.tabAltro.Name = "tabAltro";
            this.tabAltro.Size = new System.Drawing.Size(895, 409);
            this.tabAltro.TabIndex = 2;
            this.tabAltro.Text = "Altro";
            this.tabAltro.UseVisualStyleBackColor = true;
            // 
            // listViewAltro
            // 
            this.listViewAltro.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewAltro.CheckBoxes = true;
            this.listViewAltro.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listViewAltro.HideSelection = false;
            this.listViewAltro.LargeImageList = this.imageList1;
            this.listViewAltro.Location = new System.Drawing.Point(19, 3);
            this.listViewAltro.Name = "listViewAltro";
            this.listViewAltro.Size = new System.Drawing.Size(787, 408);
            this.listViewAltro.SmallImageList = this.imageList1;
            this.listViewAltro.TabIndex = 2;
            this.listViewAltro.UseCompatibleStateImageBehavior = false;
            this.listViewAltro.View = System.Windows.Forms.View.List;
            // 
            // btChiudiTesti
            // 
            this.btChiudiTesti.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btChiudiTesti.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btChiudiTesti.Location = new System.Drawing.Point(737, 494);
            this.btChiudiTesti.Name = "btChiudiTesti";
            this.btChiudiTesti.Size = new System.Drawing.Size(83, 32);
            this.btChiudiTesti.TabIndex = 101;
            this.btChiudiTesti.Text = "Chiudi";
            this.btChiudiTesti.UseVisualStyleBackColor = true;
            this.btChiudiTesti.Click += new System.EventHandler(this.btChiudi_Click);
            // 
            // FrmComposizioni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(931, 538);
            this.Controls.Add(this.btChiudiTesti);
            this.Controls.Add(this.tabTesti);
            this.Controls.Add(this.btOkTesti);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmComposizioni";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Altri Testi - Copernico";
            this.Load += new System.EventHandler(this.FrmComposizioni_Load);
            this.tabTesti.ResumeLayout(false);
            this.tabComposizioni.ResumeLayout(false);
            this.tabComposizioni.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.AreeSimboli.ResumeLayout(false);
            this.tabGENERALE.ResumeLayout(false);
            this.tabTestiVari.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabProduzione.ResumeLayout(false);
            this.tabAltro.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private Button btOkTesti;
        private ImageList imageList1;
        private TabControl tabTesti;
        private TabPage tabComposizioni;
        private TabControl AreeSimboli;
        private TabPage tabGENERALE;
        private Panel pnlGenerale;
        private TabPage tabTestiVari;
        private TabControl tabControl2;
        private TabPage tabProduzione;
        private ListView listViewProduzione;
        private TabPage tabAltro;
        private ListView listViewAltro;
        private Panel panel1;
        private Button btChiudiTesti;
        private CheckBox ckIncorpora;
        private ListBox lbComposizioni;
        private Label lbAggiungiComp;
        private TextBox tboxNomeComposizione;
        private Button btAdd;
        private Label lbPercComp;
        private ListBox lbMaterieScelte;
        private Button btUp;
        private Button btDown;
        private Button btFind;
        private TextBox tboxFind;
        private Label lbCercaMat;
    }
}
