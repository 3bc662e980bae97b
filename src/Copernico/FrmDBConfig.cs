/*
 * Lets the user build an ODBC connection string from a driver found in the registry, a server, a
 * database name or file and an authentication mode, then test it and save it. Each input's change
 * handler calls CreateConnectionString and writes the result into tboxConnectionString, so that
 * box follows the latest inputs. test() opens the text in that box. btOk_Click copies that text
 * and the separate inputs into the static EditorSettings only after a successful open, then shows
 * FrmColumns and closes this form.
 */
#region using

using System;
using System.Collections.Generic;
using System.Text;
using System.Data.Odbc;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Runtime.InteropServices;
using SD = System.Drawing;
using System.Management;
using Microsoft.Win32;
using System.IO;
using System.IO.Ports;

#endregion

namespace Copernico
{
    public partial class FrmDBConfig : Form
    {
        List<string> tabelle = new List<string>();
        public FrmDBConfig()
        {
            InitializeComponent();

            // When EditorSettings.ExtractControls is set, Tools.WriteControlsNames writes this
            // form's control names to FrmDbConfig.txt. The path is relative, so it resolves
            // against the current working directory, and an existing file is overwritten.
            if (EditorSettings.ExtractControls)
            {
                string fileName = "FrmDbConfig.txt";
                StreamWriter sw = new StreamWriter(fileName);
                Tools.WriteControlsNames(this.Name, sw, this);
                sw.Close();
            }
        }

        private void FrmDBConfig_Load(object sender, EventArgs e)
        {
            // The list holds registry driver names, so the selected item is exactly the text that
            // CreateConnectionString puts in the Driver key.
            lbDriversList.Items.AddRange(GetSystemDriverList().ToArray());
        }
        /// <summary>
        /// Uses the native ODBC API to fill the list with system data sources rather than drivers.
        /// Each entry is the data source name, a newline, then its description. Each buffer holds
        /// up to 1024 characters.
        /// </summary>
        public void ListODBCsources()
        {
            int hEnv = 0;
            int rc = 0;
            int rc2 = 0;
            const int SQL_FETCH_FIRST_SYSTEM = 32;
            const int MAX_DRIVER = 1024;
            StringBuilder strDriver = new StringBuilder(MAX_DRIVER);
            StringBuilder strDriverAttributes = new StringBuilder(MAX_DRIVER);

            rc = OdbcWrapper.SQLAllocEnv(ref hEnv);


            // -1 is the ODBC SQL_ERROR return. Any other result is treated as a usable environment
            // handle.
            if (rc != (-1))
            {
                int rc2Sum = 0;
                int pcbDesc = 0;

                // The first call passes SQL_FETCH_FIRST_SYSTEM as the direction and later calls pass
                // 1. The same buffers are reused, so each item is built before the next call
                // overwrites them.
                rc2 = OdbcWrapper.SQLDataSources(hEnv, SQL_FETCH_FIRST_SYSTEM, strDriver, strDriver.Capacity,
                                    ref pcbDesc, strDriverAttributes, strDriverAttributes.Capacity, ref rc2Sum);


                // The loop runs only while the call returns 0 (SQL_SUCCESS). The end-of-data code,
                // or any other code, stops it.
                while (rc2 == 0)
                {
                    lbDriversList.Items.Add(strDriver + Environment.NewLine + strDriverAttributes);

                    rc2 = OdbcWrapper.SQLDataSources(hEnv, 1, strDriver, strDriver.Capacity,
                                     ref pcbDesc, strDriverAttributes, strDriverAttributes.Capacity, ref rc2Sum);
                }
            }
           
        }
        //torna la lista dei driver di sistema dal registry
        public static List<String> GetSystemDriverList()
        {       
            // Walks HKLM\Software\ODBC\ODBCINST.INI\ODBC Drivers one level at a time and returns
            // its value names, one per installed driver. If any level is missing, the result is an
            // empty list, never null.
            List<String> dRV = new List<String>();
            RegistryKey realKey = Registry.LocalMachine.OpenSubKey("Software");

            if (realKey != null)
            {
                realKey = realKey.OpenSubKey("ODBC");
                if (realKey != null)
                {
                    realKey = realKey.OpenSubKey("ODBCINST.INI");
                    if (realKey != null)
                    {
                        realKey = realKey.OpenSubKey("ODBC Drivers");
                        if (realKey != null)
                        {
                            string[] aryValueNames = realKey.GetValueNames();
                            foreach (string valueName in aryValueNames)
                            {
                                dRV.Add(valueName);
                            }
                        }
                        // The empty catch also absorbs the exception raised when the ODBC Drivers
                        // key was missing and realKey is null here.
                        try { realKey.Close(); }
                        catch { }
                    }
                }
            }

            return dRV;
        }

