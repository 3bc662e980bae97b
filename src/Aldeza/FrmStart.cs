using System;
using System.IO;
using System.Windows.Forms;
using Copernico;

namespace Aldeza
{
    /// <summary>
    /// Start window, the form Program runs: it prepares the local database first, builds the main
    /// window, and opens a .cpn given on the command line or lets the user choose a new project,
    /// an existing one or a template. It hides while the main window is shown and closes with it,
    /// which ends the program.
    /// </summary>
    public partial class FrmStart : Form
    {
        FrmMain main = null;
        bool apertoDaRigaDiComando = false;

        public FrmStart(string[] args)
        {
            // SdfManager builds its connection string once, from EditorSettings.dbName: this runs
            // before anything touches it.
            inizializzaDatabase();
            InitializeComponent();
            main = new FrmMain();
            main.FormClosed += main_FormClosed;
            if (args.Length > 0)
            {
                apertoDaRigaDiComando = main.doLoad(args[0], false, false);
                if (!apertoDaRigaDiComando)
                    MessageBox.Show(Tools.getMessage("Carica-Errore"));
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (apertoDaRigaDiComando)
                mostraMain();
        }

        void mostraMain()
        {
            Hide();
            main.Show();
        }

        private void main_FormClosed(object sender, FormClosedEventArgs e)
        {
            Close();
        }

        private void btNuovo_Click(object sender, EventArgs e)
        {
            if (main.nuovoProgetto())
                mostraMain();
        }

        private void btApri_Click(object sender, EventArgs e)
        {
            if (main.apriProgetto(false))
                mostraMain();
        }

        private void btModello_Click(object sender, EventArgs e)
        {
            if (main.nuovoDaModello((int)((Control)sender).Tag, false))
                mostraMain();
        }

        private void btEsci_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
