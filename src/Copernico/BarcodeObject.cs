/*
 * Wraps a BarcodeControl as a label object. The control holds the symbol's text and settings and
 * draws it into the content box inside the 6 px grip band; the object adds prompt settings and a
 * source object name. Copies go two ways: Clone builds a new object and copiaIn fills it, giving
 * it its own control through copiaBarcode, while getProperties and setProperties move the same
 * settings field by field to and from a BarcodeProperties. For a QRcodeObject, the only branch in
 * this class is in the hint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Aldeza;
using Barcodes.Barcode;

namespace Copernico
{
    // -------------------------------------- //
    // -----------   BARCODE OBJECT   ------- //
    // -------------------------------------- //
    /// <summary>
    /// A barcode drawn by the barcode control; its text is the control's BarText.
    /// </summary>
    public class BarcodeObject : GraphicsObject
    {
        /// <summary>
        /// Replaced as a whole by copiaBarcode and setProperties rather than changed in place, so a
        /// reference to the old control does not see later values.
        /// </summary>
        public BarcodeControl barcode = null;
        /// <summary>
        /// A field, not a property: callers change its members in place.
        /// </summary>
        public EditorSettings.PromptSettingsType PromptSettings = new EditorSettings.PromptSettingsType();
        /// <summary>
        /// Name of the object whose text the barcode copies, or null.
        /// </summary>
        public string sourceObject = null;

        private IContainer components = null;

        /// <summary>
        /// The text lives only in the control, so replacing barcode replaces the text too.
        /// </summary>
        public override string testo
        {
            get { return barcode.BarText; }
            set { barcode.BarText = value; }
        }

        // ---------------------------- COSTRUTTORE ---------------------------- //

        /// <summary>
        /// The settings are a copy of EditorSettings.barcodeSettings.
        /// </summary>
        public BarcodeObject(FrmMain main, int width, int height)
            : base(main)
        {
            InitializeComponent();
            barcode = EditorSettings.getNewBarcodeSettings();
            tipo = EditorSettings.ObjectTypes.BARCODE;
            // Setting Size runs BaseObject.OnSizeChanged, which derives ObjDimension at the
            // current zoom; width and height include the grip band.
            this.Size = new Size(width, height);
            PromptSettings.attivo = false;
        }

        // --------------------------------- CONTENT ---------------------------------- //

        protected override void DrawContent(Graphics g, Point Displacement, bool onPaper)
        {
            // Content box: 6 px in from each side and 13 px smaller, e.g. a 113 × 63 control gives
            // a 100 × 50 box. Displacement is (0, 0) on screen and the object's page position on
            // paper.
            Rectangle area = new Rectangle(Displacement.X + 6, Displacement.Y + 6, Width - 13, Height - 13);
            try
            {
                // Any exception the control throws while drawing is caught, so this object still
                // paints and the rest of the label or page is drawn; the red message takes the
                // box.
                barcode.Draw(g, area);
            }
            catch (Exception)
            {
                disegnaErrore(g, area);
            }
        }

        /// <summary>
        /// A text the code cannot hold is shown in the box instead of the symbol.
        /// </summary>
        protected void disegnaErrore(Graphics g, Rectangle area)
        {
            using (Font f = new Font("Arial", 8f))
                g.DrawString("Testo non valido per il codice:\n" + testo, f, Brushes.Red, area);
        }

        /// <summary>
        /// Rebuilt on every mouse enter, so the tooltip shows the current text, prompt and size.
        /// </summary>
        protected override void updateHint()
        {
            string buf = "\n";
            buf += " - Tipo di oggetto: " + tipo.ToString() + "\n";
            if (this is QRcodeObject)
                buf += " - Testo: " + testo + "\n";
            else
                buf += " - Codice: " + barcode.BarType.ToString() + " - " + testo + "\n";
            if (PromptSettings.attivo)
            {
                buf += " - Prompt: ATTIVO\n";
                buf += " - Prompt Alias: " + PromptSettings.alias + "\n";
                buf += " - Testo Prompt: " + PromptSettings.testo + "\n";
            }
            else
                buf += " - Prompt: NESSUNO\n";
            if (sourceObject != null)
                buf += " - Oggetto sorgente: " + sourceObject + "\n";
            if (group != null)
                buf += " - Gruppo: " + group + "\n";
            // Width and Height are screen pixels at the current zoom, grip band included, not the
            // zoom-100 ObjDimension.
            buf += " - Dimensioni: " + Width.ToString() + " px X " + Height.ToString() + " px";
            hint.SetToolTip(this, buf);
            hint.ToolTipTitle = "Label Designer: " + GetType().Name;
            // Delays are in milliseconds: the balloon appears after 3 s, stays 10 s, and reappears
            // after 2 s when the pointer moves between controls.
            hint.AutoPopDelay = 10000;
            hint.ToolTipIcon = ToolTipIcon.Info;
            hint.UseAnimation = true;
            hint.UseFading = true;
            hint.IsBalloon = true;
            hint.InitialDelay = 3000;
            hint.ReshowDelay = 2000;
        }

        // ------------------------ COPIA E PROPRIETA' ------------------------ //

        protected static BarcodeControl copiaBarcode(BarcodeControl c)
        {
            // A separate control with the same settings, so the copy and the original can be
            // edited apart; Font is the same instance in both.
            return new BarcodeControl()
            {
                BarText = c.BarText,
                BarType = c.BarType,
                TextAlign = c.TextAlign,
                BarAlign = c.BarAlign,
                ShowCheck = c.ShowCheck,
                ShowText = c.ShowText,
                ShowGuard = c.ShowGuard,
                ShowQuietZone = c.ShowQuietZone,
                ShowStSt = c.ShowStSt,
                BackColor = c.BackColor,
                Code128CharSet = c.Code128CharSet,
                Font = c.Font,
                TextBottomTop = c.TextBottomTop,
                TextColor = c.TextColor,
                Transparent = c.Transparent,
                TxtFullIndents = c.TxtFullIndents
            };
        }

        /// <summary>
        /// Copies into b what every barcode object has.
        /// </summary>
        protected BarcodeObject copiaIn(BarcodeObject b)
        {
            b.Name = Name;
            b.Resolution = Resolution;
            b.Location = new Point(Location.X, Location.Y);
            b.colore = colore;
            b.sfondo = sfondo;
            b.tipo = tipo;
            b.PromptSettings = PromptSettings;
            b.sourceObject = sourceObject;
            b.barcode = copiaBarcode(barcode);
            b.Locked = Locked;
            b.group = group;
            b.DesignLevel = DesignLevel;
            b.zoom = zoom;
            // Copied after Location so they keep this object's values instead of those b's
            // OnLocationChanged derived with b's zoom before it was set.
            b.ObjPosition = ObjPosition;
            b.ObjDimension = ObjDimension;
            return b;
        }

        /// <summary>
        /// Hides the base Clone with new; BaseObject.Clone casts to this type, so a call through a
        /// BaseObject reference still reaches it.
        /// </summary>
        public new object Clone()
        {
            return copiaIn(new BarcodeObject(_main, Width, Height));
        }

        /// <summary>
        /// Hidden with new, so a BaseObject reference reads only base fields. BackColor,
        /// ShowQuietZone and Font are stored as backColor, ShowQuiet and font.
        /// </summary>
        public new BaseObjectProperties getProperties()
        {
            BaseObjectProperties bop = base.getProperties();
            bop.tipoBean = beanType.BarcodeObject;
            bop.PromptSettings = PromptSettings;
            bop.sourceObject = sourceObject;
            bop.barcode = new BarcodeProperties()
            {
                BarText = barcode.BarText,
                TextAlign = barcode.TextAlign,
                BarType = barcode.BarType,
                BarAlign = barcode.BarAlign,
                ShowCheck = barcode.ShowCheck,
                ShowText = barcode.ShowText,
                ShowStSt = barcode.ShowStSt,
                ShowQuiet = barcode.ShowQuietZone,
                ShowGuard = barcode.ShowGuard,
                backColor = barcode.BackColor,
                Code128CharSet = barcode.Code128CharSet,
                font = barcode.Font,
                TextBottomTop = barcode.TextBottomTop,
                TextColor = barcode.TextColor,
                Transparent = barcode.Transparent,
                TxtFullIndents = barcode.TxtFullIndents
            };
            return bop;
        }

        /// <summary>
        /// Base fields come first, zoom included; the barcode is then rebuilt as a new control from
        /// the stored settings. Like getProperties, it runs only on a BarcodeObject-typed
        /// reference.
        /// </summary>
        public new void setProperties(BaseObjectProperties bop)
        {
            base.setProperties(bop);
            PromptSettings = bop.PromptSettings;
            sourceObject = bop.sourceObject;
            barcode = new BarcodeControl()
            {
                BarText = bop.barcode.BarText,
                TextAlign = bop.barcode.TextAlign,
                BarType = bop.barcode.BarType,
                BarAlign = bop.barcode.BarAlign,
                ShowCheck = bop.barcode.ShowCheck,
                ShowText = bop.barcode.ShowText,
                ShowStSt = bop.barcode.ShowStSt,
                ShowQuietZone = bop.barcode.ShowQuiet,
                ShowGuard = bop.barcode.ShowGuard,
                BackColor = bop.barcode.backColor,
                Code128CharSet = bop.barcode.Code128CharSet,
                Font = bop.barcode.font,
                TextBottomTop = bop.barcode.TextBottomTop,
                TextColor = bop.barcode.TextColor,
                Transparent = bop.barcode.Transparent,
                TxtFullIndents = bop.barcode.TxtFullIndents
            };
        }

        /// <summary>
        /// components holds only the empty container from InitializeComponent; BaseObject's Dispose
        /// then frees the base container and its tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
