/*
 * Serializable set of barcode options with their defaults: a horizontal DataMatrix symbol with
 * centred black Arial 10 text shown, quiet zone and guard shown, ShowCheck and ShowStSt off, on a
 * transparent white background.
 */
using Barcode = Barcodes.Barcode;

namespace Aldeza
{
    using System;
    using System.Drawing;

    [Serializable]
    public class BarcodeProperties
    {
        public string BarText = "";
        public Barcode.TextAlignment TextAlign = Barcode.TextAlignment.Center;
        public Barcode.BarcodeTypes BarType = Barcode.BarcodeTypes.DataMatrix;
        public Barcode.BarAlignment BarAlign = Barcode.BarAlignment.Horizontal;
        public bool ShowCheck = false;
        public bool ShowText = true;
        public bool ShowStSt = false;
        public bool ShowQuiet = true;
        public bool ShowGuard = true;
        public Color backColor = Color.White;
        public Barcode.Code128CharSets Code128CharSet = Barcode.Code128CharSets.Character;
        public Font font = new Font("Arial", 10f);
        public bool TextBottomTop = false;
        public Color TextColor = Color.Black;
        public bool Transparent = true;
        public bool TxtFullIndents = true;
    }
}
