/*
 * A serializable description of one layout area: position, size, text or image with font,
 * alignment, rotation, barcode options and an optional database-field binding.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Copernico
{
    /// <summary>
    /// Serializing an instance also serializes the Image and Font it references.
    /// </summary>
    [Serializable]
    internal class ObjectArea
    {
        public string nomeArea = "";    
        public int posX = 0;
        public int posY = 0;
        /// <summary>
        /// These double positions sit beside the integer posX and posY, and nothing here keeps the
        /// two pairs in step.
        /// </summary>
        public double posXConScroll = 0;
        public double posYConScroll = 0;
        public int larghezza = 0;
        public int lunghezza = 0;
        public double coeffLarg = 0;
        public string testo = null;
        public Image immagine = null;
        public System.Drawing.Font font = null;
        public bool testoTradotto = false;
        /// <summary>
        /// Only rotation gets an explicit default; the other barcode enum fields take their type's
        /// zero value.
        /// </summary>
        public Barcodes.Barcode.Orientations rotazione = Barcodes.Barcode.Orientations.Rotate0;
        public HorizontalAlignment allineamentoOrizzTesto;
        public Barcodes.Barcode.BarcodeTypes barcodeTypes;
        public Barcodes.Barcode.TextAlignment textAlignment;
        public Barcodes.Barcode.BarAlignment barAlignment;
        public bool calcolaCifraDiControllo = false;
        public bool visualizzaBarreDiControllo = false;
        public bool visualizzaTesto = false;
        public bool visualizzaCaratteriDiInizioEfine = false;
        public bool codVariabAbilitato = false;
        public string nomeAreaVariabile = null;
        public ArrayList mappaturaAreaTesto = null;
        public bool isCampoDB = false;
        /// <summary>
        /// Both field names start as empty strings rather than null.
        /// </summary>
        public string nomeCampoVisual = "";
        public string nomeCampoReale = "";
    }
}
