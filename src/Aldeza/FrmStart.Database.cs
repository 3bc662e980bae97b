using System;
using System.IO;
using System.Data.SqlServerCe;
using Copernico;

namespace Aldeza
{
    public partial class FrmStart
    {
        /// <summary>
        /// Prepara il database locale prima di qualsiasi accesso a SdfManager, che compone la sua
        /// stringa di connessione una volta sola con dbName. Alla prima esecuzione crea
        /// %APPDATA%\Copernico\ + dbName dallo script Copernico.sql che accompagna il programma,
        /// poi legge i messaggi nella lingua dell'interfaccia e imposta la cartella del file delle
        /// lingue (Language.lng, accanto al programma). Copia inoltre i modelli che accompagnano il
        /// programma (Templates\lingua\categoria\*.cpn) in %APPDATA%\Copernico\Templates, dove
        /// FrmLoadTemplate li elenca, lasciando come sono quelli già presenti.
        /// </summary>
        internal static void inizializzaDatabase()
        {
            EditorSettings.dbName = "Copernico.sdf";

            string cartella = Path.Combine(Environment.GetEnvironmentVariable("APPDATA"), "Copernico");
            if (!File.Exists(Path.Combine(cartella, EditorSettings.dbName)))
            {
                Directory.CreateDirectory(cartella);
                DBManager manager = new DBManager();
                SqlCeConnection con = manager.openConnection();
                SqlCeCommand cmd = new SqlCeCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Copernico.sql")), con);
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                manager.closeConnection(con);
            }

            string modelli = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Templates");
            foreach (string modello in Directory.GetFiles(modelli, "*.cpn", SearchOption.AllDirectories))
            {
                string destinazione = Path.Combine(cartella, "Templates", modello.Substring(modelli.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(destinazione));
                if (!File.Exists(destinazione))
                    File.Copy(modello, destinazione);
            }

            EditorSettings.LangFilePath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
            EditorSettings.messaggi = SdfManager.LeggiControlli("Messaggi");
        }
    }
}
