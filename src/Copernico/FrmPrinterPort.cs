/*
 * Drives a printer-setup window that finds the USB printer queue by its driver name, installs it
 * if missing, and sends a calibration test page. The constructor asks WMI whether a queue with
 * that driver exists, then lists every port whose name contains "USB0", read through the winspool
 * EnumPorts call. Install and test each run on their own BackgroundWorker. Their DoWork handlers
 * report progress with a text message, and the ProgressChanged and RunWorkerCompleted handlers
 * update the controls on the UI thread. The test moves the queue to a port, prints, waits and
 * reads the printer status through WMI; if that fails it tries the other USB ports in turn.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.IO;
using System.Management;
using System.Drawing.Printing;
using System.Diagnostics;
using System.Threading;

namespace Copernico
{
    public partial class FrmPrinterPort : Form
    {
        /// <summary>
        /// Counts the "USB0" ports added by fillPortList. It is never reset, so each refill adds to
        /// it; FrmPrinterPort_Shown closes the window when it is still 0.
        /// </summary>
        int counter = 0;
        /// <summary>
        /// Set by backgroundWorkerMain_DoWork and read by backgroundWorkerMain_RunWorkerCompleted
        /// to decide whether the test button is enabled.
        /// </summary>
        bool PrinterInstalled = false;

        /// <summary>
        /// Managed mirror of the native level-2 port record returned by EnumPorts.
        /// Marshal.PtrToStructure reads the fields in declaration order, so their order and types
        /// must match the native layout.
        /// </summary>
        public struct PORT_INFO_2
        {
            // The name of the port
            public String pPortName;

            /// <summary>
            /// Name of the port monitor that handles this port.
            /// </summary>
            public String pMonitorName;

            // The description of the port that is displayed whenever there 
            // is a need to distinguish the port from the other ports.
            public String pDescription;

            // The type of port.
            public PortType fPortType;
            /// <summary>
            /// Reserved native field, carried only to keep the structure size equal to the native
            /// record.
            /// </summary>
            internal int Reserved;
        }

        /// <summary>
        /// Field-for-field copy of PORT_INFO_2 that GetPortInfos hands to its callers, so they do
        /// not work with the interop structure.
        /// </summary>
        public struct PortInfoResult
        {
            /// <summary>
            /// Port name as listed by the spooler; callers match on it containing "USB0".
            /// </summary>
            public String pPortName;

            public String pMonitorName;

            public String pDescription;

            public PortType fPortType;

            internal int Reserved;
        }
        //port state flags and port transmission direction
        [Flags]
        public enum PortType
        {
            /// <summary>
            /// Bit flags OR'ed together by the spooler, so a single port can carry several of them
            /// at once.
            /// </summary>
            write = 0x1,
            read = 0x2,
            redirected = 0x4,
            net_attached = 0x8
        }

        /// <summary>
        /// Shared WMI scope. It is reassigned and reconnected by every query method before use, so
        /// no method relies on an earlier connection.
        /// </summary>
        private static ManagementScope oManagementScope = null;
        public FrmPrinterPort()
        {
            // Creates the designer controls; the worker settings below require
            // backgroundWorkerMain and backgroundWorkerTestPrint to exist first.
            InitializeComponent();
          

            // Progress reporting must be enabled, or the ReportProgress calls in DoWork throw
            // InvalidOperationException.
            this.backgroundWorkerMain.WorkerReportsProgress = true;
            this.backgroundWorkerMain.WorkerSupportsCancellation = true;
            this.backgroundWorkerMain.ProgressChanged += new ProgressChangedEventHandler(this.backgroundWorkerMain_ProgressChanged);
            this.backgroundWorkerMain.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorkerMain_RunWorkerCompleted);

            // The test worker needs the same setup, because performPrint_2 reports progress at 0,
            // 10, 20, 50 and 100.
            this.backgroundWorkerTestPrint.WorkerReportsProgress = true;
            this.backgroundWorkerTestPrint.WorkerSupportsCancellation = true;
            this.backgroundWorkerTestPrint.ProgressChanged += new ProgressChangedEventHandler(this.backgroundWorkerTestPrint_ProgressChanged);
            this.backgroundWorkerTestPrint.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorkerTestPrint_RunWorkerCompleted);


            // Any WMI or winspool failure lands in the catch below, leaving counter at 0 so the
            // Shown handler closes the window.
            try {
            // printerExist, getPrinterPort and fillPortList each run a fresh query. Here the list
            // is filled and the printer's current port is preselected when it is among the USB
            // ports.
            if (this.printerExist())
            {
                bt_install.Visible = false;
                button1.Enabled = true;
                fillPortList(this.getPrinterPort());
            }
            else
            {
                // Without an installed queue, testing is disabled and only installation is
                // offered. The port list is still filled so that counter reflects whether any USB
                // port exists.
                button1.Enabled = false;
                bt_install.Visible = true;
                label2.Visible = false;
                string msg = "Attenzione! La stampante " + MyDafaultPrinterInfo.printerName + " Non è installata" + Environment.NewLine;
                msg += "Procedere con l'installazione";
                System.Windows.Forms.MessageBox.Show(msg);
                // getPrinterPort returns an empty string when no queue matches, so no entry is
                // preselected.
                fillPortList(this.getPrinterPort());
                // The list stays disabled until backgroundWorkerMain_RunWorkerCompleted re-enables
                // it after installation.
                lb_usbport.Enabled = false;

            }
            } catch (Exception ex) {
                // Senza WMI e winspool (Mono) non si leggono stampanti né porte: counter resta 0 e Shown chiude.
                System.Windows.Forms.MessageBox.Show("Stampanti e porte del sistema non leggibili:" + Environment.NewLine + ex.Message);
            }

            
        }
        #region FUNCTIONS

        /// <summary>
        /// Escapes a value for a single-quoted WQL string literal. A null value is returned
        /// unchanged.
        /// </summary>
        private static string EscapeWql(string value)
        {
            if (value == null)
            {
                return value;
            }
            // Backslashes are doubled first so the backslash added before each quote is not
            // doubled again; for example a\b'c becomes a\\b\'c.
            return value.Replace("\\", "\\\\").Replace("'", "\\'");
        }

        /// <summary>
        /// Runs after the constructor has finished, so counter already holds the number of USB
        /// ports found.
        /// </summary>
        private void FrmPrinterPort_Shown(object sender, EventArgs e)
        {
            if (counter == 0) {
                string msg = "Porta non trovata." + Environment.NewLine;
                 msg +=  "Connettere la stampante al computer ed accenderla." + Environment.NewLine;
                 msg += "Aspettare qualche minuto affinche il dispositivo venga riconosciuto.";
                 System.Windows.Forms.MessageBox.Show(msg);
                 // Closes the window when no USB port was found or the constructor could not read
                 // ports.
                 this.Close();
            }
                
        }
        /// <summary>
        /// Returns true as soon as WMI lists at least one Win32_Printer whose DriverName equals the
        /// configured driver.
        /// </summary>
        private bool printerExist()
        {
            bool exist = false;

            oManagementScope = new ManagementScope(ManagementPath.DefaultPath);
            oManagementScope.Connect();

            SelectQuery oSelectQuery = new SelectQuery();
            // The match is on driver name rather than queue name, so a queue renamed by the user
            // is still found.
            oSelectQuery.QueryString = "SELECT * FROM Win32_Printer WHERE DriverName = '" + EscapeWql(MyDafaultPrinterInfo.DriverName) + "'";
            ManagementObjectSearcher oObjectSearcher = new ManagementObjectSearcher(oManagementScope, oSelectQuery);

            ManagementObjectCollection oObjectCollection = oObjectSearcher.Get();
            // Only the presence of a first result matters; the loop exits on it.
            foreach (ManagementObject oItem in oObjectCollection)
            {
                exist = true;
                break;
            }
            return exist;
        }

        /// <summary>
        /// Returns the Name of the first queue with the configured driver, or an empty string when
        /// there is none.
        /// </summary>
        private string getPrinterNameFromDriverName()
        {
            string printerName = string.Empty;
            
            oManagementScope = new ManagementScope(ManagementPath.DefaultPath);
            oManagementScope.Connect();

            SelectQuery oSelectQuery = new SelectQuery();
            oSelectQuery.QueryString = "SELECT * FROM Win32_Printer WHERE DriverName = '" + EscapeWql(MyDafaultPrinterInfo.DriverName) + "'";
            ManagementObjectSearcher oObjectSearcher = new ManagementObjectSearcher(oManagementScope, oSelectQuery);

            ManagementObjectCollection oObjectCollection = oObjectSearcher.Get();
            foreach (ManagementObject oItem in oObjectCollection)
            {
                printerName = oItem["Name"].ToString();
                break;
            }
            return printerName;
        }
        /// <summary>
        /// Returns the port names containing "USB0" in spooler order. backgroundWorkerMain_DoWork
        /// installs on the first one, and the test hunt tries them in this order.
        /// </summary>
        private List<string> getUSBPorts()
        {
            List<string> result = new List<string>();
            // GetPortInfos returns null on failure; the coalesce turns that into an empty result
            // instead of an exception.
            List<PortInfoResult> items = GetPortInfos() ?? new List<PortInfoResult>();
            foreach (PortInfoResult res in items)
            {
                // Contains is case-sensitive, so the name must include "USB0" in upper case.
                if (res.pPortName.Contains("USB0"))
                {
                    result.Add(res.pPortName);
                }
            }
            return result;
        }
        /// <summary>
        /// Rebuilds lb_usbport from the USB ports and selects the entry equal to selected. i counts
        /// only the added entries, so it matches the list index.
        /// </summary>
        private void fillPortList(string selected)
        {
            List<PortInfoResult> items = GetPortInfos() ?? new List<PortInfoResult>();
            lb_usbport.Items.Clear();
            int i = 0;
            // Stays -1 when selected is empty or not a USB port, and in that case no selection is
            // made.
            int index_selected = -1;
            foreach (PortInfoResult res in items)
            {
                if (res.pPortName.Contains("USB0"))
                {
                    // counter grows on every refill and is never cleared here, so the
                    // constructor's fill plus the post-install refill add up.
                    counter++;
                    // Ordinal, case-sensitive comparison with the queue's current port name.
                    if (string.Equals(res.pPortName, selected))
                    {
                        index_selected = i;
                    }
                    lb_usbport.Items.Add(res.pPortName);
                    i++;
                }
            }
            if (index_selected != -1)
            {
                lb_usbport.SelectedIndex = index_selected;
            }
        }

        /// <summary>
        /// Returns the PortName of the queue with the configured driver. When several queues match,
        /// the last one read wins; when none match, an empty string is returned.
        /// </summary>
        private string getPrinterPort()
        {
            string printerPort = string.Empty;
            
            oManagementScope = new ManagementScope(ManagementPath.DefaultPath);
            oManagementScope.Connect();

            SelectQuery oSelectQuery = new SelectQuery();
            oSelectQuery.QueryString = "SELECT * FROM Win32_Printer WHERE DriverName = '" + EscapeWql(MyDafaultPrinterInfo.DriverName) + "'";
            ManagementObjectSearcher oObjectSearcher = new ManagementObjectSearcher(oManagementScope, oSelectQuery);

            ManagementObjectCollection oObjectCollection = oObjectSearcher.Get();
            bool printerfound = false;
            foreach (ManagementObject oItem in oObjectCollection)
            {
                // Throws if PortName is null; in the constructor that is caught by its try.
                printerPort = oItem.Properties["PortName"].Value.ToString();
            }
            return printerPort;
        }
        /// <summary>
        /// Deletes every print job whose numeric ID equals printJobID and returns true if at least
        /// one was deleted. Any exception yields false.
        /// </summary>
        public bool CancelPrintJob(int printJobID)
        {
            bool bRet = false;

            try
            {
                // With no scope this query runs against the local default WMI namespace.
                string trayQueueQuery = "SELECT * FROM Win32_PrintJob";
                ManagementObjectSearcher Query = new ManagementObjectSearcher(trayQueueQuery);
                ManagementObjectCollection JobResults = Query.Get();
                foreach (ManagementObject Job in JobResults)
                {
                    string ms = Job.Properties["Name"].Value.ToString();
                    // Win32_PrintJob names have the form "printer, id", so the text after the
                    // first comma is the job ID. A name without a comma throws, which returns
                    // false.
                    int JobID = Convert.ToInt32(ms.Split(Convert.ToChar(","))[1]);
                    if (JobID != printJobID)
                    {
                        continue;
                    }
                    // Deleting the WMI instance removes the job from the queue.
                    Job.Delete();
                    bRet = true;
                }
                return bRet;
            }
            catch (Exception ex)
            {
                // Errors are swallowed here, so a failed cancel never stops setPrinterPort.
                return false;
            }
        }
        
        /// <summary>
        /// Returns ExtendedPrinterStatus of the first queue with the configured driver, or -1 when
        /// none matches. performPrint_2 treats the value 2 as success.
        /// </summary>
        public int getPrinterStatus()
        {
            int result = -1;
            ManagementObjectCollection oReturnCollection = null;
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_Printer WHERE DriverName = '" + EscapeWql(MyDafaultPrinterInfo.DriverName) + "'");
            oReturnCollection = searcher.Get();
            foreach (ManagementObject oReturn in oReturnCollection)
            {
                // Parsed from its string form; a null property throws to the caller.
                int status = int.Parse(oReturn["ExtendedPrinterStatus"].ToString());
                result = status;
                break;
            }

            return result;
        }
        /// <summary>
        /// Points the configured-driver queue at portValue and brings it online. It returns the
        /// queue's name, or an empty string when no queue matches or any step throws. Callers use
        /// an empty result to mean "printer not found".
        /// </summary>
        private string setPrinterPort(string portValue)
        {

            try
            {

                //Abort print job
                this.CancelPrintJob(0);

                // Stays empty when the WMI query returns no queue, which callers read as failure.
                string printerName = string.Empty;

                oManagementScope = new ManagementScope(ManagementPath.DefaultPath);
                oManagementScope.Connect();

                SelectQuery oSelectQuery = new SelectQuery();
                oSelectQuery.QueryString = "SELECT * FROM Win32_Printer WHERE DriverName = '" + EscapeWql(MyDafaultPrinterInfo.DriverName) + "'";
                ManagementObjectSearcher oObjectSearcher = new ManagementObjectSearcher(oManagementScope, oSelectQuery);

                ManagementObjectCollection oObjectCollection = oObjectSearcher.Get();
                bool printerfound = false;
                // Every matching queue is updated, and the name of the last one is returned.
                foreach (ManagementObject oItem in oObjectCollection)
                {
                    // Clears offline mode so the test page is not held in the queue.
                    oItem.SetPropertyValue("WorkOffline", false);
                    oItem.Properties["PortName"].Value = portValue;
                    printerName = oItem.Properties["Name"].Value.ToString();
                    // Put writes the changed properties back; without it the port change would
                    // stay local to this object.
                    oItem.Put();
                }
                return printerName;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // The error has already been shown, so callers only see the empty name.
                return string.Empty;
            }

        }
        /// <summary>
        /// Lists all local ports through EnumPorts at level 2 with the usual two-call pattern. It
        /// returns null on any failure.
        /// </summary>
        public List<PortInfoResult> GetPortInfos()
        {
            Int32 Return;

            Int32 cbNeeded = 0;
            Int32 cReturned = 0;

            // The first call gets the size of the buffer needed,
            // the second call fills the buffer with the data
            IntPtr pAdressOfFirstPort = IntPtr.Zero;

            IntPtr pBufferOfPortsFieldData = IntPtr.Zero;

            List<PortInfoResult> Information = new List<PortInfoResult>();


            PORT_INFO_2[] Ports = null;
            // First call with a zero-size buffer; it only fills cbNeeded with the byte count
            // required.
            Return = EnumPorts("", 2, pBufferOfPortsFieldData, 0, ref cbNeeded, ref cReturned);

            try
            {
                // Unmanaged buffer of cbNeeded + 1 bytes, freed in finally on every path.
                pAdressOfFirstPort = Marshal.AllocHGlobal((System.Convert.ToInt32(cbNeeded + 1)));
                // Second call fills the buffer. It holds cReturned fixed-size records at its
                // start, followed by the strings they point to.
                Return = EnumPorts("", 2, pAdressOfFirstPort, cbNeeded, ref cbNeeded, ref cReturned);

                // EnumPorts returns nonzero on success; on 0 the Win32 error is thrown and caught
                // below.
                if (Return != 0)
                {
                    pBufferOfPortsFieldData = pAdressOfFirstPort;
                    // Initialize the array to the size of however many structures were returned
                    Ports = new PORT_INFO_2[cReturned];
                    // Walks the records by adding Marshal.SizeOf(PORT_INFO_2) to the pointer for
                    // each one. For example, with 3 ports it reads at offsets 0, s and 2s.
                    int i = 0;
                    for (; i < cReturned; i++)
                    {
                        Ports[i] = (PORT_INFO_2)Marshal.PtrToStructure(pBufferOfPortsFieldData, typeof(PORT_INFO_2));
                        // ToInt32 truncates the pointer to 32 bits, so this arithmetic holds only
                        // for addresses that fit in 32 bits.
                        pBufferOfPortsFieldData = new System.IntPtr(pBufferOfPortsFieldData.ToInt32() + Marshal.SizeOf(typeof(PORT_INFO_2)));

                    }// end for

                    pBufferOfPortsFieldData = IntPtr.Zero;


                }// end if return not zero
                else
                    throw new Win32Exception(Marshal.GetLastWin32Error());

                // Copies each record into the public result type field by field, in the spooler's
                // order.
                for (int i = 0; i < cReturned; i++)
                {
                    PortInfoResult resut;
                    resut.pPortName = Ports[i].pPortName;
                    resut.pDescription = Ports[i].pDescription;
                    resut.fPortType = Ports[i].fPortType;
                    resut.pMonitorName = Ports[i].pMonitorName;
                    resut.Reserved = Ports[i].Reserved;
                    Information.Add(resut);
                }
                return Information;
            }
            catch (Exception X)
            {
                // Errors go to the console, and ReadLine then waits for a line of console input
                // before returning.
                System.Console.WriteLine(string.Format("Error getting available ports: {0}", X.Message));
                System.Console.ReadLine();
                // Callers in this class turn null into an empty list with ??.
                return null;
            }// Clean up the memory


            finally
            {
                // The buffer is freed only after the records have been read, since the string
                // pointers refer into it.
                if (pAdressOfFirstPort != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(pAdressOfFirstPort);
                    pAdressOfFirstPort = IntPtr.Zero;
                    pBufferOfPortsFieldData = IntPtr.Zero;
                }
            }
        }// end function GetPortInfos
        /// <summary>
        /// Same enumeration as GetPortInfos, but it returns only the port names, sorted with the
        /// default string comparison, or null on failure.
        /// </summary>
        public List<string> GetPortNames()
        {
            Int32 Return;

            Int32 cbNeeded = 0;
            Int32 cReturned = 0;

            // The first call gets the size of the buffer needed,
            // the second call fills the buffer with the data
            IntPtr pAdressOfFirstPort = IntPtr.Zero;

            IntPtr pBufferOfPortsFieldData = IntPtr.Zero;

            List<string> Information = new List<string>();


            PORT_INFO_2[] Ports = null;
            // Size query; the allocation and the record walk below match GetPortInfos.
            Return = EnumPorts("", 2, pBufferOfPortsFieldData, 0, ref cbNeeded, ref cReturned);

            try
            {
                pAdressOfFirstPort = Marshal.AllocHGlobal((System.Convert.ToInt32(cbNeeded + 1)));
                Return = EnumPorts("", 2, pAdressOfFirstPort, cbNeeded, ref cbNeeded, ref cReturned);

                if (Return != 0)
                {
                    pBufferOfPortsFieldData = pAdressOfFirstPort;
                    // Initialize the array to the size of however many structures were returned
                    Ports = new PORT_INFO_2[cReturned];
                    int i = 0;
                    for (; i < cReturned; i++)
                    {
                        Ports[i] = (PORT_INFO_2)Marshal.PtrToStructure(pBufferOfPortsFieldData, typeof(PORT_INFO_2));
                        pBufferOfPortsFieldData = new System.IntPtr(pBufferOfPortsFieldData.ToInt32() + Marshal.SizeOf(typeof(PORT_INFO_2)));

                    }// end for

                    pBufferOfPortsFieldData = IntPtr.Zero;


                }// end if return not zero
                else
                    throw new Win32Exception(Marshal.GetLastWin32Error());

                for (int i = 0; i < cReturned; i++)
                {
                    Information.Add(Ports[i].pPortName);
                }
                // Sorting only affects this list; GetPortInfos keeps spooler order.
                Information.Sort();
                return Information;
            }
            catch (Exception X)
            {
                System.Console.WriteLine(string.Format("Error getting available ports: {0}", X.Message));
                System.Console.ReadLine();
                return null;
            }// Clean up the memory


            finally
            {
                if (pAdressOfFirstPort != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(pAdressOfFirstPort);
                    pAdressOfFirstPort = IntPtr.Zero;
                    pBufferOfPortsFieldData = IntPtr.Zero;
                }
            }
        }// end function GetPortNames

        #endregion


        #region Handlers

        /// <summary>
        /// ANSI entry point, so string arguments and returned names are single-byte. SetLastError
        /// lets GetPortInfos read the failure code through Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("winspool.drv", EntryPoint = "EnumPortsA", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true)]
        public static extern int EnumPorts(String pName, int Level, IntPtr lpbPorts, int cbBuf, ref int pcbNeeded, ref int pcReturned);


        /// <summary>
        /// Checks the configured vendor and product IDs over USB before starting the test worker,
        /// so no test runs when the device is absent.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

            PrinterDetect form = new PrinterDetect(MyDafaultPrinterInfo.VendorID, MyDafaultPrinterInfo.ProductID);
            if (form.USBTryMyDeviceConnection() == true)
            {
                // Empty text when nothing is selected; it is passed as the worker argument.
                string selectedport = lb_usbport.GetItemText(lb_usbport.SelectedItem);
                // RunWorkerAsync throws if the worker is still busy. button1 is disabled while
                // progress is reported, which keeps a second test from starting.
                this.backgroundWorkerTestPrint.RunWorkerAsync(selectedport);

            }
            else
            {
                string msg = "La stampante non è connessa!" + Environment.NewLine;
                msg += "Assicurarsi che la stampante sia connessa al computer ed accesa!";
                System.Windows.Forms.MessageBox.Show(msg);
            }
            
        }

        private void bt_chiudi_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region installation


        /// <summary>
        /// Installation starts only if the USB device answers and the user confirms, because
        /// installing may require a restart.
        /// </summary>
        private void bt_install_Click(object sender, EventArgs e)
        {
            PrinterDetect form = new PrinterDetect(MyDafaultPrinterInfo.VendorID, MyDafaultPrinterInfo.ProductID); 
            if(form.USBTryMyDeviceConnection() == true)
            {
                 string msg = "Attenzione! l'installazione della stampante potrebbe" + Environment.NewLine;
                 msg += "richiedere un riavvio del computer!";
                 msg += " Continuare?";
                 DialogResult dialogResult = System.Windows.Forms.MessageBox.Show(msg, "", MessageBoxButtons.YesNo);
                 if (dialogResult == DialogResult.Yes)
                 {
                     // The No branch does nothing, so declining leaves the window unchanged.
                     this.backgroundWorkerMain.RunWorkerAsync();
                 }
                 else if (dialogResult == DialogResult.No)
                 {
                 }
               
            }
            else
            {
                string msg = "La stampante non è connessa!" + Environment.NewLine;
                msg += "Assicurarsi che la stampante sia connessa al computer ed accesa!";
                System.Windows.Forms.MessageBox.Show(msg);
            }
        }
        
        /// <summary>
        /// Runs RUNDLL32.EXE with command as its argument string, waits for it to end and returns
        /// its exit code. It returns -1 only if starting or waiting throws.
        /// </summary>
        private int ExecuteCommand(string command)
        {
            int ExitCode = -1;
            // The arguments begin with a space and name the DLL entry, for example "
            // PRINTUI.DLL,PrintUIEntry /if ...".
            ProcessStartInfo ProcessInfo = new ProcessStartInfo("RUNDLL32.EXE", command);
            ProcessInfo.CreateNoWindow = false;
            ProcessInfo.UseShellExecute = true;
            try
            {
                // WaitForExit blocks the calling thread; it is only called from the workers'
                // DoWork.
                Process Process = Process.Start(ProcessInfo);
                Process.WaitForExit();
                ExitCode = Process.ExitCode;
                Process.Close();
            }
            catch (Exception ex)
            {

            }
            // Callers compare only against -1, so any nonzero exit code from RUNDLL32 still counts
            // as started.
            return ExitCode;

        }

        /// <summary>
        /// Runs on the UI thread after installation, whether or not it succeeded, and restores the
        /// controls hidden during the install.
        /// </summary>
        private void backgroundWorkerMain_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // PrinterInstalled is set in DoWork before it returns, so it is final here.
            if (this.PrinterInstalled == false)
            {
                button1.Enabled = false;
            }
            else
            {
                button1.Enabled = true;
            }
            bt_chiudi.Enabled = true;

            lb_spinner.Visible = false;
            lb_spinner.Text = "";
            img_spinner.Visible = false;
            pnl_wait.Visible = false;
            label2.Visible = true;
            bt_install.Visible = false;
            lb_usbport.Enabled = true;

            // Refills the port list and preselects the port of the newly installed queue. counter
            // keeps its earlier count and grows again.
            fillPortList(this.getPrinterPort());
        }

        /// <summary>
        /// Runs on the UI thread for each ReportProgress call from backgroundWorkerMain_DoWork,
        /// with values 0 and 100 only.
        /// </summary>
        private void backgroundWorkerMain_ProgressChanged(object sender, ProgressChangedEventArgs progressArgs)
        {
            try
            {
                // The 0 report marks the start of installation; buttons stay disabled until
                // RunWorkerCompleted.
                if (progressArgs.ProgressPercentage == 0)
                {
                    bt_chiudi.Enabled = false;
                    button1.Enabled = false;
                }

                lb_spinner.Visible = true;
                string msg = "Attendere il completamento " + Environment.NewLine;
                msg += "dell'installazione...";
                
                lb_spinner.Text = msg;
                img_spinner.Visible = true;
                pnl_wait.Visible = true;


                // ProgressBar defaults to a 0–100 range, matching the values reported.
                progressBar1.Value = progressArgs.ProgressPercentage;
                lbreport.Text = progressArgs.UserState.ToString();

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Installs the queue on the first USB port with PrintUIEntry, then restores saved settings
        /// onto it. It runs on the worker thread and only reports progress to touch the UI.
        /// </summary>
        private void backgroundWorkerMain_DoWork(object sender, DoWorkEventArgs e)
        {

            // A WMI or winspool failure yields an empty list here, which takes the "device not
            // found" branch.
            List<string> ports = getUSBPorts();
            if (ports.Count > 0)
            {

                string warning = "Installazione stampante " + MyDafaultPrinterInfo.printerName + " Printer in corso! Attendere prego ...";
                backgroundWorkerMain.ReportProgress(0, warning);

                // The driver folder is resolved from the current working directory, not the
                // executable's folder, and is quoted because the path may contain spaces.
                string fullpath = "\"" + System.IO.Directory.GetCurrentDirectory() + "\\4BARCODE\\4BARCODE.inf\"";
                // PrintUIEntry /if installs a queue: /b gives the queue name, /f the .inf file, /r
                // the port and /m the driver model, which must match DriverName for the WMI
                // lookups to find it later.
                String installCommand = " PRINTUI.DLL,PrintUIEntry /if /b \"" + MyDafaultPrinterInfo.printerName + "\" /f " + fullpath + " /r \"" + ports[0] + "\" /m \"" + MyDafaultPrinterInfo.DriverName + "\"";
                int installResult = this.ExecuteCommand(installCommand);
                string result = string.Empty;

                // Only a failure to launch RUNDLL32 counts as a failed install.
                if (installResult == -1)
                {
                    result = "Problemi nell'istallazione della stampante!";
                    this.PrinterInstalled = false;
                }
                else
                {
                    // Pauses three seconds after install before the settings restore below.
                    Thread.Sleep(3000);
                    String fullpathAdat = "\"" + System.IO.Directory.GetCurrentDirectory() + "\\4BARCODE\\garteviaLP.dat\"";
                    // Applies the saved printer settings from garteviaLP.dat to the new queue.
                    String restoreCommand = " PRINTUI.DLL,PrintUIEntry /Sr /n  \"" + MyDafaultPrinterInfo.printerName +"\" /a " + fullpathAdat + " d g r";
                    int restoreResult = this.ExecuteCommand(restoreCommand);
                    result = "Installazione stampante " + MyDafaultPrinterInfo.printerName + " Printer terminata!";
                    this.PrinterInstalled = true;
                }
                // Reports 100 with the outcome text; RunWorkerCompleted then refreshes the UI.
                backgroundWorkerMain.ReportProgress(100, result);
            }
            else
            {

                // On this branch no progress is reported, so the wait panel never appears, but
                // RunWorkerCompleted still runs.
                string warning = "Attenzione! Dispositivo non trovato!" + Environment.NewLine;
                warning += "Collegare la stampante al computer ed accenderla!";
                System.Windows.Forms.MessageBox.Show(warning);
            }
        }
        #endregion

        #region huntPortTesting

        /// <summary>
        /// Test-prints on startPort and, if the status check fails, tries each USB port in turn.
        /// done ends the hunt. It is also set when the first setPrinterPort returns no name, so a
        /// missing queue skips the hunt.
        /// </summary>
        private void performPrint_2(string startPort)
        {

            backgroundWorkerTestPrint.ReportProgress(0, "Avvio..");
            bool done = false;
            // Also cancels job 0 and brings the queue online before the port is changed.
            string printerName = this.setPrinterPort(startPort);
            if (!string.IsNullOrEmpty(printerName))
            {
                try
                {
                    // StandardPrintController prints without the progress dialog shown by the
                    // default controller.
                    printDocument1.PrintController = new StandardPrintController();
                    string msg = "Test stampante " + printerName + " su porta: " + startPort + " avviato attendere...";
                    backgroundWorkerTestPrint.ReportProgress(10, msg);
                    System.Threading.Thread.Sleep(100);
                    this.printDocument1.PrinterSettings.PrinterName = printerName;

                    backgroundWorkerTestPrint.ReportProgress(20, msg);
                    System.Threading.Thread.Sleep(100);
                    // PaperSize uses hundredths of an inch, so 98 × 213 is about 0.98 × 2.13
                    // inches.
                    this.printDocument1.DefaultPageSettings.PaperSize = new PaperSize("Custom", 98, 213);

                    backgroundWorkerTestPrint.ReportProgress(50, msg);
                    System.Threading.Thread.Sleep(100);
                    // Zero margins are set only on this first attempt; the hunt loop below keeps
                    // whatever margins printDocument1 already has.
                    Margins lm = new Margins(0, 0, 0, 0);
                    printDocument1.DefaultPageSettings.Margins = lm;
                    // Sends the page synchronously through printDocument1 to the queue named
                    // above.
                    this.printDocument1.Print();

                    string msg_send = "Test stampante " + printerName + " su porta: " + startPort + " inviato, IN ATTESA DI RISPOSTA...";
                    backgroundWorkerTestPrint.ReportProgress(50, msg_send);
                    // Waits 14 seconds before reading the printer status.
                    System.Threading.Thread.Sleep(14000);
                    int printerStatus = this.getPrinterStatus();
                    // Only the value 2 from getPrinterStatus counts as success; -1 (no queue) or
                    // any other value leads to the port hunt.
                    if (printerStatus == 2)
                    {
                        done = true;
                        // On success the saved settings file is applied again to the queue named
                        // by MyDafaultPrinterInfo.printerName.
                        String fullpathAdat = "\"" + System.IO.Directory.GetCurrentDirectory() + "\\4BARCODE\\garteviaLP.dat\"";
                        String restoreCommand = " PRINTUI.DLL,PrintUIEntry /Sr /n  \"" + MyDafaultPrinterInfo.printerName + "\" /a " + fullpathAdat + " d g r";
                        int restoreResult = this.ExecuteCommand(restoreCommand);


                        string msg_done = "Test stampante " + printerName + " su porta: " + startPort + " Terminato con Successo!";
                        backgroundWorkerTestPrint.ReportProgress(100, msg_done);
                    }
                }
                catch (Exception ex)
                {
                    done = false;
                    System.Windows.Forms.MessageBox.Show("Stampante  - " + printerName + " - Non trovata");
                }
            }
            else
            {
                // Here printerName is empty, so the message shows an empty name, and done = true
                // keeps the hunt from running.
                done = true;
                System.Windows.Forms.MessageBox.Show("Stampante  - " + printerName + " - Non trovata");
            }
            // Hunt: every USB port is tried again, including startPort, until one returns status
            // 2.
            if (done == false)//hunt
            {
                // Reads the port list fresh, so ports that appeared since the form opened are
                // included.
                List<string> ports = getUSBPorts();
                // Each attempt costs more than 15 seconds (1 s + 0.2 s + 14 s of sleeps), so three
                // ports take over 45 seconds on the worker thread.
                foreach (string selectedPort in ports)
                {
                    string printer = this.setPrinterPort(selectedPort);
                    if (!string.IsNullOrEmpty(printer))
                    {
                        try
                        {

                            // The messages use printerName from the first attempt, while printer
                            // holds the name returned for this port.
                            string msg = "Test stampante " + printerName + " su porta: " + selectedPort + " avviato attendere...";
                            backgroundWorkerTestPrint.ReportProgress(10, msg);
                            System.Threading.Thread.Sleep(1000);
                            this.printDocument1.PrinterSettings.PrinterName = printer;

                            backgroundWorkerTestPrint.ReportProgress(20, msg);
                            System.Threading.Thread.Sleep(100);
                            this.printDocument1.DefaultPageSettings.PaperSize = new PaperSize("Custom", 98, 213);

                            backgroundWorkerTestPrint.ReportProgress(50, msg);
                            System.Threading.Thread.Sleep(100);
                            this.printDocument1.Print();

                            string msg_send = "Test stampante " + printerName + " su porta: " + selectedPort + " inviato, IN ATTESA DI RISPOSTA...";
                            backgroundWorkerTestPrint.ReportProgress(50, msg_send);
                            System.Threading.Thread.Sleep(14000);
                            int printerStatus = this.getPrinterStatus();
                            // Same success test as the first attempt: status 2 ends the hunt after
                            // restoring settings.
                            if (printerStatus == 2)
                            {
                               done = true;
                                String fullpathAdat = "\"" + System.IO.Directory.GetCurrentDirectory() + "\\4BARCODE\\garteviaLP.dat\"";
                                String restoreCommand = " PRINTUI.DLL,PrintUIEntry /Sr /n  \"" + MyDafaultPrinterInfo.printerName + "\" /a " + fullpathAdat + " d g r";
                                int restoreResult = this.ExecuteCommand(restoreCommand);
                               

                                string msg_done = "Test stampante " + printerName + " su porta: " + selectedPort + " Terminato con Successo!";
                                backgroundWorkerTestPrint.ReportProgress(100, msg_done);
                                // Leaves the hunt on the first port that succeeds, so the queue
                                // stays on that port.
                                break;
                            }

                        }
                        catch (Exception ex)
                        {
                            done = false;
                            System.Windows.Forms.MessageBox.Show("Stampante  - " + printer + " - Non trovata");
                        }
                    }
                    else
                    {
                        // Failures on one port only show a message; the loop goes on to the next
                        // port.
                        done = false;
                        System.Windows.Forms.MessageBox.Show("Stampante  - " + printer + " - Non trovata");
                    }

                }
                
            } 
            // Reached with done still false only when neither the start port nor any USB port gave
            // status 2.
            if (done == false)
            {
                System.Windows.Forms.MessageBox.Show("Stampante Non trovata");
            }
        }

        /// <summary>
        /// Simpler test: moves the queue to selectedPort and prints once, with no status check and
        /// no port hunt. Progress reports are 0, 10, 20, 50 and 100.
        /// </summary>
        private void performPrint(string selectedPort)
        {
            backgroundWorkerTestPrint.ReportProgress(0, "Starting..");
            string printerName = this.setPrinterPort(selectedPort);
            if (!string.IsNullOrEmpty(printerName))
            {
                try
                {

                    backgroundWorkerTestPrint.ReportProgress(10, "set Printer Name");
                    System.Threading.Thread.Sleep(100);
                    this.printDocument1.PrinterSettings.PrinterName = printerName;

                    backgroundWorkerTestPrint.ReportProgress(20, "set document size");
                    System.Threading.Thread.Sleep(100);
                    this.printDocument1.DefaultPageSettings.PaperSize = new PaperSize("Custom", 98, 213);

                    backgroundWorkerTestPrint.ReportProgress(50, "send document to printer");
                    System.Threading.Thread.Sleep(100);
                    this.printDocument1.Print();

                    // "Test Sent" means only that Print returned, not that the page came out.
                    backgroundWorkerTestPrint.ReportProgress(100, "Test Sent");
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show("Printer  - " + printerName + " - Not found");
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Printer  - " + printerName + " - Not found");
            }


        }

        /// <summary>
        /// Runs on the UI thread after the test ends by any path, and re-enables the test button
        /// that ProgressChanged disabled.
        /// </summary>
        private void backgroundWorkerTestPrint_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            button1.Enabled = true;
        }

        /// <summary>
        /// Every progress report disables button1, so the worker cannot be started again while
        /// busy.
        /// </summary>
        private void backgroundWorkerTestPrint_ProgressChanged(object sender, ProgressChangedEventArgs progressArgs)
        {
            // Disabling on each report is harmless; only RunWorkerCompleted turns the button back
            // on.
            button1.Enabled = false;
            progressBar1.Value = progressArgs.ProgressPercentage;
            lbreport.Text = progressArgs.UserState.ToString();
        }

        /// <summary>
        /// Worker entry for the test. The argument is the list selection, but the test starts from
        /// the queue's current port taken from WMI.
        /// </summary>
        private void backgroundWorkerTestPrint_DoWork_1(object sender, DoWorkEventArgs e)
        {
            string selectedPort = (string)e.Argument;
            // Empty when no queue with the configured driver exists, in which case no test runs.
            string startingPort = this.getPrinterPort();
            if(!string.IsNullOrEmpty(startingPort))
            {
                // performPrint_2 blocks this worker thread for the whole test and hunt.
                this.performPrint_2(startingPort);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Connettere la stampante al computer ed accenderla!");
            }
        }


        #endregion




    }

}
