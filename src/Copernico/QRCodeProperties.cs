/*
 * Holds the settings for one QR code: encoder mode, error correction, version, scale, text and
 * colours, starting as alphanumeric, level L, version 7, scale 1, black on white.
 */
using System;
using System.Drawing;


namespace Copernico
{
    [Serializable()]
    public class QRCodeProperties
    {
        public ThoughtWorks.QRCode.Codec.QRCodeEncoder.ENCODE_MODE EncoderMode = ThoughtWorks.QRCode.Codec.QRCodeEncoder.ENCODE_MODE.ALPHA_NUMERIC;
        public ThoughtWorks.QRCode.Codec.QRCodeEncoder.ERROR_CORRECTION ErrorCorrection = ThoughtWorks.QRCode.Codec.QRCodeEncoder.ERROR_CORRECTION.L;
        public int Version = 7;
        public int Scale = 1;
        public string QRText = "";
        public Color QRBackgroundColor = Color.White;
        public Color QRForegroundColor = Color.Black;
    }
}
