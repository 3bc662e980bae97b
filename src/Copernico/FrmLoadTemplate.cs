/*
 * Lets the user pick a template file from a per-language, per-category folder under the APPDATA
 * directory and load it into the main window. The constructor picks the folder from UILanguage and
 * type, fixes the path separators and fills the list, and typing in the search box filters it
 * again. Loading, by button or by double-click, resolves each selected name to a .cpn or .CPN file
 * and hands it to FrmMain.doLoad. It asks first when a project is already open, and then closes
 * the form.
 */
using System;
using System.Windows.Forms;
using Aldeza;
using System.IO;


namespace Copernico
{
    public class FrmLoadTemplate : Form
    {

        private Button buttonLoadTemplate;
        private Label lb_filtro_templates;
        private System.ComponentModel.BackgroundWorker backgroundWorkerload;
        private MyListBoxTemplates lbtemplate;
        private TextBox tb_template_search;
        private Label labelType;

        FrmMain _main = null;
        /// <summary>
        /// Passed in by the caller; when true, doLoad asks for confirmation before loading over the
        /// open project.
        /// </summary>
        bool _ActiveProject = false;
        /// <summary>
        /// Fallback folder, used as is when type is not 1, 2 or 3; otherwise the constructor's
        /// switches replace it with a language and category subfolder.
        /// </summary>
        string templatesPath = Environment.GetEnvironmentVariable("APPDATA") + "\\Copernico\\Templates\\";
        private System.ComponentModel.IContainer components = null;

        public FrmLoadTemplate(FrmMain f, bool ActiveProject, int type)
        {
            InitializeComponent();

            if (EditorSettings.UILanguage.Equals("Italiano"))
            {
                // Any other type leaves templatesPath at the base Templates folder and labelType
                // at its designer text "Type".
                switch (type)
                {
                    case 1:
                        templatesPath = Environment.GetEnvironmentVariable("APPDATA") + "\\Copernico\\Templates\\ITALIANO\\UFFICIO\\";
                        labelType.Text = "OFFICE";
                        break;
                    case 2:
                        labelType.Text = "OTHER LABELS";
                        templatesPath = Environment.GetEnvironmentVariable("APPDATA") + "\\Copernico\\Templates\\ITALIANO\\ALTRE ETICHETTE\\";
                        break;
                    case 3:
                        labelType.Text = "SHIPMENT LABELS";
                        templatesPath = Environment.GetEnvironmentVariable("APPDATA") + "\\Copernico\\Templates\\ITALIANO\\ETICHETTE PER SPEDIZIONI\\";
                        break;
                }
            }
            else {
                switch (type)
                {
                    case 1:
                        templatesPath = Environment.GetEnvironmentVariable("APPDATA") + "\\Copernico\\Templates\\ENGLISH\\OFFICE\\";
                        labelType.Text = "OFFICE";
                        break;
                    case 2:
                        labelType.Text = "OTHER LABELS";
                        templatesPath = Environment.GetEnvironmentVariable("APPDATA") + "\\Copernico\\Templates\\ENGLISH\\OTHER LABELS\\";
                        break;
                    case 3:
                        labelType.Text = "SHIPMENT LABELS";
                        templatesPath = Environment.GetEnvironmentVariable("APPDATA") + "\\Copernico\\Templates\\ENGLISH\\SHIPMENT LABELS\\";
                        break;
                }
            }

            MaximizeBox = false;
            MinimizeBox = false;
            
            _main = f;
            _ActiveProject = ActiveProject;
            // Setup the asynch tasks
            this.backgroundWorkerload.DoWork += new System.ComponentModel.DoWorkEventHandler(backgroundWorkerload_DoWork);
            this.backgroundWorkerload.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(backgroundWorkerload_ProgressChanged);
            this.backgroundWorkerload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorkerload_RunWorkerCompleted);

            lbtemplate.ItemHeight = 20;

            // The path is built with backslashes and then converted to the platform separator, so
            // it also works where the separator is '/'. This must happen before populateList reads
            // the folder.
            templatesPath = templatesPath.Replace('\\', Path.DirectorySeparatorChar);
            populateList();

            
            // Focus starts in the search box so that typing filters the list at once.
            this.ActiveControl = tb_template_search;

            if (!EditorSettings.UILanguage.Equals("Italiano"))
            {
                System.Collections.Generic.List<SdfManager.controllo> controlli = SdfManager.LeggiControlli(this.Name);
                Tools.ApplyControlsNames(this, controlli);
            }
        }


