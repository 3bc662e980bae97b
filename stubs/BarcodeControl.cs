// Stand-in for the barcode control library (namespace Barcodes.Barcode) that the program used,
// which is not served. Only the members the program calls; the symbol is encoded by ZXing.Net.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using ZXing;
using ZXing.Common;

namespace Barcodes.Barcode
{
    public enum Orientations { Rotate0, Rotate90, Rotate180, Rotate270 }

    public enum BarcodeTypes { Code128, Code39, Code93, EAN13, EAN8, UPCA, UPCE, Interleaved2of5, Codabar, MSI, DataMatrix, PDF417, QRCode }

    public enum TextAlignment { Left, Center, Right }

    public enum BarAlignment { Horizontal, Vertical }

    /// <summary>Character: the encoder picks the code sets; A, B, C force one.</summary>
    public enum Code128CharSets { Character, A, B, C }

    public class BarcodeControl
    {
        public string BarText { get; set; } = "";
        public BarcodeTypes BarType { get; set; } = BarcodeTypes.Code128;
        public TextAlignment TextAlign { get; set; } = TextAlignment.Center;
        public BarAlignment BarAlign { get; set; } = BarAlignment.Horizontal;
        /// <summary>Code 39: a modulo 43 check character is added to the symbol and the text.</summary>
        public bool ShowCheck { get; set; }
        public bool ShowText { get; set; } = true;
        /// <summary>EAN/UPC guard bars; ZXing always draws them.</summary>
        public bool ShowGuard { get; set; } = true;
        public bool ShowQuietZone { get; set; } = true;
        /// <summary>Code 39: the start/stop characters (*) are shown in the text.</summary>
        public bool ShowStSt { get; set; }
        public Color BackColor { get; set; } = Color.White;
        public Code128CharSets Code128CharSet { get; set; } = Code128CharSets.Character;
        public Font Font { get; set; } = new Font("Arial", 10f);
        /// <summary>True: the text stands above the bars.</summary>
        public bool TextBottomTop { get; set; }
        public Color TextColor { get; set; } = Color.Black;
        public bool Transparent { get; set; } = true;
        /// <summary>True: the text is spread over the whole width of the bars.</summary>
        public bool TxtFullIndents { get; set; } = true;

        static readonly Dictionary<BarcodeTypes, BarcodeFormat> formats = new Dictionary<BarcodeTypes, BarcodeFormat>
        {
            { BarcodeTypes.Code128, BarcodeFormat.CODE_128 }, { BarcodeTypes.Code39, BarcodeFormat.CODE_39 },
            { BarcodeTypes.Code93, BarcodeFormat.CODE_93 }, { BarcodeTypes.EAN13, BarcodeFormat.EAN_13 },
            { BarcodeTypes.EAN8, BarcodeFormat.EAN_8 }, { BarcodeTypes.UPCA, BarcodeFormat.UPC_A },
            { BarcodeTypes.UPCE, BarcodeFormat.UPC_E }, { BarcodeTypes.Interleaved2of5, BarcodeFormat.ITF },
            { BarcodeTypes.Codabar, BarcodeFormat.CODABAR }, { BarcodeTypes.MSI, BarcodeFormat.MSI },
            { BarcodeTypes.DataMatrix, BarcodeFormat.DATA_MATRIX }, { BarcodeTypes.PDF417, BarcodeFormat.PDF_417 },
            { BarcodeTypes.QRCode, BarcodeFormat.QR_CODE }
        };

        const string code39Chars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%";

        bool isMatrix { get { return BarType == BarcodeTypes.DataMatrix || BarType == BarcodeTypes.QRCode; } }

        string symbolText()
        {
            string text = BarText ?? "";
            if (BarType == BarcodeTypes.Code39 && ShowCheck)
            {
                int sum = 0;
                foreach (char c in text.ToUpperInvariant()) sum += Math.Max(0, code39Chars.IndexOf(c));
                text += code39Chars[sum % 43];
            }
            return text;
        }

        /// <summary>The text printed beside the bars.</summary>
        string HumanText
        {
            get
            {
                string text = symbolText();
                return BarType == BarcodeTypes.Code39 && ShowStSt ? "*" + text + "*" : text;
            }
        }

        /// <summary>Encodes BarText; throws when the text cannot be encoded in BarType.</summary>
        BitMatrix Encode(int width, int height)
        {
            var options = new EncodingOptions { Width = width, Height = height, Margin = ShowQuietZone ? 10 : 0, PureBarcode = true };
            if (isMatrix) options.Margin = ShowQuietZone ? 1 : 0;
            if (BarType == BarcodeTypes.Code128 && Code128CharSet != Code128CharSets.Character)
                options.Hints[EncodeHintType.FORCE_CODE_SET] = Code128CharSet.ToString();
            var writer = new BarcodeWriterGeneric { Format = formats[BarType], Options = options };
            return writer.Encode(symbolText());
        }

        /// <summary>Draws the barcode with its text inside bounds, following the settings.</summary>
        public void Draw(Graphics g, Rectangle bounds)
        {
            if (bounds.Width <= 0 || bounds.Height <= 0) return;
            GraphicsState state = g.Save();
            try
            {
                drawRotated(g, bounds);
            }
            finally
            {
                g.Restore(state);
            }
        }

        void drawRotated(Graphics g, Rectangle bounds)
        {
            if (BarAlign == BarAlignment.Vertical)
            {
                g.TranslateTransform(bounds.X, bounds.Bottom);
                g.RotateTransform(-90);
                bounds = new Rectangle(0, 0, bounds.Height, bounds.Width);
            }
            if (!Transparent)
                using (Brush back = new SolidBrush(BackColor)) g.FillRectangle(back, bounds);
            int textHeight = ShowText && !isMatrix ? (int)Math.Ceiling(Font.GetHeight(g)) : 0;
            Rectangle bars = new Rectangle(bounds.X, bounds.Y + (TextBottomTop ? textHeight : 0), bounds.Width, Math.Max(1, bounds.Height - textHeight));
            BitMatrix matrix = Encode(bars.Width, bars.Height);
            float mx = (float)bars.Width / matrix.Width, my = (float)bars.Height / matrix.Height;
            if (isMatrix) mx = my = Math.Min(mx, my);
            using (Brush fore = new SolidBrush(Color.Black))
                for (int y = 0; y < matrix.Height; y++)
                    for (int x = 0; x < matrix.Width; x++)
                        if (matrix[x, y]) g.FillRectangle(fore, bars.X + x * mx, bars.Y + y * my, mx, my);
            if (textHeight > 0)
            {
                RectangleF area = new RectangleF(bounds.X, TextBottomTop ? bounds.Y : bars.Bottom, bounds.Width, textHeight);
                using (Brush brush = new SolidBrush(TextColor))
                using (StringFormat sf = new StringFormat())
                {
                    string text = HumanText;
                    if (TxtFullIndents && text.Length > 1)
                    {
                        sf.Alignment = StringAlignment.Center;
                        float step = area.Width / text.Length;
                        for (int i = 0; i < text.Length; i++)
                            g.DrawString(text[i].ToString(), Font, brush, new RectangleF(area.X + i * step, area.Y, step, area.Height), sf);
                    }
                    else
                    {
                        sf.Alignment = TextAlign == TextAlignment.Left ? StringAlignment.Near : TextAlign == TextAlignment.Right ? StringAlignment.Far : StringAlignment.Center;
                        g.DrawString(text, Font, brush, area, sf);
                    }
                }
            }
        }
    }
}
