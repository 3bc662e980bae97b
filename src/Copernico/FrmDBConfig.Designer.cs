namespace Copernico
{
    partial class FrmDBConfig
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDBConfig));
            this.tboxServerName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lbDriversList = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tboxDatabaseName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tboxConnectionString = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btTest = new System.Windows.Forms.Button();
            this.btOk = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.cboxAutentication = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tboxUserId = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tboxPassword = new System.Windows.Forms.TextBox();
            this.ckFileFisico = new System.Windows.Forms.CheckBox();
            this.btAnnulla = new System.Windows.Forms.Button();
            this.btFindDB = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tboxServerName
            // 
            this.tboxServerName.Location = new System.Drawing.Point(21, 25);
            this.tboxServerName.Name = "tboxServerName";
            this.tboxServerName.Size = new System.Drawing.Size(235, 20);
            this.tboxServerName.TabIndex = 0;
            this.tboxServerName.TextChanged += new System.EventHandler(this.tboxServerName_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Database Server";
            // 
            // lbDriversList
            // 
            this.lbDriversList.FormattingEnabled = true;
            this.lbDriversList.Location = new System.Drawing.Point(271, 28);
            this.lbDriversList.Name = "lbDriversList";
            this.lbDriversList.Size = new System.Drawing.Size(279, 238);
            this.lbDriversList.TabIndex = 2;
            this.lbDriversList.SelectedIndexChanged += new System.EventHandler(this.lbDriversList_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(268, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Database Drivers";
            // 
            // tboxDatabaseName
            // 
            this.tboxDatabaseName.Location = new System.Drawing.Point(24, 72);
            this.tboxDatabaseName.Name = "tboxDatabaseName";
            this.tboxDatabaseName.Size = new System.Drawing.Size(210, 20);
            this.tboxDatabaseName.TabIndex = 4;
            this.tboxDatabaseName.TextChanged += new System.EventHandler(this.tboxDatabaseName_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Nome database";
            // 
            // tboxConnectionString
            // 
            this.tboxConnectionString.Location = new System.Drawing.Point(21, 285);
            this.tboxConnectionString.Name = "tboxConnectionString";
            this.tboxConnectionString.Size = new System.Drawing.Size(529, 20);
            this.tboxConnectionString.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(21, 269);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(114, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Stringa di connessione";
            // 
            // btTest
            // 
            this.btTest.Location = new System.Drawing.Point(227, 322);
            this.btTest.Name = "btTest";
            this.btTest.Size = new System.Drawing.Size(85, 28);
            this.btTest.TabIndex = 8;
            this.btTest.Text = "Test";
            this.btTest.UseVisualStyleBackColor = true;
            this.btTest.Click += new System.EventHandler(this.btTest_Click);
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(465, 322);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(85, 28);
            this.btOk.TabIndex = 9;
            this.btOk.Text = "Avanti";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(21, 106);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Tipo Autenticazione";
            // 
            // cboxAutentication
            // 
            this.cboxAutentication.FormattingEnabled = true;
            this.cboxAutentication.Items.AddRange(new object[] {
            "None",
            "Windows System",
            "Native Sql"});
            this.cboxAutentication.Location = new System.Drawing.Point(21, 122);
            this.cboxAutentication.Name = "cboxAutentication";
            this.cboxAutentication.Size = new System.Drawing.Size(233, 21);
            this.cboxAutentication.TabIndex = 11;
            this.cboxAutentication.Text = "None";
            this.cboxAutentication.SelectedIndexChanged += new System.EventHandler(this.cboxAutentication_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(21, 160);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "Nome utente";
            // 
            // tboxUserId
            // 
            this.tboxUserId.Enabled = false;
            this.tboxUserId.Location = new System.Drawing.Point(24, 176);
            this.tboxUserId.Name = "tboxUserId";
            this.tboxUserId.Size = new System.Drawing.Size(147, 20);
            this.tboxUserId.TabIndex = 12;
            this.tboxUserId.TextChanged += new System.EventHandler(this.tboxUserId_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(21, 213);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "Password";
            // 
            // tboxPassword
            // 
            this.tboxPassword.Enabled = false;
            this.tboxPassword.Location = new System.Drawing.Point(24, 229);
            this.tboxPassword.Name = "tboxPassword";
            this.tboxPassword.Size = new System.Drawing.Size(147, 20);
            this.tboxPassword.TabIndex = 14;
            this.tboxPassword.TextChanged += new System.EventHandler(this.tboxPassword_TextChanged);
            // 
            // ckFileFisico
            // 
            this.ckFileFisico.AutoSize = true;
            this.ckFileFisico.Location = new System.Drawing.Point(187, 52);
            this.ckFileFisico.Name = "ckFileFisico";
            this.ckFileFisico.Size = new System.Drawing.Size(69, 17);
            this.ckFileFisico.TabIndex = 16;
            this.ckFileFisico.Text = "File fisico";
            this.ckFileFisico.UseVisualStyleBackColor = true;
            this.ckFileFisico.CheckedChanged += new System.EventHandler(this.ckFileFisico_CheckedChanged);
            // 
            // btAnnulla
            // 
            this.btAnnulla.Location = new System.Drawing.Point(374, 322);
            this.btAnnulla.Name = "btAnnulla";
            this.btAnnulla.Size = new System.Drawing.Size(85, 28);
            this.btAnnulla.TabIndex = 17;
            this.btAnnulla.Text = "Annulla";
            this.btAnnulla.UseVisualStyleBackColor = true;
            this.btAnnulla.Click += new System.EventHandler(this.btAnnulla_Click);
            // 
            // btFindDB
            // 
            this.btFindDB.Location = new System.Drawing.Point(239, 72);
            this.btFindDB.Name = "btFindDB";
            this.btFindDB.Size = new System.Drawing.Size(26, 19);
            this.btFindDB.TabIndex = 18;
            this.btFindDB.Text = "...";
            this.btFindDB.UseVisualStyleBackColor = true;
            this.btFindDB.Click += new System.EventHandler(this.btFindDB_Click);
            // 
            // FrmDBConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(566, 359);
            this.Controls.Add(this.btFindDB);
            this.Controls.Add(this.btAnnulla);
            this.Controls.Add(this.ckFileFisico);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tboxPassword);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tboxUserId);
            this.Controls.Add(this.cboxAutentication);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.btTest);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tboxConnectionString);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tboxDatabaseName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbDriversList);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tboxServerName);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmDBConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Database Config - Copernico";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmDBConfig_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tboxServerName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox lbDriversList;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tboxDatabaseName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tboxConnectionString;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btTest;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboxAutentication;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tboxUserId;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tboxPassword;
        private System.Windows.Forms.CheckBox ckFileFisico;
        private System.Windows.Forms.Button btAnnulla;
        private System.Windows.Forms.Button btFindDB;
    }
}
