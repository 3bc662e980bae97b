using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using Aldeza;

namespace Copernico
{
    /// <summary>SKELETON shape object (issue 3).</summary>
    public class GraphicsObject : BaseObject
    {
        public EditorSettings.ObjectTypes tipo;
        public string testo = "";
        public Font fontTesto = new Font("Arial", 10f);

        public GraphicsObject(FrmMain main, Point start, GraphicsPath path, int a, int b) : base(main) { }

        protected GraphicsObject(FrmMain main) : base(main) { }

        public new object Clone() { return null; }
    }

    /// <summary>SKELETON barcode object (issue 3).</summary>
    public class BarcodeObject : GraphicsObject
    {
        public Barcodes.Barcode.BarcodeControl barcode;
        public EditorSettings.PromptSettingsType PromptSettings;
        public string sourceObject = null;

        public BarcodeObject(FrmMain main, int width, int height) : base(main) { }

        public new object Clone() { return null; }
    }

    /// <summary>SKELETON QR code object (issue 3).</summary>
    public class QRcodeObject : BarcodeObject
    {
        public QRCodeProperties QRcode;

        public QRcodeObject(FrmMain main, int width, int height) : base(main, width, height) { }

        public new object Clone() { return null; }
    }
}
