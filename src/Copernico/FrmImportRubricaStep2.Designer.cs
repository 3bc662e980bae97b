namespace Copernico
{
    partial class FrmImportRubricaStep2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dgColonne;
        private System.Windows.Forms.Label lbColumnDefinition;
        private System.Windows.Forms.Button btSalvaTutto;
        private System.Windows.Forms.Button btCloseDef;
        private System.Windows.Forms.ContextMenuStrip SelectValueContext;
        private System.Windows.Forms.ToolStripMenuItem Prompt;
        private System.Windows.Forms.Button btHelpColonne;
        private System.Windows.Forms.Button btAddFiltro;
        private System.Windows.Forms.TabPage tabFiltri;
        private System.Windows.Forms.DataGridView dgFiltri;
        private System.Windows.Forms.Button btAdd;
        private System.Windows.Forms.Button btHelpFiltri;
        private System.Windows.Forms.TabControl tabModulo;
        private System.Windows.Forms.DataGridView dgQntStampe;
        private System.Windows.Forms.Label lbQnt;
        private System.Windows.Forms.Button btAnteprimaDati;
        private System.Windows.Forms.DataGridViewTextBoxColumn FieldFile;
        private System.Windows.Forms.DataGridViewTextBoxColumn FieldName;
        private System.Windows.Forms.DataGridViewComboBoxColumn FieldType;
        private System.Windows.Forms.Button btHelpQnt;
        private System.Windows.Forms.Button btAccetta;
        private System.Windows.Forms.DataGridViewTextBoxColumn FilterString;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qnt;
        private System.Windows.Forms.DataGridViewCheckBoxColumn PromptStampe;
        private System.Windows.Forms.DataGridViewButtonColumn Cancel;
        private System.Windows.Forms.DataGridViewComboBoxColumn FldName;
        private System.Windows.Forms.DataGridViewComboBoxColumn Filter;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value;
        private System.Windows.Forms.DataGridViewCheckBoxColumn PromptCombo;
        private System.Windows.Forms.DataGridViewComboBoxColumn Junction;
        private System.Windows.Forms.DataGridViewButtonColumn Del;
        private System.Windows.Forms.Button btEditFilter;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDBTextDefinition));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgColonne = new System.Windows.Forms.DataGridView();
            this.FieldFile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FieldName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FieldType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.lbColumnDefinition = new System.Windows.Forms.Label();
            this.btSalvaTutto = new System.Windows.Forms.Button();
            this.btCloseDef = new System.Windows.Forms.Button();
            this.SelectValueContext = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Prompt = new System.Windows.Forms.ToolStripMenuItem();
            this.btHelpColonne = new System.Windows.Forms.Button();
            this.btAddFiltro = new System.Windows.Forms.Button();
            this.tabFiltri = new System.Windows.Forms.TabPage();
            this.dgFiltri = new System.Windows.Forms.DataGridView();
            this.FldName = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Filter = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PromptCombo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Junction = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Del = new System.Windows.Forms.DataGridViewButtonColumn();
            this.btAdd = new System.Windows.Forms.Button();
            this.btHelpFiltri = new System.Windows.Forms.Button();
            this.tabModulo = new System.Windows.Forms.TabControl();
            this.dgQntStampe = new System.Windows.Forms.DataGridView();
            this.FilterString = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qnt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PromptStampe = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Cancel = new System.Windows.Forms.DataGridViewButtonColumn();
            this.lbQnt = new System.Windows.Forms.Label();
            this.btAnteprimaDati = new System.Windows.Forms.Button();
            this.btHelpQnt = new System.Windows.Forms.Button();
            this.btAccetta = new System.Windows.Forms.Button();
            this.btEditFilter = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgColonne)).BeginInit();
            this.SelectValueContext.SuspendLayout();
            this.tabFiltri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgFiltri)).BeginInit();
            this.tabModulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgQntStampe)).BeginInit();
            this.SuspendLayout();
            // 
            // dgColonne
            // 
            this.dgColonne.AllowUserToAddRows = false;
            this.dgColonne.AllowUserToDeleteRows = false;
            this.dgColonne.AllowUserToResizeRows = false;
            this.dgColonne.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgColonne.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FieldFile,
            this.FieldName,
            this.FieldType});
            this.dgColonne.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgColonne.Location = new System.Drawing.Point(15, 37);
            this.dgColonne.Name = "dgColonne";
            this.dgColonne.RowHeadersVisible = false;
            this.dgColonne.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgColonne.Size = new System.Drawing.Size(326, 236);
            this.dgColonne.TabIndex = 0;
            // 
            // FieldFile
            // 
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.FieldFile.DefaultCellStyle = dataGridViewCellStyle2;
            this.FieldFile.HeaderText = "Colonna File";
            this.FieldFile.Name = "FieldFile";
            this.FieldFile.ReadOnly = true;
            this.FieldFile.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // FieldName
            // 
            this.FieldName.HeaderText = "Nome Assegnato";
            this.FieldName.Name = "FieldName";
            this.FieldName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.FieldName.Width = 120;
            // 
            // FieldType
            // 
            this.FieldType.HeaderText = "Tipo Campo";
            this.FieldType.Items.AddRange(new object[] {
            "String",
            "Integer",
            "Double",
            "Currency",
            "Date",
            "Boolean"});
            this.FieldType.Name = "FieldType";
            // 
            // lbColumnDefinition
            // 
            this.lbColumnDefinition.AutoSize = true;
            this.lbColumnDefinition.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbColumnDefinition.Location = new System.Drawing.Point(12, 21);
            this.lbColumnDefinition.Name = "lbColumnDefinition";
            this.lbColumnDefinition.Size = new System.Drawing.Size(171, 13);
            this.lbColumnDefinition.TabIndex = 1;
            this.lbColumnDefinition.Text = "Definizione tipologia colonne";
            // 
            // btSalvaTutto
            // 
            this.btSalvaTutto.Enabled = false;
            this.btSalvaTutto.Image = ((System.Drawing.Image)(resources.GetObject("btSalvaTutto.Image")));
            this.btSalvaTutto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSalvaTutto.Location = new System.Drawing.Point(835, 438);
            this.btSalvaTutto.Name = "btSalvaTutto";
            this.btSalvaTutto.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btSalvaTutto.Size = new System.Drawing.Size(125, 45);
            this.btSalvaTutto.TabIndex = 2;
            this.btSalvaTutto.Text = "Salva tutto";
            this.btSalvaTutto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btSalvaTutto.UseVisualStyleBackColor = true;
            this.btSalvaTutto.Click += new System.EventHandler(this.btSalva_Click);
            // 
            // btCloseDef
            // 
            this.btCloseDef.Image = ((System.Drawing.Image)(resources.GetObject("btCloseDef.Image")));
            this.btCloseDef.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btCloseDef.Location = new System.Drawing.Point(695, 438);
            this.btCloseDef.Name = "btCloseDef";
            this.btCloseDef.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btCloseDef.Size = new System.Drawing.Size(124, 45);
            this.btCloseDef.TabIndex = 3;
            this.btCloseDef.Text = "Annulla";
            this.btCloseDef.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btCloseDef.UseVisualStyleBackColor = true;
            this.btCloseDef.Click += new System.EventHandler(this.btClose_Click);
            // 
            // SelectValueContext
            // 
            this.SelectValueContext.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Prompt});
            this.SelectValueContext.Name = "SelectValueContext";
            this.SelectValueContext.Size = new System.Drawing.Size(178, 26);
            // 
            // Prompt
            // 
            this.Prompt.Name = "Prompt";
            this.Prompt.Size = new System.Drawing.Size(177, 22);
            this.Prompt.Text = "Prompt alla stampa";
            // 
            // btHelpColonne
            // 
            this.btHelpColonne.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btHelpColonne.BackgroundImage")));
            this.btHelpColonne.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btHelpColonne.Location = new System.Drawing.Point(317, 10);
            this.btHelpColonne.Name = "btHelpColonne";
            this.btHelpColonne.Size = new System.Drawing.Size(24, 24);
            this.btHelpColonne.TabIndex = 8;
            this.btHelpColonne.UseVisualStyleBackColor = true;
            this.btHelpColonne.Click += new System.EventHandler(this.btHelpColonne_Click);
            // 
            // btAddFiltro
            // 
            this.btAddFiltro.Enabled = false;
            this.btAddFiltro.Image = ((System.Drawing.Image)(resources.GetObject("btAddFiltro.Image")));
            this.btAddFiltro.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAddFiltro.Location = new System.Drawing.Point(835, 290);
            this.btAddFiltro.Name = "btAddFiltro";
            this.btAddFiltro.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btAddFiltro.Size = new System.Drawing.Size(125, 27);
            this.btAddFiltro.TabIndex = 10;
            this.btAddFiltro.Text = "Conferma filtro";
            this.btAddFiltro.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btAddFiltro.UseVisualStyleBackColor = true;
            this.btAddFiltro.Click += new System.EventHandler(this.btAddFiltro_Click);
            // 
            // tabFiltri
            // 
            this.tabFiltri.Controls.Add(this.dgFiltri);
            this.tabFiltri.Location = new System.Drawing.Point(4, 22);
            this.tabFiltri.Name = "tabFiltri";
            this.tabFiltri.Padding = new System.Windows.Forms.Padding(3);
            this.tabFiltri.Size = new System.Drawing.Size(595, 246);
            this.tabFiltri.TabIndex = 0;
            this.tabFiltri.Text = "Filtri dati";
            this.tabFiltri.UseVisualStyleBackColor = true;
            // 
            // dgFiltri
            // 
            this.dgFiltri.AllowUserToAddRows = false;
            this.dgFiltri.AllowUserToDeleteRows = false;
            this.dgFiltri.AllowUserToResizeRows = false;
            this.dgFiltri.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.dgFiltri.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.dgFiltri.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgFiltri.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FldName,
            this.Filter,
            this.Value,
            this.PromptCombo,
            this.Junction,
            this.Del});
            this.dgFiltri.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgFiltri.Location = new System.Drawing.Point(6, 6);
            this.dgFiltri.Name = "dgFiltri";
            this.dgFiltri.RowHeadersVisible = false;
            this.dgFiltri.Size = new System.Drawing.Size(583, 233);
            this.dgFiltri.TabIndex = 4;
            this.dgFiltri.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgFiltri_CellContentClick);
            this.dgFiltri.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgFiltri_CellValueChanged);
            // 
            // FldName
            // 
            this.FldName.HeaderText = "Nome Campo";
            this.FldName.Name = "FldName";
            this.FldName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.FldName.Width = 200;
            // 
            // Filter
            // 
            this.Filter.HeaderText = "Filtro campo";
            this.Filter.Name = "Filter";
            // 
            // Value
            // 
            this.Value.ContextMenuStrip = this.SelectValueContext;
            this.Value.HeaderText = "Valore";
            this.Value.Name = "Value";
            this.Value.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PromptCombo
            // 
            this.PromptCombo.HeaderText = "Prompt";
            this.PromptCombo.Name = "PromptCombo";
            this.PromptCombo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.PromptCombo.Width = 45;
            // 
            // Junction
            // 
            this.Junction.HeaderText = "Giunzione";
            this.Junction.Items.AddRange(new object[] {
            "",
            "AND",
            "OR"});
            this.Junction.Name = "Junction";
            // 
            // Del
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Red;
            this.Del.DefaultCellStyle = dataGridViewCellStyle1;
            this.Del.FillWeight = 70F;
            this.Del.HeaderText = "";
            this.Del.Name = "Del";
            this.Del.Text = "X";
            this.Del.UseColumnTextForButtonValue = true;
            this.Del.Width = 30;
            // 
            // btAdd
            // 
            this.btAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btAdd.BackgroundImage")));
            this.btAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btAdd.Enabled = false;
            this.btAdd.Location = new System.Drawing.Point(909, 5);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new System.Drawing.Size(24, 24);
            this.btAdd.TabIndex = 6;
            this.btAdd.UseVisualStyleBackColor = true;
            this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
            // 
            // btHelpFiltri
            // 
            this.btHelpFiltri.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btHelpFiltri.BackgroundImage")));
            this.btHelpFiltri.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btHelpFiltri.Enabled = false;
            this.btHelpFiltri.Location = new System.Drawing.Point(939, 5);
            this.btHelpFiltri.Name = "btHelpFiltri";
            this.btHelpFiltri.Size = new System.Drawing.Size(24, 24);
            this.btHelpFiltri.TabIndex = 9;
            this.btHelpFiltri.UseVisualStyleBackColor = true;
            // 
            // tabModulo
            // 
            this.tabModulo.Controls.Add(this.tabFiltri);
            this.tabModulo.Enabled = false;
            this.tabModulo.Location = new System.Drawing.Point(361, 12);
            this.tabModulo.Name = "tabModulo";
            this.tabModulo.SelectedIndex = 0;
            this.tabModulo.Size = new System.Drawing.Size(603, 272);
            this.tabModulo.TabIndex = 11;
            // 
            // dgQntStampe
            // 
            this.dgQntStampe.AllowUserToAddRows = false;
            this.dgQntStampe.AllowUserToDeleteRows = false;
            this.dgQntStampe.AllowUserToResizeRows = false;
            this.dgQntStampe.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.dgQntStampe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgQntStampe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FilterString,
            this.Qnt,
            this.PromptStampe,
            this.Cancel});
            this.dgQntStampe.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgQntStampe.Enabled = false;
            this.dgQntStampe.Location = new System.Drawing.Point(15, 330);
            this.dgQntStampe.Name = "dgQntStampe";
            this.dgQntStampe.RowHeadersVisible = false;
            this.dgQntStampe.Size = new System.Drawing.Size(647, 153);
            this.dgQntStampe.TabIndex = 12;
            this.dgQntStampe.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgQntStampe_CellContentClick);
            this.dgQntStampe.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgQntStampe_CellValueChanged);
            // 
            // FilterString
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.FilterString.DefaultCellStyle = dataGridViewCellStyle3;
            this.FilterString.HeaderText = "Filtro Completo";
            this.FilterString.Name = "FilterString";
            this.FilterString.ReadOnly = true;
            this.FilterString.Width = 500;
            // 
            // Qnt
            // 
            this.Qnt.HeaderText = "N. stampe";
            this.Qnt.Name = "Qnt";
            this.Qnt.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Qnt.Width = 65;
            // 
            // PromptStampe
            // 
            this.PromptStampe.HeaderText = "Prompt";
            this.PromptStampe.Name = "PromptStampe";
            this.PromptStampe.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PromptStampe.Width = 45;
            // 
            // Cancel
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cancel.DefaultCellStyle = dataGridViewCellStyle4;
            this.Cancel.FillWeight = 70F;
            this.Cancel.HeaderText = "";
            this.Cancel.Name = "Cancel";
            this.Cancel.Text = "X";
            this.Cancel.UseColumnTextForButtonValue = true;
            this.Cancel.Width = 30;
            // 
            // lbQnt
            // 
            this.lbQnt.AutoSize = true;
            this.lbQnt.Enabled = false;
            this.lbQnt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbQnt.Location = new System.Drawing.Point(12, 314);
            this.lbQnt.Name = "lbQnt";
            this.lbQnt.Size = new System.Drawing.Size(279, 13);
            this.lbQnt.TabIndex = 13;
            this.lbQnt.Text = "Filtri confermati e quantità da stampare per filtro";
            this.lbQnt.Click += new System.EventHandler(this.label2_Click);
            // 
            // btAnteprimaDati
            // 
            this.btAnteprimaDati.Enabled = false;
            this.btAnteprimaDati.Image = ((System.Drawing.Image)(resources.GetObject("btAnteprimaDati.Image")));
            this.btAnteprimaDati.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAnteprimaDati.Location = new System.Drawing.Point(695, 290);
            this.btAnteprimaDati.Name = "btAnteprimaDati";
            this.btAnteprimaDati.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btAnteprimaDati.Size = new System.Drawing.Size(124, 27);
            this.btAnteprimaDati.TabIndex = 14;
            this.btAnteprimaDati.Text = "Anteprima dati";
            this.btAnteprimaDati.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btAnteprimaDati.UseVisualStyleBackColor = true;
            this.btAnteprimaDati.Click += new System.EventHandler(this.btAnteprima_Click);
            // 
            // btHelpQnt
            // 
            this.btHelpQnt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btHelpQnt.BackgroundImage")));
            this.btHelpQnt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btHelpQnt.Enabled = false;
            this.btHelpQnt.Location = new System.Drawing.Point(638, 302);
            this.btHelpQnt.Name = "btHelpQnt";
            this.btHelpQnt.Size = new System.Drawing.Size(24, 24);
            this.btHelpQnt.TabIndex = 15;
            this.btHelpQnt.UseVisualStyleBackColor = true;
            // 
            // btAccetta
            // 
            this.btAccetta.Image = ((System.Drawing.Image)(resources.GetObject("btAccetta.Image")));
            this.btAccetta.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btAccetta.Location = new System.Drawing.Point(183, 277);
            this.btAccetta.Name = "btAccetta";
            this.btAccetta.Padding = new System.Windows.Forms.Padding(0, 0, 8, 0);
            this.btAccetta.Size = new System.Drawing.Size(157, 26);
            this.btAccetta.TabIndex = 16;
            this.btAccetta.Text = "Accetta definizioni";
            this.btAccetta.UseVisualStyleBackColor = true;
            this.btAccetta.Click += new System.EventHandler(this.btAccetta_Click);
            // 
            // btEditFilter
            // 
            this.btEditFilter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btEditFilter.BackgroundImage")));
            this.btEditFilter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btEditFilter.Enabled = false;
            this.btEditFilter.Location = new System.Drawing.Point(608, 302);
            this.btEditFilter.Name = "btEditFilter";
            this.btEditFilter.Size = new System.Drawing.Size(24, 24);
            this.btEditFilter.TabIndex = 17;
            this.btEditFilter.UseVisualStyleBackColor = true;
            this.btEditFilter.Click += new System.EventHandler(this.btEditFilter_Click);
            // 
            // FrmDBTextDefinition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(976, 498);
            this.Controls.Add(this.btEditFilter);
            this.Controls.Add(this.btAccetta);
            this.Controls.Add(this.btHelpQnt);
            this.Controls.Add(this.btHelpFiltri);
            this.Controls.Add(this.lbQnt);
            this.Controls.Add(this.btAdd);
            this.Controls.Add(this.btAnteprimaDati);
            this.Controls.Add(this.btHelpColonne);
            this.Controls.Add(this.dgQntStampe);
            this.Controls.Add(this.lbColumnDefinition);
            this.Controls.Add(this.btAddFiltro);
            this.Controls.Add(this.dgColonne);
            this.Controls.Add(this.btCloseDef);
            this.Controls.Add(this.tabModulo);
            this.Controls.Add(this.btSalvaTutto);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(992, 536);
            this.MinimumSize = new System.Drawing.Size(992, 536);
            this.Name = "FrmDBTextDefinition";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Definizione DB Text File - Copernico";
            ((System.ComponentModel.ISupportInitialize)(this.dgColonne)).EndInit();
            this.SelectValueContext.ResumeLayout(false);
            this.tabFiltri.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgFiltri)).EndInit();
            this.tabModulo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgQntStampe)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
