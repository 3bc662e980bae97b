using System;

namespace Copernico
{
    /// <summary>
    /// The printer the program prints to and the printer utility looks for. Here it is the CUPS-PDF
    /// queue "PDF" of the Linux setup: printerName is the queue name, DriverName the model name of
    /// the CUPS-PDF driver (its PPD ModelName). The queue has no USB device, so VendorID and
    /// ProductID are 0 and PrinterDetect reports no printer connected; a USB label printer sets
    /// here its own queue, driver and USB ids.
    /// </summary>
    public static class MyDafaultPrinterInfo
    {
        public static string printerName = "PDF";
        public static string DriverName = "Generic CUPS-PDF Printer";
        public static uint VendorID = 0;
        public static uint ProductID = 0;
    }
}
