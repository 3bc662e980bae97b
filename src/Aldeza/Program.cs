using System;


using System.Windows.Forms;

namespace Aldeza
{
    static class Program
    {
       
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        
        [STAThread]
        static void Main(string [] args)
        {
            // Must run before any window is created; SetCompatibleTextRenderingDefault throws
            // InvalidOperationException afterwards.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmStart(args));
        }
    }
}
