/*
 * Wraps SQL Server Compact access for a database file under the user's APPDATA folder. Callers get
 * a connection from openConnection, pass it to the run methods, and close it with closeConnection.
 */
using System;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace Copernico
{
    public class DBManager
    {
        public DBManager()
        {
        }

        public string getConnectionString()
        {
            String folderAppData = System.Environment.GetEnvironmentVariable("APPDATA");
            // If APPDATA is D:\Roam, the result is Datasource=D:\Roam\Copernico\ followed by
            // EditorSettings.dbName.
            return "Datasource=" + folderAppData + "\\Copernico\\" + EditorSettings.dbName;
        }

        public SqlCeConnection openConnection()
        {
            SqlCeConnection cnn = null;
            try
            {
                cnn = new SqlCeConnection(this.getConnectionString());
                cnn.Open();
                return cnn;
                
            }
            catch (SqlCeException)
            {
                // The catch returns cnn. It is null if the constructor threw and unopened if Open
                // threw, so callers cannot assume an open connection.
                return cnn;
            }

        }

        public void closeConnection(SqlCeConnection cnn)
        {
            // Passing the null that openConnection can return throws NullReferenceException here.
            cnn.Close();
        }

        public SqlCeDataReader runQuery(SqlCeConnection cnn, String sel)
        {
            SqlCeCommand cmd;

            cmd = new SqlCeCommand();
            cmd.Connection = cnn;
            cmd.CommandText = sel;

            // The reader comes back unread, so the caller must read and close it while cnn is
            // still open.
            return cmd.ExecuteReader();
        }

        public void runInsert(SqlCeConnection cnn, string ins)
        {
            SqlCeCommand cmd;
            cmd = new SqlCeCommand();
            cmd.Connection = cnn;
            cmd.CommandText = ins;
            // The text runs exactly as passed, with no parameters; runUpdate and runDel do the
            // same.
            cmd.ExecuteNonQuery();
        }

        public void runUpdate(SqlCeConnection cnn, string up)
        { 
            SqlCeCommand cmd;
            
            cmd = new SqlCeCommand();
            cmd.Connection = cnn;
            cmd.CommandText = up;
            cmd.ExecuteNonQuery();
        }

        public void runDel(SqlCeConnection cnn, string del)
        {
            SqlCeCommand cmd = new SqlCeCommand();
            cmd.Connection = cnn;
            cmd.CommandText = del;
            cmd.ExecuteNonQuery();
        }

        public int runIdentity(SqlCeConnection cnn)
        {
            object result;
            SqlCeCommand cmd = new SqlCeCommand();
            cmd.Connection = cnn;
            // @@IDENTITY gives the last identity value generated on this connection, so call this
            // on the same cnn right after the insert.
            string ident = @"SELECT lastID = cast(@@IDENTITY as integer)";
            cmd.CommandText = ident;
            result = cmd.ExecuteScalar();
            // A null or DBNull result gives 0. Otherwise the integer cast in the query makes the
            // unboxing to int valid.
            return result != null && result != DBNull.Value ? (int)result : 0;

        }

    }
}
