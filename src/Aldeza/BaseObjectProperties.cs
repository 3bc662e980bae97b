/*
 * Serializable record of a label object's settings, with defaults: placement and size, margins,
 * colours, path geometry, text, font and alignment, rotation, linking, barcode, QR code and field
 * settings. It holds data only. Every field is public, and [Serializable] puts each of them in the
 * serialized form, including the Font and Image.
 */
using Copernico;
namespace Aldeza
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;

    [Serializable]
    public class BaseObjectProperties
    {
        public EditorSettings.PromptSettingsType PromptSettings;
        public bool AddressType = false;   // Autoimpostazione nome campo database pop
        public string name = "";
        public Point Position = Point.Empty;
        public Size Dimension = Size.Empty;
        public Point ObjectCentre = Point.Empty;
        public int Resolution = 96;
        public int zoom = 100;
        public int LeftMargin = 0;
        public int RightMargin = 0;
        public int TopMargin = 0;
        public int BottomMargin = 0;
        public Rectangle OriginalSize = Rectangle.Empty;
        public Color colore = Color.Black;
        public Color sfondo = Color.White;

        public int DesignLevel = 0;

        public int width = 0;
        public int height = 0;
        public Point location = new Point(0, 0);
        public Point topLeft = Point.Empty;

        public beanType tipoBean = beanType.None;
        public string field = "";

        public bool Locked = false;
        public bool nonStampare = false;

        public bool autoDimension = false;

        /// <summary>
        /// sourceObject and group default to null, while field and linkedObject default to empty
        /// strings, so an absence check has to match the form each field uses.
        /// </summary>
        public string sourceObject = null;
        public string group = null;
        public int rotation = 0;

        /// <summary>
        /// Each geometry is a point array paired with a byte array of point types, the layout of
        /// GraphicsPath's PathPoints and PathTypes. The two arrays of a pair belong together and
        /// both start null.
        /// </summary>
        public PointF[] PathPoints = null;
        public byte[] pathType = null;

        public PointF[] OwnerPoints = null;
        public byte[] ownerType = null;

        public int penthicness = 0;
        public EditorSettings.linestyles style = EditorSettings.linestyles.solid;
        // tipo di oggetto da inizializzare
        public EditorSettings.ObjectTypes tipo = EditorSettings.ObjectTypes.NONE;
        public EditorSettings.Fillmode filled = EditorSettings.Fillmode.NONE;

        public Image image = null;
        public Point Offset = Point.Empty;

        public PointF[] BorderPathPoints = null;
        public byte[] BorderpathType = null;

        public bool drawBorder = false;


        /// <summary>
        /// The default text is the non-empty placeholder "None", not an empty string.
        /// </summary>
        public string testo = "None";
        public string descrizione = "";
        /// <summary>
        /// Every instance creates its own Arial 10 Font.
        /// </summary>
        public Font fontTesto = new Font("Arial", 10f);
        public string HardFontName = "";

        public EditorSettings.TextHorizontalAlignments HorizontalAlign = EditorSettings.TextHorizontalAlignments.LEFT;
        public EditorSettings.TextVerticalAlignments VerticalAlign = EditorSettings.TextVerticalAlignments.TOP;
        public List<EditorSettings.TipoRiga> righe = null;

        public EditorSettings.ObjectRotation Rotazione = EditorSettings.ObjectRotation.NONE;

        public bool Multilanguage = false;
        public string linkedObject = "";
        public EditorSettings.LinkedObjectPosition LinkPosition = EditorSettings.LinkedObjectPosition.BottomLeft;
        public bool mustLink = false;
        /// <summary>
        /// WrapText, tuttoMaiuscolo and editable are the bool fields that start true; all the
        /// others start false.
        /// </summary>
        public bool WrapText = true;
        public bool capoCiclo = false;
        public bool raggruppaLingua = false;
        public bool tracciaLinea = false;
        public bool Stretched = false;
        public bool tuttoMaiuscolo = true;
        public bool editable = true;
        public bool mustSobstituteFont = false;
        public double InterlineaTesto = 1;
        public int percentuale = 0;

        public EditorSettings.TipoComposizione Composizione = EditorSettings.TipoComposizione.Empty;
        public EditorSettings.MultitextType TipoTesto = EditorSettings.MultitextType.SIMBOL;
        public EditorSettings.TextRender ContinuitaTesto = EditorSettings.TextRender.Continue; // Solo restauro

        public string refTextObject = ""; // Solo restauro

        /// <summary>
        /// A new object carries QR settings from the start but no barcode settings until barcode is
        /// assigned.
        /// </summary>
        public BarcodeProperties barcode = null;
        public QRCodeProperties QREncoder = new QRCodeProperties();

        public EditorSettings.CategoriaSimbolo tipoSimbolo = EditorSettings.CategoriaSimbolo.lavaggio;
        public int priority = 0;

        /// <summary>
        /// FieldSettings is also created per instance rather than left null.
        /// </summary>
        public EditorSettings.fieldDataPop FieldSettings = new EditorSettings.fieldDataPop();


    }
}
