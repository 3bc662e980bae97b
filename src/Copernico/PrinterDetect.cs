using System;
using System.Globalization;
using System.IO;

namespace Copernico
{
    /// <summary>
    /// Looks for the printer's USB device by vendor and product id.
    /// </summary>
    public class PrinterDetect
    {
        private uint vendorID;
        private uint productID;

        public PrinterDetect(uint vendorID, uint productID)
        {
            this.vendorID = vendorID;
            this.productID = productID;
        }

        /// <summary>
        /// True when a connected USB device has both ids. On Linux each device under
        /// /sys/bus/usb/devices has the files idVendor and idProduct, holding the ids as four hex
        /// digits (e.g. "04b8"); interfaces and hubs without them are skipped. No such folder, as
        /// on Windows, gives false.
        /// </summary>
        public bool USBTryMyDeviceConnection()
        {
            string radice = "/sys/bus/usb/devices";
            if (!Directory.Exists(radice))
                return false;

            foreach (string dispositivo in Directory.GetDirectories(radice))
            {
                try
                {
                    string fileVendor = Path.Combine(dispositivo, "idVendor");
                    string fileProduct = Path.Combine(dispositivo, "idProduct");
                    if (!File.Exists(fileVendor) || !File.Exists(fileProduct))
                        continue;
                    uint vendor = UInt32.Parse(File.ReadAllText(fileVendor).Trim(), NumberStyles.HexNumber);
                    uint product = UInt32.Parse(File.ReadAllText(fileProduct).Trim(), NumberStyles.HexNumber);
                    if (vendor == vendorID && product == productID)
                        return true;
                }
                catch (Exception)
                {
                    // A device unplugged while it is read is not there.
                }
            }
            return false;
        }
    }
}
