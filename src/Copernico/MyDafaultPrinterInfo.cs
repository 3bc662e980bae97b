using System;
using System.Data;
using System.Windows.Forms;

namespace Copernico
{
    // SKELETON (to be written)
    public static class MyDafaultPrinterInfo
    {
        public static string printerName = "";
        public static string DriverName = "";
        public static uint VendorID = 0;
        public static uint ProductID = 0;
    }
}
