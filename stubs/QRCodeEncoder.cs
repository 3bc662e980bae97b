// Stand-in for the ThoughtWorks QR code library (ThoughtWorks.QRCode.Codec), which is not served.
// Only the members the program calls; the encoding is handed on to ZXing.Net. Enum names and values
// stay as the program names them, since they are saved in project files.
using System;
using System.Collections.Generic;
using System.Drawing;
using ZXing;
using ZXing.QrCode;
using ZXing.QrCode.Internal;

namespace ThoughtWorks.QRCode.Codec
{
    public class QRCodeEncoder
    {
        public enum ENCODE_MODE { ALPHA_NUMERIC, NUMERIC, BYTE }

        public enum ERROR_CORRECTION { L, M, Q, H }

        public ENCODE_MODE QRCodeEncodeMode { get; set; } = ENCODE_MODE.BYTE;
        public ERROR_CORRECTION QRCodeErrorCorrect { get; set; } = ERROR_CORRECTION.M;
        /// <summary>1 to 40; the symbol has exactly this version.</summary>
        public int QRCodeVersion { get; set; } = 7;
        public Color QRCodeBackgroundColor { get; set; } = Color.White;
        public Color QRCodeForegroundColor { get; set; } = Color.Black;
        /// <summary>Pixels per module of the returned bitmap.</summary>
        const int scale = 4;

        const string alphaNumeric = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ $%*+-./:";

        /// <summary>Throws when the text does not fit the mode, the version or the error correction.</summary>
        public Bitmap Encode(string content)
        {
            foreach (char c in content)
                if ((QRCodeEncodeMode == ENCODE_MODE.NUMERIC && !char.IsDigit(c))
                    || (QRCodeEncodeMode == ENCODE_MODE.ALPHA_NUMERIC && alphaNumeric.IndexOf(c) < 0))
                    throw new ArgumentException("Carattere non valido per la modalità " + QRCodeEncodeMode + ": " + c);
            var hints = new Dictionary<EncodeHintType, object>
            {
                { EncodeHintType.QR_VERSION, QRCodeVersion },
                { EncodeHintType.ERROR_CORRECTION, new[] { ErrorCorrectionLevel.L, ErrorCorrectionLevel.M, ErrorCorrectionLevel.Q, ErrorCorrectionLevel.H }[(int)QRCodeErrorCorrect] },
                { EncodeHintType.CHARACTER_SET, "UTF-8" },
                { EncodeHintType.MARGIN, 0 }
            };
            var matrix = new QRCodeWriter().encode(content, BarcodeFormat.QR_CODE, 0, 0, hints);
            var bmp = new Bitmap(matrix.Width * scale, matrix.Height * scale);
            using (Graphics g = Graphics.FromImage(bmp))
            using (Brush fore = new SolidBrush(QRCodeForegroundColor))
            {
                g.Clear(QRCodeBackgroundColor);
                for (int y = 0; y < matrix.Height; y++)
                    for (int x = 0; x < matrix.Width; x++)
                        if (matrix[x, y])
                            g.FillRectangle(fore, x * scale, y * scale, scale, scale);
            }
            return bmp;
        }
    }
}