        /// <summary>
        /// Example: driver "SQL Server" selected, server "srv", database "sales", file box
        /// unchecked and "Windows System" chosen give Driver, Server=srv, Database=sales and
        /// Trusted_Connection=yes entries, added in that order.
        /// </summary>
        private string CreateConnectionString()
        {
            OdbcConnectionStringBuilder OCSB = new OdbcConnectionStringBuilder();

            if (lbDriversList.SelectedItem != null)
                OCSB.Driver = lbDriversList.SelectedItem.ToString();

            // A blank or whitespace-only server name adds no Server key.
            if (tboxServerName.Text != null && !tboxServerName.Text.Trim().Equals(""))
            {
                OCSB.Add("Server", tboxServerName.Text);
            }
            // With the file box checked, the name goes in as Dbq and is skipped when blank.
            // Unchecked, Database is always added, even when empty.
            if (ckFileFisico.Checked)
            {
                if (tboxDatabaseName.Text != null && !tboxDatabaseName.Text.Trim().Equals(""))
                    OCSB.Add("Dbq", tboxDatabaseName.Text);
            }
            else
                OCSB.Add("Database", tboxDatabaseName.Text);

            // Matching is exact on the combo text. "None", or any other typed text, adds no
            // credentials. "Native Sql" adds Uid and Pwd even when they are empty.
            if (cboxAutentication.Text.Equals("Windows System"))
            {
                OCSB.Add("Trusted_Connection", "yes");
            }
            else if (cboxAutentication.Text.Equals("Native Sql"))
            {
                OCSB.Add("Uid", tboxUserId.Text);
                OCSB.Add("Pwd", tboxPassword.Text);
            }
            return OCSB.ConnectionString;
        }

        /// <summary>
        /// Every input handler rebuilds the whole string, so a hand edit to tboxConnectionString is
        /// replaced the next time any input changes.
        /// </summary>
        private void tboxServerName_TextChanged(object sender, EventArgs e)
        {
            tboxConnectionString.Text = CreateConnectionString();
        }

        private void tboxDatabaseName_TextChanged(object sender, EventArgs e)
        {
            tboxConnectionString.Text = CreateConnectionString();
        }

        private void cboxAutentication_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The user and password boxes are enabled only for "Native Sql". Disabled boxes keep
            // their text, but CreateConnectionString reads them only in that mode.
            tboxUserId.Enabled = cboxAutentication.Text.Equals("Native Sql");
            tboxPassword.Enabled = cboxAutentication.Text.Equals("Native Sql");
            tboxConnectionString.Text = CreateConnectionString();
        }

        private void tboxUserId_TextChanged(object sender, EventArgs e)
        {
            tboxConnectionString.Text = CreateConnectionString();
        }

        private void tboxPassword_TextChanged(object sender, EventArgs e)
        {
            tboxConnectionString.Text = CreateConnectionString();
        }

        private void lbDriversList_SelectedIndexChanged(object sender, EventArgs e)
        {
            tboxConnectionString.Text = CreateConnectionString();
        }

        private void ckFileFisico_CheckedChanged(object sender, EventArgs e)
        {
            // Choosing a file through the browse button sets tboxDatabaseName, whose TextChanged
            // handler regenerates the string.
            btFindDB.Enabled = ckFileFisico.Checked;
            tboxConnectionString.Text = CreateConnectionString();
        }

        /// <summary>
        /// Tests the text currently in the box, which may have been edited by hand, not a fresh
        /// CreateConnectionString result. Any exception from construction or Open counts as
        /// failure, and its details are dropped.
        /// </summary>
        private bool test()
        {
            bool test = true; // tutto ok
            try
            {
                OdbcConnection OC = new OdbcConnection(tboxConnectionString.Text);
                OC.Open();
                OC.Close();
            }
            catch
            {
                test = false; //non posso connettermi al dbms
            }
            return test;
        }

        private void btTest_Click(object sender, EventArgs e)
        {
            if (test())
                MessageBox.Show(Tools.getMessage("btTest_ClickOK"));
            else
                MessageBox.Show(Tools.getMessage("btTest_ClickKO"));
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            if (test())
            {
                EditorSettings.connectionString = tboxConnectionString.Text;
                // Convert.ToString turns a missing selection into an empty string rather than
                // null.
                EditorSettings.dbDriver = Convert.ToString(lbDriversList.SelectedItem);
                // These values are trimmed, but the saved connection string keeps the text exactly
                // as it was tested.
                // EditorSettings.dbName is not written: it names the local database (DBManager,
                // SdfManager, FrmStart), and the ODBC database is already in connectionString.
                EditorSettings.dbFileArchive = ckFileFisico.Checked;
                
                EditorSettings.dbServer = tboxServerName.Text.Trim();
                EditorSettings.dbUser = tboxUserId.Text.Trim();
                EditorSettings.dbPassword = tboxPassword.Text.Trim();

                // Integrated security is stored as true only for the exact "Windows System" text.
                EditorSettings.dbIntegratedSecurity = cboxAutentication.Text.Equals("Windows System");
                
                FrmColumns FC = new FrmColumns();
                FC.Show();
                this.Close();
            }
            else
                MessageBox.Show(Tools.getMessage("btOk_Click"));

        }

        private void btAnnulla_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Declares two native entry points of the ODBC Driver Manager in odbc32.dll. The
        /// environment handle is marshalled as an int, and callers pass each StringBuilder's
        /// Capacity as its buffer length.
        /// </summary>
        public static class OdbcWrapper
        {
            [DllImport("odbc32.dll")]
            public static extern int SQLDataSources(int EnvHandle, int Direction, StringBuilder ServerName,
                int ServerNameBufferLenIn, ref int ServerNameBufferLenOut, StringBuilder Driver,
                int DriverBufferLenIn, ref int DriverBufferLenOut);


            [DllImport("odbc32.dll")]
            public static extern int SQLAllocEnv(ref int EnvHandle);
        }

        private void btFindDB_Click(object sender, EventArgs e)
        {

            OpenFileDialog ofl = new OpenFileDialog();

            // Cancelling the dialog leaves the database name, and so the connection string,
            // unchanged.
            if (ofl.ShowDialog() == DialogResult.OK)
            {
                tboxDatabaseName.Text = ofl.FileName;
            }
        }

    }
}
