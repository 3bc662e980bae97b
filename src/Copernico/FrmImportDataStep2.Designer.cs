namespace Copernico
{
    partial class FrmImportDataStep2
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmImportDataStep2));
            this.dgColonne = new System.Windows.Forms.DataGridView();
            this.ImportedText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ck_add = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.bt_importa = new System.Windows.Forms.Button();
            this.bt_chiudi = new System.Windows.Forms.Button();
            this.richTextBoxPreview = new System.Windows.Forms.RichTextBox();
            this.ck_accapo = new System.Windows.Forms.CheckBox();
            this.ck_eliminaPrimo = new System.Windows.Forms.CheckBox();
            this.ck_eliminaUltimo = new System.Windows.Forms.CheckBox();
            this.backgroundWorkerMain = new System.ComponentModel.BackgroundWorker();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lbreport = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bt_annullaImp = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgColonne)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgColonne
            // 
            this.dgColonne.AllowUserToAddRows = false;
            this.dgColonne.AllowUserToDeleteRows = false;
            this.dgColonne.AllowUserToResizeRows = false;
            this.dgColonne.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgColonne.BackgroundColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgColonne.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgColonne.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ImportedText,
            this.ck_add});
            this.dgColonne.Location = new System.Drawing.Point(4, 27);
            this.dgColonne.Name = "dgColonne";
            this.dgColonne.Size = new System.Drawing.Size(528, 185);
            this.dgColonne.TabIndex = 0;
            this.dgColonne.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgColonne_CellContentClick);
            // 
            // ImportedText
            // 
            this.ImportedText.HeaderText = "Testo da importare";
            this.ImportedText.Name = "ImportedText";
            // 
            // ck_add
            // 
            this.ck_add.HeaderText = "Seleziona";
            this.ck_add.Name = "ck_add";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(235, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Selezionale righe che vuoi importare nell'indirizzo";
            // 
            // bt_importa
            // 
            this.bt_importa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_importa.Location = new System.Drawing.Point(377, 461);
            this.bt_importa.Name = "bt_importa";
            this.bt_importa.Size = new System.Drawing.Size(75, 69);
            this.bt_importa.TabIndex = 2;
            this.bt_importa.Text = "Importa";
            this.bt_importa.UseVisualStyleBackColor = true;
            this.bt_importa.Click += new System.EventHandler(this.bt_importa_Click);
            // 
            // bt_chiudi
            // 
            this.bt_chiudi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_chiudi.Location = new System.Drawing.Point(457, 461);
            this.bt_chiudi.Name = "bt_chiudi";
            this.bt_chiudi.Size = new System.Drawing.Size(75, 69);
            this.bt_chiudi.TabIndex = 3;
            this.bt_chiudi.Text = "Chiudi";
            this.bt_chiudi.UseVisualStyleBackColor = true;
            this.bt_chiudi.Click += new System.EventHandler(this.bt_chiudi_Click);
            // 
            // richTextBoxPreview
            // 
            this.richTextBoxPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richTextBoxPreview.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxPreview.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.richTextBoxPreview.Location = new System.Drawing.Point(5, 254);
            this.richTextBoxPreview.Name = "richTextBoxPreview";
            this.richTextBoxPreview.Size = new System.Drawing.Size(527, 202);
            this.richTextBoxPreview.TabIndex = 4;
            this.richTextBoxPreview.Text = "";
            this.richTextBoxPreview.WordWrap = false;
            // 
            // ck_accapo
            // 
            this.ck_accapo.AutoSize = true;
            this.ck_accapo.Enabled = false;
            this.ck_accapo.Location = new System.Drawing.Point(12, 231);
            this.ck_accapo.Name = "ck_accapo";
            this.ck_accapo.Size = new System.Drawing.Size(92, 17);
            this.ck_accapo.TabIndex = 5;
            this.ck_accapo.Text = "Testo accapo";
            this.ck_accapo.UseVisualStyleBackColor = true;
            this.ck_accapo.CheckedChanged += new System.EventHandler(this.ck_accapo_CheckedChanged);
            // 
            // ck_eliminaPrimo
            // 
            this.ck_eliminaPrimo.AutoSize = true;
            this.ck_eliminaPrimo.Enabled = false;
            this.ck_eliminaPrimo.Location = new System.Drawing.Point(122, 231);
            this.ck_eliminaPrimo.Name = "ck_eliminaPrimo";
            this.ck_eliminaPrimo.Size = new System.Drawing.Size(113, 17);
            this.ck_eliminaPrimo.TabIndex = 6;
            this.ck_eliminaPrimo.Text = "Elimina doppi apici";
            this.ck_eliminaPrimo.UseVisualStyleBackColor = true;
            this.ck_eliminaPrimo.CheckedChanged += new System.EventHandler(this.ck_eliminaPrimo_CheckedChanged);
            // 
            // ck_eliminaUltimo
            // 
            this.ck_eliminaUltimo.AutoSize = true;
            this.ck_eliminaUltimo.Location = new System.Drawing.Point(276, 231);
            this.ck_eliminaUltimo.Name = "ck_eliminaUltimo";
            this.ck_eliminaUltimo.Size = new System.Drawing.Size(134, 17);
            this.ck_eliminaUltimo.TabIndex = 7;
            this.ck_eliminaUltimo.Text = "Elimina ultimo carattere";
            this.ck_eliminaUltimo.UseVisualStyleBackColor = true;
            this.ck_eliminaUltimo.Visible = false;
            this.ck_eliminaUltimo.CheckedChanged += new System.EventHandler(this.ck_eliminaUltimo_CheckedChanged);
            // 
            // backgroundWorkerMain
            // 
            this.backgroundWorkerMain.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerMain_DoWork);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(5, 520);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(365, 10);
            this.progressBar1.TabIndex = 8;
            // 
            // lbreport
            // 
            this.lbreport.AutoSize = true;
            this.lbreport.Location = new System.Drawing.Point(3, 0);
            this.lbreport.Name = "lbreport";
            this.lbreport.Size = new System.Drawing.Size(10, 13);
            this.lbreport.TabIndex = 9;
            this.lbreport.Text = "-";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lbreport);
            this.panel1.Location = new System.Drawing.Point(5, 462);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(365, 53);
            this.panel1.TabIndex = 10;
            // 
            // bt_annullaImp
            // 
            this.bt_annullaImp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_annullaImp.Location = new System.Drawing.Point(377, 461);
            this.bt_annullaImp.Name = "bt_annullaImp";
            this.bt_annullaImp.Size = new System.Drawing.Size(75, 69);
            this.bt_annullaImp.TabIndex = 11;
            this.bt_annullaImp.Text = "Annulla ";
            this.bt_annullaImp.UseVisualStyleBackColor = true;
            this.bt_annullaImp.Click += new System.EventHandler(this.bt_annullaImp_Click);
            // 
            // FrmImportDataStep2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(545, 542);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.ck_eliminaUltimo);
            this.Controls.Add(this.ck_eliminaPrimo);
            this.Controls.Add(this.ck_accapo);
            this.Controls.Add(this.richTextBoxPreview);
            this.Controls.Add(this.bt_chiudi);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgColonne);
            this.Controls.Add(this.bt_importa);
            this.Controls.Add(this.bt_annullaImp);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmImportDataStep2";
            this.Text = "Importazione Dati Esterni Step 2";
            ((System.ComponentModel.ISupportInitialize)(this.dgColonne)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dgColonne;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button bt_importa;
        private System.Windows.Forms.Button bt_chiudi;
        private System.Windows.Forms.DataGridViewTextBoxColumn ImportedText;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ck_add;
        private System.Windows.Forms.RichTextBox richTextBoxPreview;
        private System.Windows.Forms.CheckBox ck_accapo;
        private System.Windows.Forms.CheckBox ck_eliminaPrimo;
        private System.Windows.Forms.CheckBox ck_eliminaUltimo;
        private System.ComponentModel.BackgroundWorker backgroundWorkerMain;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lbreport;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button bt_annullaImp;
    }
}
