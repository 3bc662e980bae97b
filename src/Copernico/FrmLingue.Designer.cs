namespace Copernico
{
  partial class FrmLingue
  {
    private System.Windows.Forms.Panel pnlAreaCheck;
    private System.Windows.Forms.Button btSelezionaLingua;
    private System.Windows.Forms.ComboBox cboxPrimaLingua;
    private System.Windows.Forms.Label lbLinguaPrimaria;
    private System.Windows.Forms.Button btTutte;
    private System.Windows.Forms.Button btNoTutte;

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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLingue));
      this.pnlAreaCheck = new System.Windows.Forms.Panel();
      this.btSelezionaLingua = new System.Windows.Forms.Button();
      this.cboxPrimaLingua = new System.Windows.Forms.ComboBox();
      this.lbLinguaPrimaria = new System.Windows.Forms.Label();
      this.btTutte = new System.Windows.Forms.Button();
      this.btNoTutte = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // pnlAreaCheck
      // 
      this.pnlAreaCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.pnlAreaCheck.AutoScroll = true;
      this.pnlAreaCheck.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlAreaCheck.Location = new System.Drawing.Point(18, 46);
      this.pnlAreaCheck.Name = "pnlAreaCheck";
      this.pnlAreaCheck.Size = new System.Drawing.Size(846, 377);
      this.pnlAreaCheck.TabIndex = 2;
      // 
      // btSelezionaLingua
      // 
      this.btSelezionaLingua.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btSelezionaLingua.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btSelezionaLingua.Location = new System.Drawing.Point(778, 446);
      this.btSelezionaLingua.Name = "btSelezionaLingua";
      this.btSelezionaLingua.Size = new System.Drawing.Size(86, 28);
      this.btSelezionaLingua.TabIndex = 4;
      this.btSelezionaLingua.Text = "Seleziona";
      this.btSelezionaLingua.UseVisualStyleBackColor = true;
      this.btSelezionaLingua.Click += new System.EventHandler(this.btSeleziona_Click);
      // 
      // cboxPrimaLingua
      // 
      this.cboxPrimaLingua.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.cboxPrimaLingua.FormattingEnabled = true;
      this.cboxPrimaLingua.Items.AddRange(new object[] {
            "Default"});
      this.cboxPrimaLingua.Location = new System.Drawing.Point(15, 453);
      this.cboxPrimaLingua.Name = "cboxPrimaLingua";
      this.cboxPrimaLingua.Size = new System.Drawing.Size(193, 21);
      this.cboxPrimaLingua.TabIndex = 3;
      this.cboxPrimaLingua.Text = "Default";
      // 
      // lbLinguaPrimaria
      // 
      this.lbLinguaPrimaria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.lbLinguaPrimaria.AutoSize = true;
      this.lbLinguaPrimaria.Location = new System.Drawing.Point(15, 437);
      this.lbLinguaPrimaria.Name = "lbLinguaPrimaria";
      this.lbLinguaPrimaria.Size = new System.Drawing.Size(79, 13);
      this.lbLinguaPrimaria.TabIndex = 3;
      this.lbLinguaPrimaria.Text = "Lingua Primaria";
      // 
      // btTutte
      // 
      this.btTutte.Location = new System.Drawing.Point(22, 16);
      this.btTutte.Name = "btTutte";
      this.btTutte.Size = new System.Drawing.Size(123, 21);
      this.btTutte.TabIndex = 0;
      this.btTutte.Text = "Seleziona Tutte";
      this.btTutte.UseVisualStyleBackColor = true;
      this.btTutte.Click += new System.EventHandler(this.btTutte_Click);
      // 
      // btNoTutte
      // 
      this.btNoTutte.Location = new System.Drawing.Point(163, 16);
      this.btNoTutte.Name = "btNoTutte";
      this.btNoTutte.Size = new System.Drawing.Size(123, 21);
      this.btNoTutte.TabIndex = 1;
      this.btNoTutte.Text = "Deseleziona Tutte";
      this.btNoTutte.UseVisualStyleBackColor = true;
      this.btNoTutte.Click += new System.EventHandler(this.btNoTuytte_Click);
      // 
      // FrmLingue
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(877, 497);
      this.Controls.Add(this.btNoTutte);
      this.Controls.Add(this.btTutte);
      this.Controls.Add(this.lbLinguaPrimaria);
      this.Controls.Add(this.cboxPrimaLingua);
      this.Controls.Add(this.btSelezionaLingua);
      this.Controls.Add(this.pnlAreaCheck);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "FrmLingue";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Selezione Lingue Etichetta - Copernico";
      this.TopMost = true;
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
