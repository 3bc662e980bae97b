using System;
using System.Data;
using System.Windows.Forms;

namespace Copernico
{
    // SKELETON (to be written)
    public class PrinterDetect
    {
        public PrinterDetect(uint vendorID, uint productID) { }
        public bool USBTryMyDeviceConnection() { return false; }
    }
}
