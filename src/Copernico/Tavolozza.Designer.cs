namespace Copernico
{
    partial class Tavolozza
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

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Tavolozza));
            this.Gradient = new System.Windows.Forms.PictureBox();
            this.pnlPen = new System.Windows.Forms.Panel();
            this.pnlBack = new System.Windows.Forms.Panel();
            this.pnlCurrent = new System.Windows.Forms.Panel();
            this.TrackRed = new System.Windows.Forms.TrackBar();
            this.TrackGreen = new System.Windows.Forms.TrackBar();
            this.TrackBlue = new System.Windows.Forms.TrackBar();
            this.TbRed = new System.Windows.Forms.TextBox();
            this.TbGreen = new System.Windows.Forms.TextBox();
            this.TbBlue = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btEyeDropper = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.btSaveRGB = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.panel18 = new System.Windows.Forms.Panel();
            this.pnlTransparent = new System.Windows.Forms.Panel();
            this.pnlWhite = new System.Windows.Forms.Panel();
            this.pnlBlack = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.TbAlpha = new System.Windows.Forms.TextBox();
            this.TrackAlpha = new System.Windows.Forms.TrackBar();
            ((System.ComponentModel.ISupportInitialize)(this.Gradient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackRed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackGreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBlue)).BeginInit();
            this.panel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrackAlpha)).BeginInit();
            this.panel18.SuspendLayout();
            this.SuspendLayout();
            // 
            // Gradient
            // 
            this.Gradient.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Gradient.BackgroundImage")));
            this.Gradient.Location = new System.Drawing.Point(1, 2);
            this.Gradient.Name = "Gradient";
            this.Gradient.Size = new System.Drawing.Size(256, 256);
            this.Gradient.TabIndex = 0;
            this.Gradient.TabStop = false;
            this.Gradient.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Gradient_MouseClick);
            this.Gradient.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Gradient_MouseMove);
            // 
            // pnlPen
            // 
            this.pnlPen.BackColor = System.Drawing.Color.Black;
            this.pnlPen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPen.Location = new System.Drawing.Point(21, 27);
            this.pnlPen.Name = "pnlPen";
            this.pnlPen.Size = new System.Drawing.Size(28, 28);
            this.pnlPen.TabIndex = 2;
            this.pnlPen.TabStop = true;
            this.pnlPen.BackColorChanged += new System.EventHandler(this.pnlPen_BackColorChanged);
            // 
            // pnlBack
            // 
            this.pnlBack.BackColor = System.Drawing.Color.White;
            this.pnlBack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBack.Location = new System.Drawing.Point(3, 9);
            this.pnlBack.Name = "pnlBack";
            this.pnlBack.Size = new System.Drawing.Size(28, 28);
            this.pnlBack.TabIndex = 3;
            this.pnlBack.BackColorChanged += new System.EventHandler(this.pnlBack_BackColorChanged);
            // 
            // pnlCurrent
            // 
            this.pnlCurrent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCurrent.Location = new System.Drawing.Point(207, 8);
            this.pnlCurrent.Name = "pnlCurrent";
            this.pnlCurrent.Size = new System.Drawing.Size(28, 28);
            this.pnlCurrent.TabIndex = 4;
            // 
            // TrackRed
            // 
            this.TrackRed.AutoSize = false;
            this.TrackRed.Location = new System.Drawing.Point(31, 13);
            this.TrackRed.Maximum = 255;
            this.TrackRed.Name = "TrackRed";
            this.TrackRed.Size = new System.Drawing.Size(104, 30);
            this.TrackRed.TabIndex = 5;
            this.TrackRed.Value = 255;
            this.TrackRed.ValueChanged += new System.EventHandler(this.TrackRed_ValueChanged);
            // 
            // TrackGreen
            // 
            this.TrackGreen.AutoSize = false;
            this.TrackGreen.Location = new System.Drawing.Point(31, 51);
            this.TrackGreen.Maximum = 255;
            this.TrackGreen.Name = "TrackGreen";
            this.TrackGreen.Size = new System.Drawing.Size(104, 30);
            this.TrackGreen.TabIndex = 6;
            this.TrackGreen.Value = 255;
            this.TrackGreen.ValueChanged += new System.EventHandler(this.TrackGreen_ValueChanged);
            // 
            // TrackBlue
            // 
            this.TrackBlue.AutoSize = false;
            this.TrackBlue.Location = new System.Drawing.Point(31, 87);
            this.TrackBlue.Maximum = 255;
            this.TrackBlue.Name = "TrackBlue";
            this.TrackBlue.Size = new System.Drawing.Size(104, 30);
            this.TrackBlue.TabIndex = 7;
            this.TrackBlue.Value = 255;
            this.TrackBlue.ValueChanged += new System.EventHandler(this.TrackBlue_ValueChanged);
            // 
            // TbRed
            // 
            this.TbRed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TbRed.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbRed.Location = new System.Drawing.Point(137, 17);
            this.TbRed.Name = "TbRed";
            this.TbRed.Size = new System.Drawing.Size(34, 18);
            this.TbRed.TabIndex = 8;
            this.TbRed.Text = "255";
            this.TbRed.Leave += new System.EventHandler(this.TbRed_Leave);
            // 
            // TbGreen
            // 
            this.TbGreen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TbGreen.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbGreen.Location = new System.Drawing.Point(137, 55);
            this.TbGreen.Name = "TbGreen";
            this.TbGreen.Size = new System.Drawing.Size(34, 18);
            this.TbGreen.TabIndex = 9;
            this.TbGreen.Text = "255";
            this.TbGreen.Leave += new System.EventHandler(this.TbGreen_Leave);
            // 
            // TbBlue
            // 
            this.TbBlue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TbBlue.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbBlue.Location = new System.Drawing.Point(137, 93);
            this.TbBlue.Name = "TbBlue";
            this.TbBlue.Size = new System.Drawing.Size(34, 18);
            this.TbBlue.TabIndex = 10;
            this.TbBlue.Text = "255";
            this.TbBlue.Leave += new System.EventHandler(this.TbBlue_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(16, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(16, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "R";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(16, 55);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(16, 13);
            this.label5.TabIndex = 14;
            this.label5.Text = "G";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(16, 94);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(15, 13);
            this.label6.TabIndex = 15;
            this.label6.Text = "B";
            // 
            // btEyeDropper
            // 
            this.btEyeDropper.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btEyeDropper.BackgroundImage")));
            this.btEyeDropper.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btEyeDropper.Location = new System.Drawing.Point(171, 7);
            this.btEyeDropper.Name = "btEyeDropper";
            this.btEyeDropper.Size = new System.Drawing.Size(30, 30);
            this.btEyeDropper.TabIndex = 16;
            this.btEyeDropper.UseVisualStyleBackColor = true;
            this.btEyeDropper.Click += new System.EventHandler(this.btEyeDropper_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Location = new System.Drawing.Point(6, 264);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(27, 27);
            this.panel1.TabIndex = 17;
            this.panel1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseClick);
            this.panel1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDoubleClick);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Location = new System.Drawing.Point(37, 264);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(27, 27);
            this.panel2.TabIndex = 18;
            this.panel2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseClick);
            this.panel2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseDoubleClick);
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.White;
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel11.Location = new System.Drawing.Point(70, 297);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(27, 27);
            this.panel11.TabIndex = 18;
            this.panel11.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel11_MouseClick);
            this.panel11.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panel11_MouseDoubleClick);
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.White;
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel10.Location = new System.Drawing.Point(38, 297);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(27, 27);
            this.panel10.TabIndex = 18;
            this.panel10.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel10_MouseClick);
            this.panel10.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panel10_MouseDoubleClick);
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.White;
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel9.Location = new System.Drawing.Point(6, 297);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(27, 27);
            this.panel9.TabIndex = 18;
            this.panel9.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel9_MouseClick);
            this.panel9.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panel9_MouseDoubleClick);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.White;
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel8.Location = new System.Drawing.Point(224, 264);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(27, 27);
            this.panel8.TabIndex = 18;
            this.panel8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel8_MouseClick);
            this.panel8.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panel8_MouseDoubleClick);
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.White;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel7.Location = new System.Drawing.Point(192, 264);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(27, 27);
            this.panel7.TabIndex = 18;
            this.panel7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel7_MouseClick);
            this.panel7.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panel7_MouseDoubleClick);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Location = new System.Drawing.Point(161, 264);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(27, 27);
            this.panel6.TabIndex = 18;
            this.panel6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel6_MouseClick);
            this.panel6.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panel6_MouseDoubleClick);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Location = new System.Drawing.Point(130, 264);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(27, 27);
            this.panel5.TabIndex = 18;
            this.panel5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel5_MouseClick);
            this.panel5.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panel5_MouseDoubleClick);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Location = new System.Drawing.Point(99, 264);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(27, 27);
            this.panel4.TabIndex = 18;
            this.panel4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel4_MouseClick);
            this.panel4.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panel4_MouseDoubleClick);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Location = new System.Drawing.Point(68, 264);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(27, 27);
            this.panel3.TabIndex = 18;
            this.panel3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel3_MouseClick);
            this.panel3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panel3_MouseDoubleClick);
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.White;
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel13.Location = new System.Drawing.Point(130, 297);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(27, 27);
            this.panel13.TabIndex = 18;
            this.panel13.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel13_MouseClick);
            this.panel13.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panel13_MouseDoubleClick);
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.White;
            this.panel16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel16.Location = new System.Drawing.Point(224, 297);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(27, 27);
            this.panel16.TabIndex = 18;
            this.panel16.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel16_MouseClick);
            this.panel16.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panel16_MouseDoubleClick);
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.White;
            this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel15.Location = new System.Drawing.Point(192, 297);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(27, 27);
            this.panel15.TabIndex = 18;
            this.panel15.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel15_MouseClick);
            this.panel15.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panel15_MouseDoubleClick);
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.White;
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel14.Location = new System.Drawing.Point(161, 297);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(27, 27);
            this.panel14.TabIndex = 18;
            this.panel14.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel14_MouseClick);
            this.panel14.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panel14_MouseDoubleClick);
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.White;
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel12.Location = new System.Drawing.Point(99, 297);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(27, 27);
            this.panel12.TabIndex = 21;
            this.panel12.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel12_MouseClick);
            this.panel12.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panel12_MouseDoubleClick);
            // 
            // panel17
            // 
            this.panel17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel17.Controls.Add(this.panel18);
            this.panel17.Controls.Add(this.pnlTransparent);
            this.panel17.Controls.Add(this.pnlWhite);
            this.panel17.Controls.Add(this.pnlBlack);
            this.panel17.Controls.Add(this.pnlPen);
            this.panel17.Controls.Add(this.button1);
            this.panel17.Controls.Add(this.btEyeDropper);
            this.panel17.Controls.Add(this.pnlCurrent);
            this.panel17.Controls.Add(this.pnlBack);
            this.panel17.Location = new System.Drawing.Point(6, 332);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(245, 235);
            this.panel17.TabIndex = 22;
            // 
            // btSaveRGB
            // 
            this.btSaveRGB.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btSaveRGB.BackgroundImage")));
            this.btSaveRGB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btSaveRGB.Location = new System.Drawing.Point(178, 13);
            this.btSaveRGB.Name = "btSaveRGB";
            this.btSaveRGB.Size = new System.Drawing.Size(27, 27);
            this.btSaveRGB.TabIndex = 18;
            this.btSaveRGB.UseVisualStyleBackColor = true;
            this.btSaveRGB.Click += new System.EventHandler(this.btSaveRGB_Click);
            // 
            // button1
            // 
            this.button1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button1.BackgroundImage")));
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button1.Location = new System.Drawing.Point(33, 6);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(20, 20);
            this.button1.TabIndex = 17;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel18
            // 
            this.panel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel18.Controls.Add(this.label2);
            this.panel18.Controls.Add(this.TbAlpha);
            this.panel18.Controls.Add(this.TrackAlpha);
            this.panel18.Controls.Add(this.btSaveRGB);
            this.panel18.Controls.Add(this.label6);
            this.panel18.Controls.Add(this.label5);
            this.panel18.Controls.Add(this.label4);
            this.panel18.Controls.Add(this.TbBlue);
            this.panel18.Controls.Add(this.TbGreen);
            this.panel18.Controls.Add(this.TbRed);
            this.panel18.Controls.Add(this.TrackGreen);
            this.panel18.Controls.Add(this.TrackRed);
            this.panel18.Controls.Add(this.TrackBlue);
            this.panel18.Location = new System.Drawing.Point(9, 61);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(225, 160);
            this.panel18.TabIndex = 27;
            // 
            // pnlTransparent
            // 
            this.pnlTransparent.BackColor = System.Drawing.Color.White;
            this.pnlTransparent.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTransparent.BackgroundImage")));
            this.pnlTransparent.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlTransparent.Location = new System.Drawing.Point(81, 8);
            this.pnlTransparent.Name = "pnlTransparent";
            this.pnlTransparent.Size = new System.Drawing.Size(24, 24);
            this.pnlTransparent.TabIndex = 26;
            this.pnlTransparent.Click += new System.EventHandler(this.pnlTransparent_Click);
            // 
            // pnlWhite
            // 
            this.pnlWhite.BackColor = System.Drawing.Color.White;
            this.pnlWhite.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlWhite.Location = new System.Drawing.Point(111, 8);
            this.pnlWhite.Name = "pnlWhite";
            this.pnlWhite.Size = new System.Drawing.Size(24, 24);
            this.pnlWhite.TabIndex = 25;
            this.pnlWhite.Click += new System.EventHandler(this.pnlWhite_Click);
            // 
            // pnlBlack
            // 
            this.pnlBlack.BackColor = System.Drawing.Color.Black;
            this.pnlBlack.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlBlack.Location = new System.Drawing.Point(141, 8);
            this.pnlBlack.Name = "pnlBlack";
            this.pnlBlack.Size = new System.Drawing.Size(24, 24);
            this.pnlBlack.TabIndex = 24;
            this.pnlBlack.Click += new System.EventHandler(this.pnlBlack_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(16, 129);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(15, 13);
            this.label2.TabIndex = 23;
            this.label2.Text = "A";
            // 
            // TbAlpha
            // 
            this.TbAlpha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TbAlpha.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbAlpha.Location = new System.Drawing.Point(137, 128);
            this.TbAlpha.Name = "TbAlpha";
            this.TbAlpha.Size = new System.Drawing.Size(34, 18);
            this.TbAlpha.TabIndex = 22;
            this.TbAlpha.Text = "255";
            this.TbAlpha.Leave += new System.EventHandler(this.TbAlpha_Leave);
            // 
            // TrackAlpha
            // 
            this.TrackAlpha.AutoSize = false;
            this.TrackAlpha.Location = new System.Drawing.Point(31, 122);
            this.TrackAlpha.Maximum = 255;
            this.TrackAlpha.Name = "TrackAlpha";
            this.TrackAlpha.Size = new System.Drawing.Size(104, 30);
            this.TrackAlpha.TabIndex = 21;
            this.TrackAlpha.Value = 255;
            this.TrackAlpha.ValueChanged += new System.EventHandler(this.TrackAlpha_ValueChanged);
            // 
            // Tavolozza
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.panel17);
            this.Controls.Add(this.panel12);
            this.Controls.Add(this.panel13);
            this.Controls.Add(this.panel14);
            this.Controls.Add(this.panel15);
            this.Controls.Add(this.panel16);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.panel10);
            this.Controls.Add(this.panel11);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Gradient);
            this.MinimumSize = new System.Drawing.Size(260, 400);
            this.Name = "Tavolozza";
            this.Size = new System.Drawing.Size(258, 575);
            this.Leave += new System.EventHandler(this.Tavolozza_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.Gradient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackRed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackGreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBlue)).EndInit();
            this.panel17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TrackAlpha)).EndInit();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
