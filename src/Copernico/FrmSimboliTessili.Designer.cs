namespace Copernico
{
    partial class FrmSimboliTessili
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSimboliTessili));
            this.btSimboliOK = new System.Windows.Forms.Button();
            this.AreeSimboli = new System.Windows.Forms.TabControl();
            this.tabLavaggio = new System.Windows.Forms.TabPage();
            this.listViewLavaggio = new System.Windows.Forms.ListView();
            this.imageList0 = new System.Windows.Forms.ImageList(this.components);
            this.imageList00 = new System.Windows.Forms.ImageList(this.components);
            this.tabCandeggio = new System.Windows.Forms.TabPage();
            this.listViewCandeggio = new System.Windows.Forms.ListView();
            this.imageList3 = new System.Windows.Forms.ImageList(this.components);
            this.imageList03 = new System.Windows.Forms.ImageList(this.components);
            this.tabTamburo = new System.Windows.Forms.TabPage();
            this.listViewAsciugatrice = new System.Windows.Forms.ListView();
            this.imageList5 = new System.Windows.Forms.ImageList(this.components);
            this.imageList05 = new System.Windows.Forms.ImageList(this.components);
            this.tabAsciugatura = new System.Windows.Forms.TabPage();
            this.listViewAsciugatura = new System.Windows.Forms.ListView();
            this.imageList4 = new System.Windows.Forms.ImageList(this.components);
            this.imageList04 = new System.Windows.Forms.ImageList(this.components);
            this.tabStiro = new System.Windows.Forms.TabPage();
            this.listViewStiro = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.imageList6 = new System.Windows.Forms.ImageList(this.components);
            this.imageList06 = new System.Windows.Forms.ImageList(this.components);
            this.tabLavaPro = new System.Windows.Forms.TabPage();
            this.listViewProfessionale = new System.Windows.Forms.ListView();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.imageList02 = new System.Windows.Forms.ImageList(this.components);
            this.tabLavasecco = new System.Windows.Forms.TabPage();
            this.listViewSecco = new System.Windows.Forms.ListView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.imageList01 = new System.Windows.Forms.ImageList(this.components);
            this.tabLavaggio_j = new System.Windows.Forms.TabPage();
            this.listViewLavaggio_j = new System.Windows.Forms.ListView();
            this.imageList7 = new System.Windows.Forms.ImageList(this.components);
            this.imageList07 = new System.Windows.Forms.ImageList(this.components);
            this.tabCandeggio_j = new System.Windows.Forms.TabPage();
            this.listViewCandeggio_j = new System.Windows.Forms.ListView();
            this.imageList9 = new System.Windows.Forms.ImageList(this.components);
            this.imageList09 = new System.Windows.Forms.ImageList(this.components);
            this.tabAsciugatura_j = new System.Windows.Forms.TabPage();
            this.listViewAsciugatura_j = new System.Windows.Forms.ListView();
            this.imageList10 = new System.Windows.Forms.ImageList(this.components);
            this.imageList010 = new System.Windows.Forms.ImageList(this.components);
            this.tabStiro_j = new System.Windows.Forms.TabPage();
            this.listViewStiro_j = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.imageList11 = new System.Windows.Forms.ImageList(this.components);
            this.imageList011 = new System.Windows.Forms.ImageList(this.components);
            this.tabLavasecco_j = new System.Windows.Forms.TabPage();
            this.listViewSecco_j = new System.Windows.Forms.ListView();
            this.imageList8 = new System.Windows.Forms.ImageList(this.components);
            this.imageList08 = new System.Windows.Forms.ImageList(this.components);
            this.AreeSimboli.SuspendLayout();
            this.tabLavaggio.SuspendLayout();
            this.tabCandeggio.SuspendLayout();
            this.tabTamburo.SuspendLayout();
            this.tabAsciugatura.SuspendLayout();
            this.tabStiro.SuspendLayout();
            this.tabLavaPro.SuspendLayout();
            this.tabLavasecco.SuspendLayout();
            this.tabLavaggio_j.SuspendLayout();
            this.tabCandeggio_j.SuspendLayout();
            this.tabAsciugatura_j.SuspendLayout();
            this.tabStiro_j.SuspendLayout();
            this.tabLavasecco_j.SuspendLayout();
            this.SuspendLayout();
            // 
            // btSimboliOK
            // 
            this.btSimboliOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btSimboliOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btSimboliOK.Location = new System.Drawing.Point(922, 528);
            this.btSimboliOK.Name = "btSimboliOK";
            this.btSimboliOK.Size = new System.Drawing.Size(83, 32);
            this.btSimboliOK.TabIndex = 1;
            this.btSimboliOK.Text = "Ok";
            this.btSimboliOK.UseVisualStyleBackColor = true;
            this.btSimboliOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // AreeSimboli
            // 
            this.AreeSimboli.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AreeSimboli.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.AreeSimboli.Controls.Add(this.tabLavaggio);
            this.AreeSimboli.Controls.Add(this.tabCandeggio);
            this.AreeSimboli.Controls.Add(this.tabTamburo);
            this.AreeSimboli.Controls.Add(this.tabAsciugatura);
            this.AreeSimboli.Controls.Add(this.tabStiro);
            this.AreeSimboli.Controls.Add(this.tabLavaPro);
            this.AreeSimboli.Controls.Add(this.tabLavasecco);
            this.AreeSimboli.Controls.Add(this.tabLavaggio_j);
            this.AreeSimboli.Controls.Add(this.tabCandeggio_j);
            this.AreeSimboli.Controls.Add(this.tabAsciugatura_j);
            this.AreeSimboli.Controls.Add(this.tabStiro_j);
            this.AreeSimboli.Controls.Add(this.tabLavasecco_j);
            this.AreeSimboli.Location = new System.Drawing.Point(7, 12);
            this.AreeSimboli.Multiline = true;
            this.AreeSimboli.Name = "AreeSimboli";
            this.AreeSimboli.SelectedIndex = 0;
            this.AreeSimboli.Size = new System.Drawing.Size(1002, 510);
            this.AreeSimboli.TabIndex = 0;
            // 
            // tabLavaggio
            // 
            this.tabLavaggio.BackColor = System.Drawing.SystemColors.Window;
            this.tabLavaggio.Controls.Add(this.listViewLavaggio);
            this.tabLavaggio.Location = new System.Drawing.Point(4, 49);
            this.tabLavaggio.Name = "tabLavaggio";
            this.tabLavaggio.Padding = new System.Windows.Forms.Padding(3);
            this.tabLavaggio.Size = new System.Drawing.Size(994, 457);
            this.tabLavaggio.TabIndex = 0;
            this.tabLavaggio.Text = "Lavaggio";
            // 
            // listViewLavaggio
            // 
            this.listViewLavaggio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listViewLavaggio.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewLavaggio.CheckBoxes = true;
            this.listViewLavaggio.GridLines = true;
            this.listViewLavaggio.HideSelection = false;
            this.listViewLavaggio.LargeImageList = this.imageList0;
            this.listViewLavaggio.Location = new System.Drawing.Point(19, 6);
            this.listViewLavaggio.Name = "listViewLavaggio";
            this.listViewLavaggio.Size = new System.Drawing.Size(969, 448);
            this.listViewLavaggio.SmallImageList = this.imageList00;
            this.listViewLavaggio.TabIndex = 0;
            this.listViewLavaggio.UseCompatibleStateImageBehavior = false;
            this.listViewLavaggio.View = System.Windows.Forms.View.List;
            this.listViewLavaggio.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listViewLavaggio_ItemCheck);
            // 
            // imageList0
            // 
            this.imageList0.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList0.ImageSize = new System.Drawing.Size(256, 256);
            this.imageList0.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageList00
            // 
            this.imageList00.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList00.ImageSize = new System.Drawing.Size(64, 64);
            this.imageList00.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tabCandeggio
            // 
            this.tabCandeggio.BackColor = System.Drawing.SystemColors.Window;
            this.tabCandeggio.Controls.Add(this.listViewCandeggio);
            this.tabCandeggio.Location = new System.Drawing.Point(4, 49);
            this.tabCandeggio.Name = "tabCandeggio";
            this.tabCandeggio.Size = new System.Drawing.Size(994, 457);
            this.tabCandeggio.TabIndex = 3;
            this.tabCandeggio.Text = "Candeggio";
            // 
            // listViewCandeggio
            // 
            this.listViewCandeggio.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewCandeggio.CheckBoxes = true;
            this.listViewCandeggio.HideSelection = false;
            this.listViewCandeggio.LargeImageList = this.imageList3;
            this.listViewCandeggio.Location = new System.Drawing.Point(22, 6);
            this.listViewCandeggio.Name = "listViewCandeggio";
            this.listViewCandeggio.Size = new System.Drawing.Size(969, 448);
            this.listViewCandeggio.SmallImageList = this.imageList03;
            this.listViewCandeggio.TabIndex = 1;
            this.listViewCandeggio.UseCompatibleStateImageBehavior = false;
            this.listViewCandeggio.View = System.Windows.Forms.View.List;
            this.listViewCandeggio.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listViewCandeggio_ItemCheck);
            // 
            // imageList3
            // 
            this.imageList3.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList3.ImageSize = new System.Drawing.Size(256, 256);
            this.imageList3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageList03
            // 
            this.imageList03.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList03.ImageSize = new System.Drawing.Size(64, 64);
            this.imageList03.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tabTamburo
            // 
            this.tabTamburo.BackColor = System.Drawing.SystemColors.Window;
            this.tabTamburo.Controls.Add(this.listViewAsciugatrice);
            this.tabTamburo.Location = new System.Drawing.Point(4, 49);
            this.tabTamburo.Name = "tabTamburo";
            this.tabTamburo.Size = new System.Drawing.Size(994, 457);
            this.tabTamburo.TabIndex = 5;
            this.tabTamburo.Text = "Asciugatura in tamburo";
            // 
            // listViewAsciugatrice
            // 
            this.listViewAsciugatrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewAsciugatrice.CheckBoxes = true;
            this.listViewAsciugatrice.HideSelection = false;
            this.listViewAsciugatrice.LargeImageList = this.imageList5;
            this.listViewAsciugatrice.Location = new System.Drawing.Point(19, 5);
            this.listViewAsciugatrice.Name = "listViewAsciugatrice";
            this.listViewAsciugatrice.Size = new System.Drawing.Size(972, 449);
            this.listViewAsciugatrice.SmallImageList = this.imageList05;
            this.listViewAsciugatrice.TabIndex = 1;
            this.listViewAsciugatrice.UseCompatibleStateImageBehavior = false;
            this.listViewAsciugatrice.View = System.Windows.Forms.View.List;
            this.listViewAsciugatrice.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listViewAsciugatrice_ItemCheck);
            // 
            // imageList5
            // 
            this.imageList5.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList5.ImageSize = new System.Drawing.Size(256, 256);
            this.imageList5.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageList05
            // 
            this.imageList05.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList05.ImageSize = new System.Drawing.Size(64, 64);
            this.imageList05.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tabAsciugatura
            // 
            this.tabAsciugatura.BackColor = System.Drawing.SystemColors.Window;
            this.tabAsciugatura.Controls.Add(this.listViewAsciugatura);
            this.tabAsciugatura.Location = new System.Drawing.Point(4, 49);
            this.tabAsciugatura.Name = "tabAsciugatura";
            this.tabAsciugatura.Size = new System.Drawing.Size(994, 457);
            this.tabAsciugatura.TabIndex = 4;
            this.tabAsciugatura.Text = "Asciugatura";
            // 
            // listViewAsciugatura
            // 
            this.listViewAsciugatura.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewAsciugatura.CheckBoxes = true;
            this.listViewAsciugatura.HideSelection = false;
            this.listViewAsciugatura.LargeImageList = this.imageList4;
            this.listViewAsciugatura.Location = new System.Drawing.Point(18, 5);
            this.listViewAsciugatura.Name = "listViewAsciugatura";
            this.listViewAsciugatura.Size = new System.Drawing.Size(973, 449);
            this.listViewAsciugatura.SmallImageList = this.imageList04;
            this.listViewAsciugatura.TabIndex = 1;
            this.listViewAsciugatura.UseCompatibleStateImageBehavior = false;
            this.listViewAsciugatura.View = System.Windows.Forms.View.List;
            this.listViewAsciugatura.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listViewAsciugatura_ItemCheck);
            // 
            // imageList4
            // 
            this.imageList4.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList4.ImageSize = new System.Drawing.Size(256, 256);
            this.imageList4.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageList04
            // 
            this.imageList04.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList04.ImageSize = new System.Drawing.Size(64, 64);
            this.imageList04.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tabStiro
            // 
            this.tabStiro.BackColor = System.Drawing.SystemColors.Window;
            this.tabStiro.Controls.Add(this.listViewStiro);
            this.tabStiro.Location = new System.Drawing.Point(4, 49);
            this.tabStiro.Name = "tabStiro";
            this.tabStiro.Size = new System.Drawing.Size(994, 457);
            this.tabStiro.TabIndex = 6;
            this.tabStiro.Text = "Stiro";
            // 
            // listViewStiro
            // 
            this.listViewStiro.AutoArrange = false;
            this.listViewStiro.BackColor = System.Drawing.SystemColors.Window;
            this.listViewStiro.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewStiro.CheckBoxes = true;
            this.listViewStiro.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listViewStiro.GridLines = true;
            this.listViewStiro.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewStiro.HideSelection = false;
            this.listViewStiro.LargeImageList = this.imageList6;
            this.listViewStiro.Location = new System.Drawing.Point(18, 5);
            this.listViewStiro.Name = "listViewStiro";
            this.listViewStiro.Size = new System.Drawing.Size(973, 449);
            this.listViewStiro.SmallImageList = this.imageList06;
            this.listViewStiro.TabIndex = 1;
            this.listViewStiro.UseCompatibleStateImageBehavior = false;
            this.listViewStiro.View = System.Windows.Forms.View.List;
            this.listViewStiro.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listViewStiro_ItemCheck);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 300;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 300;
            // 
            // imageList6
            // 
            this.imageList6.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList6.ImageSize = new System.Drawing.Size(256, 256);
            this.imageList6.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageList06
            // 
            this.imageList06.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList06.ImageSize = new System.Drawing.Size(64, 64);
            this.imageList06.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tabLavaPro
            // 
            this.tabLavaPro.BackColor = System.Drawing.SystemColors.Window;
            this.tabLavaPro.Controls.Add(this.listViewProfessionale);
            this.tabLavaPro.Location = new System.Drawing.Point(4, 49);
            this.tabLavaPro.Name = "tabLavaPro";
            this.tabLavaPro.Size = new System.Drawing.Size(994, 457);
            this.tabLavaPro.TabIndex = 2;
            this.tabLavaPro.Text = "Lavaggio Professionale";
            // 
            // listViewProfessionale
            // 
            this.listViewProfessionale.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewProfessionale.CheckBoxes = true;
            this.listViewProfessionale.HideSelection = false;
            this.listViewProfessionale.LargeImageList = this.imageList2;
            this.listViewProfessionale.Location = new System.Drawing.Point(21, 6);
            this.listViewProfessionale.Name = "listViewProfessionale";
            this.listViewProfessionale.Size = new System.Drawing.Size(966, 448);
            this.listViewProfessionale.SmallImageList = this.imageList02;
            this.listViewProfessionale.TabIndex = 1;
            this.listViewProfessionale.UseCompatibleStateImageBehavior = false;
            this.listViewProfessionale.View = System.Windows.Forms.View.List;
            this.listViewProfessionale.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listViewProfessionale_ItemCheck);
            // 
            // imageList2
            // 
            this.imageList2.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList2.ImageSize = new System.Drawing.Size(256, 256);
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageList02
            // 
            this.imageList02.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList02.ImageSize = new System.Drawing.Size(64, 64);
            this.imageList02.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tabLavasecco
            // 
            this.tabLavasecco.BackColor = System.Drawing.SystemColors.Window;
            this.tabLavasecco.Controls.Add(this.listViewSecco);
            this.tabLavasecco.Location = new System.Drawing.Point(4, 49);
            this.tabLavasecco.Name = "tabLavasecco";
            this.tabLavasecco.Padding = new System.Windows.Forms.Padding(3);
            this.tabLavasecco.Size = new System.Drawing.Size(994, 457);
            this.tabLavasecco.TabIndex = 1;
            this.tabLavasecco.Text = "Lavaggio a Secco";
            // 
            // listViewSecco
            // 
            this.listViewSecco.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewSecco.CheckBoxes = true;
            this.listViewSecco.HideSelection = false;
            this.listViewSecco.LargeImageList = this.imageList1;
            this.listViewSecco.Location = new System.Drawing.Point(19, 6);
            this.listViewSecco.Name = "listViewSecco";
            this.listViewSecco.Size = new System.Drawing.Size(969, 445);
            this.listViewSecco.SmallImageList = this.imageList01;
            this.listViewSecco.TabIndex = 1;
            this.listViewSecco.UseCompatibleStateImageBehavior = false;
            this.listViewSecco.View = System.Windows.Forms.View.List;
            this.listViewSecco.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listViewSecco_ItemCheck);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(256, 256);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageList01
            // 
            this.imageList01.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList01.ImageSize = new System.Drawing.Size(64, 64);
            this.imageList01.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tabLavaggio_j
            // 
            this.tabLavaggio_j.BackColor = System.Drawing.SystemColors.Window;
            this.tabLavaggio_j.Controls.Add(this.listViewLavaggio_j);
            this.tabLavaggio_j.Location = new System.Drawing.Point(4, 49);
            this.tabLavaggio_j.Name = "tabLavaggio_j";
            this.tabLavaggio_j.Padding = new System.Windows.Forms.Padding(3);
            this.tabLavaggio_j.Size = new System.Drawing.Size(994, 457);
            this.tabLavaggio_j.TabIndex = 7;
            this.tabLavaggio_j.Text = "Lavaggio Giapponese";
            // 
            // listViewLavaggio_j
            // 
            this.listViewLavaggio_j.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewLavaggio_j.CheckBoxes = true;
            this.listViewLavaggio_j.GridLines = true;
            this.listViewLavaggio_j.HideSelection = false;
            this.listViewLavaggio_j.LargeImageList = this.imageList7;
            this.listViewLavaggio_j.Location = new System.Drawing.Point(18, 6);
            this.listViewLavaggio_j.Name = "listViewLavaggio_j";
            this.listViewLavaggio_j.Size = new System.Drawing.Size(970, 445);
            this.listViewLavaggio_j.SmallImageList = this.imageList07;
            this.listViewLavaggio_j.TabIndex = 1;
            this.listViewLavaggio_j.UseCompatibleStateImageBehavior = false;
            this.listViewLavaggio_j.View = System.Windows.Forms.View.List;
            this.listViewLavaggio_j.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listViewLavaggio_j_ItemCheck);
            // 
            // imageList7
            // 
            this.imageList7.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList7.ImageSize = new System.Drawing.Size(256, 256);
            this.imageList7.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageList07
            // 
            this.imageList07.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList07.ImageSize = new System.Drawing.Size(64, 64);
            this.imageList07.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tabCandeggio_j
            // 
            this.tabCandeggio_j.BackColor = System.Drawing.SystemColors.Window;
            this.tabCandeggio_j.Controls.Add(this.listViewCandeggio_j);
            this.tabCandeggio_j.Location = new System.Drawing.Point(4, 49);
            this.tabCandeggio_j.Name = "tabCandeggio_j";
            this.tabCandeggio_j.Padding = new System.Windows.Forms.Padding(3);
            this.tabCandeggio_j.Size = new System.Drawing.Size(994, 457);
            this.tabCandeggio_j.TabIndex = 8;
            this.tabCandeggio_j.Text = "Candeggio Giapponese";
            // 
            // listViewCandeggio_j
            // 
            this.listViewCandeggio_j.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewCandeggio_j.CheckBoxes = true;
            this.listViewCandeggio_j.HideSelection = false;
            this.listViewCandeggio_j.LargeImageList = this.imageList9;
            this.listViewCandeggio_j.Location = new System.Drawing.Point(20, 5);
            this.listViewCandeggio_j.Name = "listViewCandeggio_j";
            this.listViewCandeggio_j.Size = new System.Drawing.Size(968, 446);
            this.listViewCandeggio_j.SmallImageList = this.imageList09;
            this.listViewCandeggio_j.TabIndex = 2;
            this.listViewCandeggio_j.UseCompatibleStateImageBehavior = false;
            this.listViewCandeggio_j.View = System.Windows.Forms.View.List;
            this.listViewCandeggio_j.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listViewCandeggio_j_ItemCheck);
            // 
            // imageList9
            // 
            this.imageList9.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList9.ImageSize = new System.Drawing.Size(256, 256);
            this.imageList9.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageList09
            // 
            this.imageList09.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList09.ImageSize = new System.Drawing.Size(64, 64);
            this.imageList09.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tabAsciugatura_j
            // 
            this.tabAsciugatura_j.BackColor = System.Drawing.SystemColors.Window;
            this.tabAsciugatura_j.Controls.Add(this.listViewAsciugatura_j);
            this.tabAsciugatura_j.Location = new System.Drawing.Point(4, 49);
            this.tabAsciugatura_j.Name = "tabAsciugatura_j";
            this.tabAsciugatura_j.Size = new System.Drawing.Size(994, 457);
            this.tabAsciugatura_j.TabIndex = 12;
            this.tabAsciugatura_j.Text = "Asciugatura Giapponese";
            // 
            // listViewAsciugatura_j
            // 
            this.listViewAsciugatura_j.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewAsciugatura_j.CheckBoxes = true;
            this.listViewAsciugatura_j.HideSelection = false;
            this.listViewAsciugatura_j.LargeImageList = this.imageList10;
            this.listViewAsciugatura_j.Location = new System.Drawing.Point(17, 5);
            this.listViewAsciugatura_j.Name = "listViewAsciugatura_j";
            this.listViewAsciugatura_j.Size = new System.Drawing.Size(974, 449);
            this.listViewAsciugatura_j.SmallImageList = this.imageList010;
            this.listViewAsciugatura_j.TabIndex = 2;
            this.listViewAsciugatura_j.UseCompatibleStateImageBehavior = false;
            this.listViewAsciugatura_j.View = System.Windows.Forms.View.List;
            this.listViewAsciugatura_j.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listViewAsciugatura_j_ItemCheck);
            // 
            // imageList10
            // 
            this.imageList10.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList10.ImageSize = new System.Drawing.Size(256, 256);
            this.imageList10.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageList010
            // 
            this.imageList010.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList010.ImageSize = new System.Drawing.Size(64, 64);
            this.imageList010.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tabStiro_j
            // 
            this.tabStiro_j.BackColor = System.Drawing.SystemColors.Window;
            this.tabStiro_j.Controls.Add(this.listViewStiro_j);
            this.tabStiro_j.Location = new System.Drawing.Point(4, 49);
            this.tabStiro_j.Name = "tabStiro_j";
            this.tabStiro_j.Padding = new System.Windows.Forms.Padding(3);
            this.tabStiro_j.Size = new System.Drawing.Size(994, 457);
            this.tabStiro_j.TabIndex = 10;
            this.tabStiro_j.Text = "Stiratura Giapponese";
            // 
            // listViewStiro_j
            // 
            this.listViewStiro_j.AutoArrange = false;
            this.listViewStiro_j.BackColor = System.Drawing.SystemColors.Window;
            this.listViewStiro_j.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewStiro_j.CheckBoxes = true;
            this.listViewStiro_j.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.listViewStiro_j.GridLines = true;
            this.listViewStiro_j.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewStiro_j.HideSelection = false;
            this.listViewStiro_j.LargeImageList = this.imageList11;
            this.listViewStiro_j.Location = new System.Drawing.Point(17, 5);
            this.listViewStiro_j.Name = "listViewStiro_j";
            this.listViewStiro_j.Size = new System.Drawing.Size(974, 446);
            this.listViewStiro_j.SmallImageList = this.imageList011;
            this.listViewStiro_j.TabIndex = 2;
            this.listViewStiro_j.UseCompatibleStateImageBehavior = false;
            this.listViewStiro_j.View = System.Windows.Forms.View.List;
            this.listViewStiro_j.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listViewStiro_j_ItemCheck);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Width = 300;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Width = 300;
            // 
            // imageList11
            // 
            this.imageList11.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList11.ImageSize = new System.Drawing.Size(256, 256);
            this.imageList11.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageList011
            // 
            this.imageList011.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList011.ImageSize = new System.Drawing.Size(64, 64);
            this.imageList011.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tabLavasecco_j
            // 
            this.tabLavasecco_j.BackColor = System.Drawing.SystemColors.Window;
            this.tabLavasecco_j.Controls.Add(this.listViewSecco_j);
            this.tabLavasecco_j.Location = new System.Drawing.Point(4, 49);
            this.tabLavasecco_j.Name = "tabLavasecco_j";
            this.tabLavasecco_j.Padding = new System.Windows.Forms.Padding(3);
            this.tabLavasecco_j.Size = new System.Drawing.Size(994, 457);
            this.tabLavasecco_j.TabIndex = 9;
            this.tabLavasecco_j.Text = "Lavasecco Giapponese";
            // 
            // listViewSecco_j
            // 
            this.listViewSecco_j.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewSecco_j.CheckBoxes = true;
            this.listViewSecco_j.HideSelection = false;
            this.listViewSecco_j.LargeImageList = this.imageList8;
            this.listViewSecco_j.Location = new System.Drawing.Point(19, 6);
            this.listViewSecco_j.Name = "listViewSecco_j";
            this.listViewSecco_j.Size = new System.Drawing.Size(972, 445);
            this.listViewSecco_j.SmallImageList = this.imageList08;
            this.listViewSecco_j.TabIndex = 2;
            this.listViewSecco_j.UseCompatibleStateImageBehavior = false;
            this.listViewSecco_j.View = System.Windows.Forms.View.List;
            this.listViewSecco_j.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listViewSecco_j_ItemCheck);
            // 
            // imageList8
            // 
            this.imageList8.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList8.ImageSize = new System.Drawing.Size(256, 256);
            this.imageList8.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageList08
            // 
            this.imageList08.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList08.ImageSize = new System.Drawing.Size(64, 64);
            this.imageList08.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // FrmSimboliTessili
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 572);
            this.Controls.Add(this.AreeSimboli);
            this.Controls.Add(this.btSimboliOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmSimboliTessili";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Simboli Tessili - Copernico";
            this.AreeSimboli.ResumeLayout(false);
            this.tabLavaggio.ResumeLayout(false);
            this.tabCandeggio.ResumeLayout(false);
            this.tabTamburo.ResumeLayout(false);
            this.tabAsciugatura.ResumeLayout(false);
            this.tabStiro.ResumeLayout(false);
            this.tabLavaPro.ResumeLayout(false);
            this.tabLavasecco.ResumeLayout(false);
            this.tabLavaggio_j.ResumeLayout(false);
            this.tabCandeggio_j.ResumeLayout(false);
            this.tabAsciugatura_j.ResumeLayout(false);
            this.tabStiro_j.ResumeLayout(false);
            this.tabLavasecco_j.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btSimboliOK;
        private System.Windows.Forms.TabControl AreeSimboli;
        private System.Windows.Forms.TabPage tabLavasecco;
        private System.Windows.Forms.ListView listViewSecco;
        private System.Windows.Forms.TabPage tabLavaPro;
        private System.Windows.Forms.ListView listViewProfessionale;
        private System.Windows.Forms.TabPage tabCandeggio;
        private System.Windows.Forms.ListView listViewCandeggio;
        private System.Windows.Forms.TabPage tabAsciugatura;
        private System.Windows.Forms.ListView listViewAsciugatura;
        private System.Windows.Forms.TabPage tabTamburo;
        private System.Windows.Forms.ListView listViewAsciugatrice;
        private System.Windows.Forms.TabPage tabStiro;
        private System.Windows.Forms.ListView listViewStiro;
        private System.Windows.Forms.ImageList imageList0;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.ImageList imageList3;
        private System.Windows.Forms.ImageList imageList4;
        private System.Windows.Forms.ImageList imageList5;
        private System.Windows.Forms.ImageList imageList6;
        private System.Windows.Forms.ImageList imageList00;
        private System.Windows.Forms.ImageList imageList01;
        private System.Windows.Forms.ImageList imageList02;
        private System.Windows.Forms.ImageList imageList03;
        private System.Windows.Forms.ImageList imageList04;
        private System.Windows.Forms.ImageList imageList05;
        private System.Windows.Forms.ImageList imageList06;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.TabPage tabLavaggio_j;
        private System.Windows.Forms.TabPage tabCandeggio_j;
        private System.Windows.Forms.TabPage tabLavasecco_j;
        private System.Windows.Forms.TabPage tabStiro_j;
        private System.Windows.Forms.TabPage tabAsciugatura_j;
        private System.Windows.Forms.ListView listViewLavaggio_j;
        private System.Windows.Forms.ListView listViewSecco_j;
        private System.Windows.Forms.ListView listViewCandeggio_j;
        private System.Windows.Forms.ListView listViewAsciugatura_j;
        private System.Windows.Forms.ListView listViewStiro_j;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ImageList imageList07;
        private System.Windows.Forms.ImageList imageList7;
        private System.Windows.Forms.ImageList imageList8;
        private System.Windows.Forms.ImageList imageList08;
        private System.Windows.Forms.ImageList imageList9;
        private System.Windows.Forms.ImageList imageList09;
        private System.Windows.Forms.ImageList imageList10;
        private System.Windows.Forms.ImageList imageList010;
        private System.Windows.Forms.ImageList imageList11;
        private System.Windows.Forms.ImageList imageList011;
        private System.Windows.Forms.TabPage tabLavaggio;
        private System.Windows.Forms.ListView listViewLavaggio;
    }
}