        /// <summary>
        /// Popolo la lista con tutti i modelli .cpn nella directory templates
        /// </summary>
        private void populateList()
        {
            // A missing folder leaves the list empty, and the Carica button stays disabled because
            // nothing can be selected.
            lbtemplate.Items.Clear();
            DirectoryInfo folder = new DirectoryInfo(templatesPath);
            if (folder.Exists)
            {
                FileInfo[] files = folder.GetFiles("*.cpn", SearchOption.TopDirectoryOnly);
                foreach (FileInfo file in files)
                {
                    // Names are shown without the extension in either letter case, and the load
                    // handlers add it back. Replace removes the text anywhere in the name, not
                    // only at the end.
                    string value = file.Name.Replace(".cpn", "");
                    value = value.Replace(".CPN", "");
                    // The filter is a case-insensitive substring match: a search of "bus" keeps a
                    // file named "Business.cpn", shown as "Business".
                    if (!string.IsNullOrEmpty(tb_template_search.Text))
                    {
                        if (value.ToLower().Contains(tb_template_search.Text.ToLower()))
                        {
                            lbtemplate.Items.Add(value);
                        }
                    }
                    else
                    {
                        lbtemplate.Items.Add(value);
                    }

                }
            }
        }


        #region BackgroundWorker

        /// <summary>
        /// Closes the form once the worker finishes; DoWork only reports progress, and
        /// ProgressChanged does nothing.
        /// </summary>
        void backgroundWorkerload_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            Close();
        }

        void backgroundWorkerload_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
        }

        void backgroundWorkerload_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            backgroundWorkerload.ReportProgress(1, "Start");
        }




        #endregion

        private void buttonLoadTemplate_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // Every selected item is loaded in turn, each through doLoad with its own confirmation
            // when a project is open.
            for (int i = 0; i < lbtemplate.Items.Count; i++)
            {
                if (lbtemplate.GetSelected(i))
                {
                    string fileName = templatesPath + lbtemplate.Items[i].ToString();
                    string cpnExt = fileName + ".cpn";
                    string CPNExt = fileName + ".CPN";
                    string fileToLoad = string.Empty; ;
                    // The lowercase extension is preferred. If that file is absent, the .CPN path
                    // is passed on without checking that it exists.
                    if (File.Exists(cpnExt))
                    {
                        fileToLoad = cpnExt;
                    }
                    else
                    {
                        fileToLoad = CPNExt;
                    }
                    doLoad(fileToLoad);
                }


            }
            this.Cursor = Cursors.Arrow;
            // The form closes whether the load succeeded, failed or was cancelled in the
            // confirmation box.
            Close();

        }



        /// <summary>
        /// Shows the main window's progress bar from 0 around FrmMain.doLoad and shows the message
        /// looked up as Carica-Errore when that call returns false. With an open project the user
        /// must confirm with OK, and Cancel skips the load. The second argument to FrmMain.doLoad
        /// equals _ActiveProject, so it is true only on the confirmed path.
        /// </summary>
        private void doLoad(string path)
        {
            if (_ActiveProject)
            {
                if (MessageBox.Show(Tools.getMessage("Carica-CloseText"), Tools.getMessage("Carica-CloseTitle"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    _main.sbProgressBar.Value = 0;
                    _main.sbProgressBar.Visible = true;
                    if (!_main.doLoad(path, true, true))
                        MessageBox.Show(Tools.getMessage("Carica-Errore"));

                    _main.sbProgressBar.Visible = false;



                }
            }
            else
            {
                _main.sbProgressBar.Value = 0;
                _main.sbProgressBar.Visible = true;
                if (!_main.doLoad(path, false, true))
                    MessageBox.Show(Tools.getMessage("Carica-Errore"));

                _main.sbProgressBar.Visible = false;
            }
        }


        private void lbtemplate_DoubleClick(object sender, EventArgs e)
        {
            // Same steps as buttonLoadTemplate_Click, so any change to how a template path is
            // resolved or loaded has to be made in both.
            this.Cursor = Cursors.WaitCursor;

            for (int i = 0; i < lbtemplate.Items.Count; i++)
            {
                if (lbtemplate.GetSelected(i))
                {
                    string fileName = templatesPath + lbtemplate.Items[i].ToString();
                    string cpnExt = fileName + ".cpn";
                    string CPNExt = fileName + ".CPN";
                    string fileToLoad = string.Empty; ;
                    if (File.Exists(cpnExt))
                    {
                        fileToLoad = cpnExt;
                    }
                    else
                    {
                        fileToLoad = CPNExt;
                    }
                    doLoad(fileToLoad);
                }


            }
            this.Cursor = Cursors.Arrow;
            Close();




        }

        private void lbtemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            buttonLoadTemplate.Enabled = true;
        }

        private void tb_template_search_TextChanged(object sender, EventArgs e)
        {
            // Refilling clears the list and its selection, so the button is disabled until a new
            // item is picked.
            buttonLoadTemplate.Enabled = false;
            populateList();
        }



        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLoadTemplate));
            this.buttonLoadTemplate = new System.Windows.Forms.Button();
            this.lb_filtro_templates = new System.Windows.Forms.Label();
            this.backgroundWorkerload = new System.ComponentModel.BackgroundWorker();
            this.tb_template_search = new System.Windows.Forms.TextBox();
            this.labelType = new System.Windows.Forms.Label();
            this.lbtemplate = new Aldeza.MyListBoxTemplates();
            this.SuspendLayout();
            // 
            // buttonLoadTemplate
            // 
            this.buttonLoadTemplate.Enabled = false;
            this.buttonLoadTemplate.Location = new System.Drawing.Point(398, 474);
            this.buttonLoadTemplate.Name = "buttonLoadTemplate";
            this.buttonLoadTemplate.Size = new System.Drawing.Size(92, 35);
            this.buttonLoadTemplate.TabIndex = 1;
            this.buttonLoadTemplate.Text = "Carica";
            this.buttonLoadTemplate.UseVisualStyleBackColor = true;
            this.buttonLoadTemplate.Click += new System.EventHandler(this.buttonLoadTemplate_Click);
            // 
            // lb_filtro_templates
            // 
            this.lb_filtro_templates.AutoSize = true;
            this.lb_filtro_templates.Location = new System.Drawing.Point(456, 10);
            this.lb_filtro_templates.Name = "lb_filtro_templates";
            this.lb_filtro_templates.Size = new System.Drawing.Size(34, 15);
            this.lb_filtro_templates.TabIndex = 2;
            this.lb_filtro_templates.Text = "Filtro";
            // 
            // backgroundWorkerload
            // 
            this.backgroundWorkerload.WorkerReportsProgress = true;
            this.backgroundWorkerload.WorkerSupportsCancellation = true;
            this.backgroundWorkerload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerload_DoWork);
            // 
            // tb_template_search
            // 
            this.tb_template_search.Location = new System.Drawing.Point(14, 27);
            this.tb_template_search.Name = "tb_template_search";
            this.tb_template_search.Size = new System.Drawing.Size(476, 21);
            this.tb_template_search.TabIndex = 5;
            this.tb_template_search.TextChanged += new System.EventHandler(this.tb_template_search_TextChanged);
            // 
            // labelType
            // 
            this.labelType.AutoSize = true;
            this.labelType.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelType.Location = new System.Drawing.Point(12, 7);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(43, 20);
            this.labelType.TabIndex = 6;
            this.labelType.Text = "Type";
            // 
            // lbtemplate
            // 
            this.lbtemplate.BackColor = System.Drawing.Color.White;
            this.lbtemplate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lbtemplate.FormattingEnabled = true;
            this.lbtemplate.ItemHeight = 18;
            this.lbtemplate.Location = new System.Drawing.Point(14, 62);
            this.lbtemplate.Margin = new System.Windows.Forms.Padding(2);
            this.lbtemplate.Name = "lbtemplate";
            this.lbtemplate.Size = new System.Drawing.Size(476, 400);
            this.lbtemplate.TabIndex = 4;
            this.lbtemplate.SelectedIndexChanged += new System.EventHandler(this.lbtemplate_SelectedIndexChanged);
            this.lbtemplate.DoubleClick += new System.EventHandler(this.lbtemplate_DoubleClick);
            // 
            // FrmLoadTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(505, 518);
            this.Controls.Add(this.labelType);
            this.Controls.Add(this.tb_template_search);
            this.Controls.Add(this.lb_filtro_templates);
            this.Controls.Add(this.buttonLoadTemplate);
            this.Controls.Add(this.lbtemplate);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmLoadTemplate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Carica Modello - Copernico";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
