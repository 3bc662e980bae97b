namespace Copernico
{
    partial class FrmPrinterPort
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPrinterPort));
            this.lb_usbport = new System.Windows.Forms.ListBox();
            this.button1 = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.bt_chiudi = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.bt_install = new System.Windows.Forms.Button();
            this.backgroundWorkerMain = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerTestPrint = new System.ComponentModel.BackgroundWorker();
            this.lbreport = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lb_spinner = new System.Windows.Forms.Label();
            this.img_spinner = new System.Windows.Forms.PictureBox();
            this.pnl_wait = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.img_spinner)).BeginInit();
            this.pnl_wait.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_usbport
            // 
            this.lb_usbport.FormattingEnabled = true;
            this.lb_usbport.Location = new System.Drawing.Point(15, 113);
            this.lb_usbport.Name = "lb_usbport";
            this.lb_usbport.Size = new System.Drawing.Size(224, 134);
            this.lb_usbport.TabIndex = 0;
            this.lb_usbport.Visible = false;
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.Location = new System.Drawing.Point(18, 53);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(381, 111);
            this.button1.TabIndex = 1;
            this.button1.Text = "Invia Test di Calibrazione";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // bt_chiudi
            // 
            this.bt_chiudi.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_chiudi.ForeColor = System.Drawing.Color.Black;
            this.bt_chiudi.Location = new System.Drawing.Point(18, 196);
            this.bt_chiudi.Name = "bt_chiudi";
            this.bt_chiudi.Size = new System.Drawing.Size(381, 51);
            this.bt_chiudi.TabIndex = 2;
            this.bt_chiudi.Text = "Chiudi";
            this.bt_chiudi.UseVisualStyleBackColor = true;
            this.bt_chiudi.Click += new System.EventHandler(this.bt_chiudi_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(5, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(435, 15);
            this.label2.TabIndex = 4;
            this.label2.Text = " - Assicurarsi che la stampante sia accesa e collegata al computer.";
            // 
            // bt_install
            // 
            this.bt_install.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_install.Location = new System.Drawing.Point(421, 53);
            this.bt_install.Name = "bt_install";
            this.bt_install.Size = new System.Drawing.Size(141, 184);
            this.bt_install.TabIndex = 8;
            this.bt_install.Text = "Installa Stampante";
            this.bt_install.UseVisualStyleBackColor = true;
            this.bt_install.Click += new System.EventHandler(this.bt_install_Click);
            // 
            // backgroundWorkerMain
            // 
            this.backgroundWorkerMain.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerMain_DoWork);
            // 
            // backgroundWorkerTestPrint
            // 
            this.backgroundWorkerTestPrint.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerTestPrint_DoWork_1);
            // 
            // lbreport
            // 
            this.lbreport.AutoSize = true;
            this.lbreport.Location = new System.Drawing.Point(15, 262);
            this.lbreport.Name = "lbreport";
            this.lbreport.Size = new System.Drawing.Size(10, 13);
            this.lbreport.TabIndex = 15;
            this.lbreport.Text = "-";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(15, 281);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(547, 10);
            this.progressBar1.TabIndex = 14;
            // 
            // lb_spinner
            // 
            this.lb_spinner.AutoSize = true;
            this.lb_spinner.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_spinner.ForeColor = System.Drawing.Color.DarkRed;
            this.lb_spinner.Location = new System.Drawing.Point(41, 13);
            this.lb_spinner.Name = "lb_spinner";
            this.lb_spinner.Size = new System.Drawing.Size(51, 16);
            this.lb_spinner.TabIndex = 17;
            this.lb_spinner.Text = "label8";
            this.lb_spinner.Visible = false;
            // 
            // img_spinner
            // 
            this.img_spinner.Image = ((System.Drawing.Image)(resources.GetObject("img_spinner.Image")));
            this.img_spinner.Location = new System.Drawing.Point(16, 13);
            this.img_spinner.Name = "img_spinner";
            this.img_spinner.Size = new System.Drawing.Size(19, 17);
            this.img_spinner.TabIndex = 16;
            this.img_spinner.TabStop = false;
            this.img_spinner.Visible = false;
            // 
            // pnl_wait
            // 
            this.pnl_wait.BackColor = System.Drawing.Color.White;
            this.pnl_wait.Controls.Add(this.img_spinner);
            this.pnl_wait.Controls.Add(this.lb_spinner);
            this.pnl_wait.Location = new System.Drawing.Point(96, 90);
            this.pnl_wait.Name = "pnl_wait";
            this.pnl_wait.Size = new System.Drawing.Size(303, 100);
            this.pnl_wait.TabIndex = 18;
            this.pnl_wait.Visible = false;
            // 
            // FrmPrinterPort
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(587, 303);
            this.Controls.Add(this.pnl_wait);
            this.Controls.Add(this.lbreport);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.bt_install);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.bt_chiudi);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.lb_usbport);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmPrinterPort";
            this.Text = "Printer Utility";
            this.Shown += new System.EventHandler(this.FrmPrinterPort_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.img_spinner)).EndInit();
            this.pnl_wait.ResumeLayout(false);
            this.pnl_wait.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox lb_usbport;
        private System.Windows.Forms.Button button1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Button bt_chiudi;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button bt_install;
        private System.ComponentModel.BackgroundWorker backgroundWorkerMain;
        private System.ComponentModel.BackgroundWorker backgroundWorkerTestPrint;
        private System.Windows.Forms.Label lbreport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lb_spinner;
        private System.Windows.Forms.PictureBox img_spinner;
        private System.Windows.Forms.Panel pnl_wait;
    }
}
