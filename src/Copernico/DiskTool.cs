using System;
using System.IO;

namespace Copernico
{
    public static class DiskTool
    {
        public static class WriterLog
        {
            /// <summary>
            /// Appends one line, time first, to Copernico.log in %APPDATA%\Copernico, the folder of
            /// the local database. It is called from catch blocks, so any failure to write (no
            /// APPDATA, a read-only folder) is swallowed.
            /// </summary>
            public static void Write(string s)
            {
                try
                {
                    string cartella = Path.Combine(Environment.GetEnvironmentVariable("APPDATA"), "Copernico");
                    Directory.CreateDirectory(cartella);
                    File.AppendAllText(Path.Combine(cartella, "Copernico.log"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + s + Environment.NewLine);
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
