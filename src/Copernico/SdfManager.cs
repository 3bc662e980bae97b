/*
 * Reads and writes a SQL Server Compact database file kept in the Copernico folder under the
 * user's APPDATA directory, and converts images to and from byte arrays. All query methods share
 * one static connection. Each one calls OpenConn, runs its command and calls CloseConn after a
 * successful run. LeggiRecord and LeggiControlli return null, and EseguiQuery returns false, when
 * OpenConn reports that the connection is not open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Data.SqlServerCe;
using System.Data; 

namespace Copernico
{
    public class SdfManager
    {
        public SdfManager()
        {
        }

        /// <summary>
        /// Always encodes as GIF whatever the source format, so the bytes that ByteArrayToImage
        /// reads back are a GIF image.
        /// </summary>
        public static byte[] ImageToByteArray(System.Drawing.Image imageIn) 
        {
            using (MemoryStream ms = new MemoryStream())
            {
                imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Gif);
                return ms.ToArray();
            }
        } 

        public static System.Drawing.Image ByteArrayToImage(byte[] byteArrayIn) 
        {
            // The stream is left open because the image keeps reading from it for its lifetime.
            MemoryStream ms = new MemoryStream(byteArrayIn);
            return System.Drawing.Image.FromStream(ms);
        } 

        /// <summary>
        /// Static initializers run in textual order, so appData must stay above connectionString,
        /// and connectionString above conn. If APPDATA is unset, the null value joins the string as
        /// empty text.
        /// </summary>
        public static string appData = System.Environment.GetEnvironmentVariable("APPDATA");
        public static string connectionString = @"Datasource=" + appData + "\\Copernico\\" + EditorSettings.dbName;
        private static SqlCeConnection conn = new SqlCeConnection(connectionString); 

        /// <summary>
        /// Returns true only when the command runs without an exception; any exception is swallowed
        /// and reported as false.
        /// </summary>
        public static bool EseguiQuery(string Query)
        {
            bool ret = false;
            if (OpenConn())
            {
                try
                {
                    SqlCeCommand myCommand = new SqlCeCommand(Query, conn);
                    myCommand.ExecuteNonQuery();
                    myCommand.Dispose();
                    CloseConn();
                    ret = true;
                }
                catch (Exception)
                {
                  
                }
            } 
            return ret;
        }

        /// <summary>
        /// Reads just the first row and returns one string per column, so the array length equals
        /// FieldCount; a column whose read throws is stored as an empty string.
        /// </summary>
        public static string[] LeggiRecord(string Query)
        {
            if (OpenConn())
            {
                SqlCeCommand mySelectCommand = new SqlCeCommand(Query, conn);
                SqlCeDataReader myReader = mySelectCommand.ExecuteReader();
                myReader.Read();
                List<string> values = new List<string>();
                if (myReader != null)
                {
                    for (int i = 0; i < myReader.FieldCount; i++)
                    {
                        try
                        {
                            values.Add(myReader[i].ToString());
                        }
                        catch
                        {
                            values.Add(""); 
                        }
                    }
                }
                myReader.Dispose();
                mySelectCommand.Dispose();
                CloseConn(); 
                return values.ToArray();
            }
            return null;
        }

        public struct controllo
        {
            public string ControlName;
            public string ControlText;
        }

        /// <summary>
        /// Returns the name and translated text of each control whose parent is FrmName in the
        /// current UI language, joining LinguaGUI to Lingue on NomeOggetto. No match gives an empty
        /// list, and a null FrmName is sent as an empty string.
        /// </summary>
        public static List<controllo> LeggiControlli(string FrmName)
        {
            if (OpenConn())
            {
                string Query = "  SELECT B.NomeOggetto, B.TestoOggetto " +
                              "FROM     LinguaGUI AS A INNER JOIN Lingue AS B ON A.NomeOggetto = B.NomeOggetto  " +
                              "WHERE    (A.ControlloPadre = @FrmName) AND (B.NomeLingua = @Lingua)";
                SqlCeCommand mySelectCommand = new SqlCeCommand(Query, conn);
                mySelectCommand.Parameters.AddWithValue("@FrmName", FrmName ?? "");
                mySelectCommand.Parameters.AddWithValue("@Lingua", Convert.ToString(EditorSettings.UILanguage) ?? "");
                SqlCeDataReader myReader = mySelectCommand.ExecuteReader();
                List<controllo> ctrl = new List<controllo>();
                while (myReader.Read())
                { 
                    controllo c;
                    c.ControlName = myReader[0].ToString();  
                    c.ControlText = myReader[1].ToString();
                    ctrl.Add(c); 
                }
                myReader.Dispose();
                mySelectCommand.Dispose();
                CloseConn();
                return ctrl;
            }
            return null;
        }

        /// <summary>
        /// Opens the connection only from the Closed state; any other state, such as Broken, is
        /// left alone and returns false unless it is Open.
        /// </summary>
        public static bool OpenConn()
        {
            if (conn.State == ConnectionState.Closed) conn.Open();
            return conn.State == ConnectionState.Open;
        }

        public static bool CloseConn()
        {
            if (conn.State == ConnectionState.Open) conn.Close();
            return conn.State == ConnectionState.Closed;
        }
    }
}
