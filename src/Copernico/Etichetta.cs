/*
 * Acts as the drawing canvas for one label face: a PictureBox whose children are BaseObject items,
 * kept in step with the list oggetti. The global tool in EditorSettings.ObjectType drives
 * creation. A click, a second click or a drop fixes startPoint and endPoint, and drawEdit turns
 * them into currentPath. The new object is then named from the main form's counter, added through
 * addObject and recorded by AddUndo. Mouse handlers also run a rubber-band selection, doZoom
 * rescales the canvas and its children, and Componi lays copies of the canvas on a sheet bitmap
 * for printing. The add methods build multilingual texts and symbols from rows that the main form
 * fetches from a database.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using System.IO;
using static Copernico.EditorSettings;

namespace Copernico
{
    public partial class Etichetta : PictureBox
    {
        /// <summary>
        /// Edit kinds for the objectEditType field, which starts at NONE. The creation and preview
        /// switches in this class test EditorSettings.ObjectType and its ObjectTypes values, not
        /// this enum.
        /// </summary>
        public enum ObjectEditTypes
        {
            LINE,
            SQUARE,
            CIRCLE,
            ELLIPSE,
            REGULAR,
            POLYGON,
            TEXT,
            BARCODE,
            IMAGE,
            NONE
        }

        /// <summary>
        /// The sheet face this canvas shows. addSimboli writes it into each symbol template it
        /// places, so a template records the face it was last placed on.
        /// </summary>
        public  EditorSettings.SheetFace facciata;

            #region Private Controls

        /// <summary>
        /// Menu shown by a right click. Besides its two items, its Left and Top are read by
        /// Paste(true) as the screen point where a relative paste lands, so they must still hold
        /// the place where the menu last opened.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip Etich_Context;

        /// <summary>
        /// Matched by its Name in contextMenuStrip1_ItemClicked. A right click enables it only when
        /// EditorSettings.ObjectStacks holds a first object to paste.
        /// </summary>
        private ToolStripMenuItem tmPasteEt;

        /// <summary>
        /// Matched by Name as well. Choosing it selects every object in oggetti.
        /// </summary>
        private ToolStripMenuItem tmSelectAllEt;
        /// <summary>
        /// Four images loaded from the form resources and keyed Locked.png, hided.png,
        /// Collegato.png and posizionerelativa.png. The field is public, so code outside this class
        /// can read the images by key.
        /// </summary>
        public ImageList imageList1;
        #endregion

        /// <summary>
        /// Every object added through addObject, in insertion order. It mirrors the BaseObject
        /// children in Controls, but z-order lives only in Controls. Undo and redo clear both and
        /// then refill both, so the two never drift apart through those paths.
        /// </summary>
        public List<BaseObject> oggetti = new List<BaseObject>();
            /// <summary>
            /// Each canvas (sheet face) keeps its own undo history, indexed by its UndoLevel.
            /// </summary>
            public List<List<BaseObject>> UndoMatrix = new List<List<BaseObject>>();
            /// <summary>
            /// Snapshot restored when undo steps back past the first entry of UndoMatrix. A null
            /// value restores an empty canvas, because BaseobjectListCopy returns an empty list for
            /// null.
            /// </summary>
            public List<BaseObject> undoZero = null;

            /// <summary>
            /// True while a shape is being drawn: between the first and the second click or drop,
            /// and for the short span of a one-step creation. OnPaint paints the preview only while
            /// it is set, and MouseMove tracks endPoint only while it is set.
            /// </summary>
            public bool startEdit = false;

            /// <summary>
            /// Margin in pixels around an object's drawing area. ObjDimension keeps it out of the
            /// zoom: a width of 213 at zoom 200 gives (213 - 13) / 2 + 13 = 113. Half of it, 6 in
            /// integer arithmetic, is the offset taken off each new object's location.
            /// </summary>
            private const int grip = 13;
            /// <summary>
            /// Set by MouseDown when no tool and no shape are active, and cleared by MouseUp.
            /// MouseMove draws the rubber-band frame only while it holds and the left button is
            /// down.
            /// </summary>
            private bool startselection = false;

            /// <summary>
            /// Colour of currentBrush, from which currentPen is built.
            /// </summary>
            private Color currentColor = Color.Black;
            private Brush currentBrush = null;
            /// <summary>
            /// Gray brush behind selectionPen, the dashed one-pixel pen that drawEdit uses for the
            /// placeholder rectangles of images, texts, fields and codes.
            /// </summary>
            private Brush selectionBrush = null;
            /// <summary>
            /// Pen for shape previews. setPen replaces it with a pen of another thickness on the
            /// same brush.
            /// </summary>
            private Pen currentPen = null;
            private Pen selectionPen = null;

            /// <summary>
            /// Anchor of the shape being drawn, in canvas client coordinates: a corner for boxes
            /// and lines, the centre for circles and regular polygons.
            /// </summary>
            private Point startPoint = new Point(0, 0);
            /// <summary>
            /// Moving end of the shape. MouseMove updates it during a draw, and a click or drop
            /// fixes it.
            /// </summary>
            private Point endPoint = new Point(0, 0);

            /// <summary>
            /// Corner where the rubber-band selection started, taken at the mouse press.
            /// </summary>
            private Point startSelectionPoint = new Point(0, 0);
            /// <summary>
            /// Corner under the mouse at the latest move, and at the release in MouseUp.
            /// </summary>
            private Point endSelectionPoint = new Point(0, 0);
            /// <summary>
            /// Corner used for the frame drawn at the previous move. A reversible frame drawn again
            /// over the same rectangle removes itself, so MouseMove redraws the old frame from this
            /// point before drawing the new one.
            /// </summary>
            private Point predSelectionPoint = new Point(0, 0);

            /// <summary>
            /// Index in UndoMatrix of the snapshot that matches the canvas, or -1 when there is
            /// none. AddUndo moves it to the last entry; RestoreUndo and RestoreRedo step it by
            /// one.
            /// </summary>
            public int UndoLevel = -1;

            /// <summary>
            /// Outline built by drawEdit from startPoint and endPoint. Each GraphicsObject created
            /// here receives it in its constructor. OnPaint calls drawEdit while a shape is in
            /// progress, so this path always matches the last painted preview.
            /// </summary>
            private GraphicsPath currentPath = null;

            public int spessore = 1;

            /// <summary>
            /// Scratch 50 x 50 bitmap. drawEdit can paint on it to rebuild currentPath without
            /// drawing on the screen.
            /// </summary>
            public Image tempImage = null;

            /// <summary>
            /// Main form, used for the object counter, the status label, the tool buttons, the undo
            /// and redo commands and the database queries.
            /// </summary>
            FrmMain _main = null;

            public ObjectEditTypes objectEditType = ObjectEditTypes.NONE;

            /// <summary>
            /// Set by doZoom, RestoreUndo and RestoreRedo. The next OnPaint clears it and calls
            /// refreshChildren, so the children are redrawn once per request.
            /// </summary>
            bool mustRefreshChildren = false;

            /// <summary>
            /// Builds the brushes and pens before any paint can use them, turns on double
            /// buffering, and hooks the wheel and drag-and-drop events that the designer code does
            /// not wire.
            /// </summary>
            public Etichetta(FrmMain main)
            {
                // Must come first: it creates Etich_Context, which the name extraction and the
                // translation below both use.
                InitializeComponent();
                _main = main;
                currentBrush = new SolidBrush(currentColor);
                selectionBrush = new SolidBrush(System.Drawing.Color.Gray);

                // currentPen is made from currentBrush; setPen later builds new pens from the same
                // brush with another width.
                currentPen = new Pen(currentBrush);
                selectionPen = new Pen(selectionBrush, 1);
                selectionPen.DashStyle = DashStyle.Dash;
                tempImage = new Bitmap(50, 50);
                // Together these two styles make the control paint through an off-screen buffer,
                // which keeps the live shape preview from flickering while the mouse moves.
                this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
                this.MouseWheel += Etichetta_MouseWheel;

                // With ExtractControls set, the menu's item names are written to
                // Etich_Context.txt, opened through a relative path, so the file lands in the
                // current working directory.
                if (EditorSettings.ExtractControls)
                {
                    string nomeCtl = "Etich_Context.txt";
                    StreamWriter sw = new StreamWriter(nomeCtl);
                    Tools.WriteControlsNames("Etich_Context", sw, this.Etich_Context);

                    sw.Close();
                }
                // For any interface language other than Italiano, translated item texts are read
                // from SdfManager under the key Etich_Context and applied to the menu.
                if (!EditorSettings.UILanguage.Equals("Italiano"))
                {
                    List<SdfManager.controllo> controls = SdfManager.LeggiControlli("Etich_Context");
                    Tools.ApplyControlsNames(this.Etich_Context, controls);
                }

                this.DragEnter += Etichetta_DragEnter;
                this.DragDrop += Etichetta_DragDrop;
            }

            #region EventHandler Drag and Drop
            /// <summary>
            /// Creates an object where something is dropped on the canvas. The drop point becomes
            /// startPoint and a default box fixes endPoint, so the size never depends on a drag.
            /// Shapes go to drawShapeDrag; other types open their settings dialog first, and a
            /// cancelled dialog adds nothing, though the selection has already been cleared.
            /// </summary>
            private void Etichetta_DragDrop(object sender, DragEventArgs e)
            {
                // The cursor position is used instead of e.X and e.Y, which DragEventArgs gives in
                // screen coordinates; PointToClient maps the cursor onto the canvas.
                Point temp = this.PointToClient(Cursor.Position);

                // Puts the text and line tool buttons back in their idle colours before the drop
                // is handled.
                spegniBottoni();

                // A column dragged from the column picker (FrmColumns) becomes a text or barcode
                // with the prompt on, named and aliased after the column.
                string colonna = EditorSettings.DraggedObject.text;
                if (colonna != null)
                {
                    // DraggedObject is not cleared in this method, so its text stays set after the
                    // drop.
                    EditorSettings.ObjectType = EditorSettings.DraggedObject.tipo;
                    EditorSettings.tempString = "";
                    EditorSettings.tempPrompt = true;
                }

                // Every type except SHAPE is created in this method in one step; SHAPE first asks
                // which shape to draw.
                if (EditorSettings.ObjectType != ObjectTypes.SHAPE)
                {
                    // A pending copy-format action is cancelled and the cursor goes back to the
                    // cross.
                    if (EditorSettings.copyFormat)
                    {
                        EditorSettings.copyFormat = false;
                        this.Cursor = Cursors.Cross;
                    }

                    // NONE means no tool is chosen: the drop only clears the selection.
                    if (EditorSettings.ObjectType != ObjectTypes.NONE)
                    {
                        endPoint = temp;
                        startEdit = true;
                        _main.Saved = false;
                        startPoint = temp;
                        DeselectAllObject();
                        // Default size of the new object: 149 x 30 pixels from the drop point.
                        // Dropped at (100, 50), the box runs to (249, 80).
                        endPoint = new Point(temp.X + 149, temp.Y + 30);

                        switch (EditorSettings.ObjectType)
                        {
                            // Barcodes get twice the height, 149 x 60.
                            case ObjectTypes.BARCODE:
                                endPoint = new Point(temp.X + 149, temp.Y + 60);
                                break;
                        }

                        // Normalises the two corners so that pointStart is top-left and pointEnd
                        // bottom-right whatever the direction. One branch always overwrites the
                        // -9999 starting values.
                        int xEnd = -9999, x_prev = 0, y_prev = 0;
                        if (startPoint.X < endPoint.X)
                        {
                            x_prev = endPoint.X;
                            xEnd = startPoint.X;
                        }
                        else
                        {
                            xEnd = endPoint.X;
                            x_prev = startPoint.X;
                        }
                        int yEnd = -9999;
                        if (startPoint.Y < endPoint.Y)
                        {
                            y_prev = endPoint.Y;
                            yEnd = startPoint.Y;
                        }
                        else
                        {
                            yEnd = endPoint.Y;
                            y_prev = startPoint.Y;
                        }
                        Point pointStart = new Point(xEnd, yEnd);
                        Point pointEnd = new Point(x_prev, y_prev);
                        // xStato and yStato are the box width and height; raggio is the length of
                        // its diagonal, rounded. For the default text box of 149 x 30 that is 152,
                        // since the square root of 23101 is about 151.99.
                        int xStato = pointEnd.X - pointStart.X;
                        int yStato = pointEnd.Y - pointStart.Y;
                        int raggio = Convert.ToInt32(Math.Round(Math.Sqrt(Math.Pow(xStato, 2) + Math.Pow(yStato, 2)), 0));

                        switch (EditorSettings.ObjectType)
                        {
                            // Asks for an image file; the filter offers png, jpg and bmp, and also
                            // all files. A cancelled dialog resets the tool to NONE.
                            case EditorSettings.ObjectTypes.IMAGE:
                                Image t_image = null;
                                System.Windows.Forms.OpenFileDialog loadPicture = new System.Windows.Forms.OpenFileDialog();

                                loadPicture.Filter = "File Immagine (*.png;*.jpg;*.bmp)|*.png;*.jpg;*.bmp|Tutti i files (*.*)|*.*";
                                loadPicture.FileName = "";

                                if (loadPicture.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    // Image.FromFile keeps the file open for as long as the image
                                    // lives.
                                    t_image = Image.FromFile(loadPicture.FileName);
                                    EditorSettings.ObjectType = EditorSettings.ObjectTypes.IMAGE;
                                    EditorSettings.tempImage = t_image;


                                    // Built from the image held in EditorSettings.tempImage, which
                                    // was set just above.
                                    ImageObject t = new ImageObject(_main, EditorSettings.tempImage);

                                    t.Parent = this.Parent;
                                    t.Resolution = EditorSettings.Resolution;
                                    // Named from the counter before addObject increments it: with
                                    // objectCounter at 7 the name is IMAGE007. PadLeft only pads,
                                    // so a counter of 1234 gives IMAGE1234.
                                    t.Name = "IMAGE" + _main.objectCounter.ToString().PadLeft(3, '0');
                                    // With LockDimension the height follows the width in the
                                    // object's current proportion. For a 300 x 200 object and
                                    // xStato 149 the width becomes 161 and the height 200 * 161 /
                                    // 300 = 107.3, which rounds to 107.
                                    if (EditorSettings.LockDimension)
                                        t.Size = new Size(xStato + grip - 1, Convert.ToInt32(t.Height * ((xStato + grip - 1.0) / t.Width)));
                                    else
                                        t.Size = new Size(xStato + grip - 1, yStato + grip - 1);

                                    // Shifted 6 pixels up and left of pointStart; ObjPosition
                                    // below adds the 6 back before scaling.
                                    t.Location = new Point(pointStart.X - 6, pointStart.Y - 6);

                                    // ObjPosition is the location at zoom 100. The 6-pixel offset
                                    // is added back, the point is scaled down by the zoom, and the
                                    // offset is subtracted again. At zoom 200 a location of (94,
                                    // 44) gives (44, 19).
                                    t.ObjPosition = new Point(Convert.ToInt32((t.Location.X + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6,
                                                              Convert.ToInt32((t.Location.Y + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6);

                                    // ObjDimension likewise keeps the grip margin out of the
                                    // scaling; at zoom 100 it equals the current size.
                                    t.ObjDimension = new Size(Convert.ToInt32((t.Width - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip,
                                                              Convert.ToInt32((t.Height - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip);

                                    t.zoom = EditorSettings.ZoomFactor;
                                    t.Parent = this;
                                    t.setSelected(true);
                                    // Shows the new object's name in the main form's status label.
                                    _main.slSelectedObject.Text = t.Name;

                                    addObject(t);

                                    // After addObject's BringToFront the new child sits at index 0
                                    // of Controls, so DesignLevel stores 0 here.
                                    // Etichetta_ControlRemoved refreshes these values later.
                                    t.DesignLevel = this.Controls.GetChildIndex(t);
                                    t.OnMoving = false;
                                    // The tool is used once: it goes back to NONE and the toolbar
                                    // is reset.
                                    EditorSettings.ObjectType = EditorSettings.ObjectTypes.NONE;
                                    _main.resetTool();

                                    _main.updatePosition();
                                    _main.updateDimendion();
                                    // Records the canvas with the new object as an undo step; the
                                    // same call ends every creation branch that adds an object.
                                    AddUndo();
                                }
                                else
                                {
                                    EditorSettings.ObjectType = EditorSettings.ObjectTypes.NONE;
                                }
                                break;
                            case EditorSettings.ObjectTypes.BARCODE:
                                FrmBarcodeSettings aspetto = null;

                                // The barcode settings dialog receives this canvas. On OK the
                                // barcode is built from the default box; on cancel nothing is
                                // added.
                                aspetto = new FrmBarcodeSettings(this);
                                aspetto.StartPosition = FormStartPosition.CenterScreen;
                                if (aspetto.ShowDialog() == DialogResult.OK)
                                {
                                    // Sized from the box, 149 x 60 for a drop.
                                    BarcodeObject t = new BarcodeObject(_main, xStato, yStato);

                                    // tempPrompt is true after a column drag, which forces it
                                    // above; otherwise it keeps whatever value it last had.
                                    t.PromptSettings.attivo = EditorSettings.tempPrompt;
                                    t.tipo = ObjectTypes.BARCODE;
                                    t.Parent = this.Parent;
                                    t.Resolution = EditorSettings.Resolution;
                                    // Taken from EditorSettings.barcodeSourceObject. When it is
                                    // not null, updateSourceText below copies that object's text
                                    // into the new barcode.
                                    t.sourceObject = EditorSettings.barcodeSourceObject;
                                    t.Location = new Point(pointStart.X - 6, pointStart.Y - 6);

                                    t.ObjPosition = new Point(Convert.ToInt32((t.Location.X + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6,
                                                              Convert.ToInt32((t.Location.Y + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6);

                                    t.ObjDimension = new Size(Convert.ToInt32((t.Width - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip,
                                                              Convert.ToInt32((t.Height - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip);

                                    t.zoom = EditorSettings.ZoomFactor;
                                    t.setSelected(true);
                                    // A dragged column gives the name; otherwise it comes from the
                                    // counter, for example BARCODE012.
                                    t.Name = colonna ?? "BARCODE" + _main.objectCounter.ToString().PadLeft(3, '0');
                                    // A prompted barcode accepts at most 30 characters and uses
                                    // its name as alias and prompt text, which is how UpdateField
                                    // later matches it to a data column.
                                    if (EditorSettings.tempPrompt)
                                    {
                                        t.PromptSettings.attivo = true;
                                        t.PromptSettings.lMax = 30;
                                        t.PromptSettings.alias = t.Name;
                                        t.PromptSettings.testo = t.Name;
                                        t.PromptSettings.tipo = EditorSettings.TxtStringType.String;
                                    }
                                    // The @ prefix marks prompted objects. Lookups by name
                                    // elsewhere in this class try both the plain and the @ form,
                                    // so links to the plain name still find the object.
                                    if (EditorSettings.tempPrompt)
                                        t.Name = "@" + t.Name;

                                    t.Parent = this;
                                    _main.slSelectedObject.Text = t.Name;
                                    addObject(t);

                                    t.DesignLevel = this.Controls.GetChildIndex(t);
                                    t.OnMoving = false;


                                    EditorSettings.ObjectType = EditorSettings.ObjectTypes.NONE;
                                    _main.resetTool();
                                    _main.updatePosition();
                                    _main.updateDimendion();
                                    if (t.sourceObject != null)
                                        updateSourceText();
                                    AddUndo();
                                }
                                break;
                            case EditorSettings.ObjectTypes.QRCODE:
                                FrmQrCodeSettings QRCodeConfig = null;

                                // The QR code dialog is opened with no target object.
                                QRCodeConfig = new FrmQrCodeSettings(null);
                                QRCodeConfig.StartPosition = FormStartPosition.CenterScreen;
                                if (QRCodeConfig.ShowDialog() == DialogResult.OK)
                                {
                                    // Square: both sides take the box width, 149 for a drop.
                                    QRcodeObject t = new QRcodeObject(_main, xStato, xStato);

                                    t.PromptSettings.attivo = EditorSettings.tempPrompt;
                                    t.tipo = ObjectTypes.QRCODE;
                                    t.Parent = this.Parent;
                                    t.Resolution = EditorSettings.Resolution;

                                    t.Location = new Point(pointStart.X - 6, pointStart.Y - 6);

                                    t.ObjPosition = new Point(Convert.ToInt32((t.Location.X + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6,
                                                              Convert.ToInt32((t.Location.Y + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6);

                                    t.ObjDimension = new Size(Convert.ToInt32((t.Width - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip,
                                                              Convert.ToInt32((t.Height - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip);

                                    t.zoom = EditorSettings.ZoomFactor;
                                    t.setSelected(true);
                                    // QR codes are always named from the counter, even after a
                                    // column drag.
                                    t.Name = "QRCODE" + _main.objectCounter.ToString().PadLeft(3, '0');
                                    if (EditorSettings.tempPrompt)
                                        t.Name = "@" + t.Name;

                                    t.Parent = this;
                                    _main.slSelectedObject.Text = t.Name;
                                    addObject(t);

                                    t.DesignLevel = this.Controls.GetChildIndex(t);
                                    t.OnMoving = false;

                                    EditorSettings.ObjectType = EditorSettings.ObjectTypes.NONE;
                                    _main.resetTool();
                                    _main.updatePosition();
                                    _main.updateDimendion();
                                    AddUndo();
                                }
                                break;
                            case EditorSettings.ObjectTypes.TEXT:
                                // The text starts as EditorSettings.tempString, which a column
                                // drag sets to empty.
                                TextObject tt = new TextObject(_main, EditorSettings.tempString, null);

                                tt.Resolution = EditorSettings.Resolution;
                                tt.Parent = this;
                                tt.tuttoMaiuscolo = false;
                                // Five pixels wider and two taller than the box: 154 x 32 for a
                                // drop.
                                tt.Width = xStato + 5;
                                tt.Height = yStato + 2;
                                tt.Location = new Point(pointStart.X - 6, pointStart.Y - 6);

                                tt.ObjPosition = new Point(Convert.ToInt32((tt.Location.X + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6,
                                                              Convert.ToInt32((tt.Location.Y + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6);

                                tt.ObjDimension = new Size(Convert.ToInt32((tt.Width - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip,
                                                              Convert.ToInt32((tt.Height - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip);

                                tt.zoom = EditorSettings.ZoomFactor;
                                tt.setSelected(true);
                                // Named after the dragged column when there is one, otherwise TEXT
                                // plus the padded counter.
                                tt.Name = colonna ?? "TEXT" + _main.objectCounter.ToString().PadLeft(3, '0');
                                // A prompted text allows up to 32767 characters, grows with its
                                // content, and uses its name as alias and prompt text.
                                if (EditorSettings.tempPrompt)
                                {
                                    tt.PromptSettings.attivo = true;
                                    tt.PromptSettings.lMax = 32767;
                                    tt.PromptSettings.alias = tt.Name;
                                    tt.PromptSettings.testo = tt.Name;
                                    tt.PromptSettings.tipo = EditorSettings.TxtStringType.String;
                                    tt.autoDimension = true;
                                }
                                // The @ prefix is added only after the alias and prompt text were
                                // set, so those keep the plain name, while the visible text shows
                                // the prefixed name as a placeholder.
                                if (EditorSettings.tempPrompt)
                                {
                                    tt.Name = "@" + tt.Name;
                                    tt.testo = tt.Name;
                                }
                                _main.slSelectedObject.Text = tt.Name;
                                addObject(tt);

                                tt.DesignLevel = this.Controls.GetChildIndex(tt);
                                tt.OnMoving = false;

                                // With UseAutoresize on, every new text grows with its content,
                                // prompted or not.
                                if (EditorSettings.UseAutoresize)
                                    tt.autoDimension = true;

                                EditorSettings.ObjectType = EditorSettings.ObjectTypes.NONE;

                                this.Refresh();

                                _main.updatePosition();
                                _main.updateDimendion();
                                AddUndo();
                                break;
                            // Variable text area: like TEXT, but 20 pixels taller than the box, so
                            // a drop gives 154 x 50. It is always named from the counter and is
                            // followed by the prompt settings dialog.
                            case EditorSettings.ObjectTypes.TEXTVARIABLE:
                                TextObject ftt = new TextObject(_main, EditorSettings.tempString, null);

                                ftt.Resolution = EditorSettings.Resolution;
                                ftt.Parent = this;
                                ftt.tuttoMaiuscolo = false;
                                ftt.Width = xStato + 5;
                                ftt.Height = yStato + 20;
                                ftt.Location = new Point(pointStart.X - 6, pointStart.Y - 6);

                                ftt.ObjPosition = new Point(Convert.ToInt32((ftt.Location.X + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6,
                                                            Convert.ToInt32((ftt.Location.Y + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6);

                                ftt.ObjDimension = new Size(Convert.ToInt32((ftt.Width - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip,
                                                              Convert.ToInt32((ftt.Height - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip);

                                ftt.zoom = EditorSettings.ZoomFactor;
                                ftt.setSelected(true);
                                ftt.Name = "TEXT" + _main.objectCounter.ToString().PadLeft(3, '0');
                                if (EditorSettings.tempPrompt)
                                {
                                    ftt.PromptSettings.attivo = true;
                                    ftt.PromptSettings.lMax = 32767;
                                    ftt.PromptSettings.alias = ftt.Name;
                                    ftt.PromptSettings.testo = ftt.Name;
                                    ftt.PromptSettings.tipo = EditorSettings.TxtStringType.String;
                                    ftt.autoDimension = true;
                                }
                                if (EditorSettings.tempPrompt)
                                {
                                    ftt.Name = "@" + ftt.Name;
                                    ftt.testo = ftt.Name;
                                }
                                _main.slSelectedObject.Text = ftt.Name;
                                addObject(ftt);

                                ftt.DesignLevel = this.Controls.GetChildIndex(ftt);
                                ftt.OnMoving = false;

                                if (EditorSettings.UseAutoresize)
                                    ftt.autoDimension = true;

                                // The dialog edits the prompt of the new text. On OK its values
                                // replace the defaults set above; on cancel the defaults stay.
                                FrmImpostazioniPrompt frmPrompt = new FrmImpostazioniPrompt(ftt);
                                frmPrompt.StartPosition = FormStartPosition.CenterScreen;
                                if (frmPrompt.ShowDialog() == DialogResult.OK)
                                {
                                    ftt.PromptSettings.attivo = frmPrompt.PromptEnabled;
                                    ftt.PromptSettings.testo = frmPrompt.PromptText;
                                    ftt.PromptSettings.tipo = frmPrompt.PromptType;
                                    ftt.PromptSettings.alias = frmPrompt.PromptAlias;
                                    ftt.PromptSettings.lMax = frmPrompt.LunghezzaMax;

                                    // An enabled prompt makes sure the name starts with @, shows
                                    // the name as placeholder and paints it in a fixed colour.
                                    if (frmPrompt.PromptEnabled)
                                    {
                                        if (!ftt.Name.StartsWith("@"))
                                        {
                                            ftt.Name = "@" + ftt.Name;
                                        }
                                        ftt.testo = ftt.Name;
                                        ftt.colore = System.Drawing.ColorTranslator.FromHtml("#0c5581");
                                    }
                                    else
                                    {
                                        // A disabled prompt strips the first character when it is
                                        // @, so @TEXT005 becomes TEXT005, and the area shows
                                        // TEXTAREA.
                                        if (ftt.Name.StartsWith("@"))
                                        {
                                            ftt.Name = ftt.Name.Substring(1, ftt.Name.Length - 1);
                                        }
                                        ftt.testo = "TEXTAREA";
                                    }
                                   
                                }

                                EditorSettings.ObjectType = EditorSettings.ObjectTypes.NONE;

                                this.Refresh();

                                _main.updatePosition();
                                _main.updateDimendion();
                                AddUndo();
                                break;
                            // Address text: sized like a variable text, after which the address
                            // book dialog decides its content.
                            case EditorSettings.ObjectTypes.ADDRESS:
                                TextObject ad = new TextObject(_main, EditorSettings.tempString, null);
                                ad.Resolution = EditorSettings.Resolution;
                                ad.Parent = this;
                                ad.tuttoMaiuscolo = false;
                                ad.Width = xStato + 5;
                                ad.Height = yStato + 20;
                                ad.Location = new Point(pointStart.X - 6, pointStart.Y - 6);

                                ad.ObjPosition = new Point(Convert.ToInt32((ad.Location.X + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6,
                                                            Convert.ToInt32((ad.Location.Y + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6);

                                ad.ObjDimension = new Size(Convert.ToInt32((ad.Width - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip,
                                                              Convert.ToInt32((ad.Height - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip);

                                ad.zoom = EditorSettings.ZoomFactor;
                                ad.setSelected(true);
                                ad.Name = "TEXT" + _main.objectCounter.ToString().PadLeft(3, '0');
                                if (EditorSettings.tempPrompt)
                                {
                                    ad.PromptSettings.attivo = true;
                                    ad.PromptSettings.lMax = 32767;
                                    ad.PromptSettings.alias = ad.Name;
                                    ad.PromptSettings.testo = ad.Name;
                                    ad.PromptSettings.tipo = EditorSettings.TxtStringType.String;
                                    ad.autoDimension = true;
                                }
                                if (EditorSettings.tempPrompt)
                                {
                                    ad.Name = "@" + ad.Name;
                                    ad.testo = ad.Name;
                                }
                                _main.slSelectedObject.Text = ad.Name;
                                addObject(ad);

                                ad.DesignLevel = this.Controls.GetChildIndex(ad);
                                ad.OnMoving = false;

                                if (EditorSettings.UseAutoresize)
                                    ad.autoDimension = true;


                                // On OK the name loses any @ prefix and the text comes from the
                                // dialog. A ReturnValue of ADDRESS marks it as an address field,
                                // with the placeholder Campo Indirizzo in the fixed colour. On
                                // cancel the object stays as built.
                                FrmInputRubrica frmRubrica = new FrmInputRubrica();
                                frmRubrica.StartPosition = FormStartPosition.CenterScreen;
                                if (frmRubrica.ShowDialog() == DialogResult.OK)
                                {
                                    if (ad.Name.StartsWith("@"))
                                    {
                                        ad.Name = ad.Name.Substring(1, ad.Name.Length - 1);
                                    }
                                    ad.testo = frmRubrica.testo;
                                    if (string.Equals(frmRubrica.ReturnValue, "ADDRESS"))
                                    {
                                        ad.AddressType = true;
                                        ad.testo = "Campo Indirizzo";
                                        ad.colore = System.Drawing.ColorTranslator.FromHtml("#0c5581");
                                    }
                                    else
                                    {
                                        ad.AddressType = false;
                                    }
                                }

                                EditorSettings.ObjectType = EditorSettings.ObjectTypes.NONE;

                                this.Refresh();

                                _main.updatePosition();
                                _main.updateDimendion();
                                AddUndo();
                                break;
                            // Date field: the dialog's data becomes the field settings. A
                            // cancelled dialog creates nothing.
                            case EditorSettings.ObjectTypes.FIELD:
                                FrmSceltaFieldDate frmDate = new FrmSceltaFieldDate(1);
                                frmDate.StartPosition = FormStartPosition.CenterScreen;
                                if (frmDate.ShowDialog() == DialogResult.OK)
                                {
                                    EditorSettings.tempDatiCampo = frmDate.getDati();
                                    // The global tool is set to FIELD while the field is built and
                                    // goes back to NONE below.
                                    EditorSettings.ObjectType = EditorSettings.ObjectTypes.FIELD;
                                    FieldObject ff = new FieldObject(_main, EditorSettings.tempDatiCampo);

                                    ff.Resolution = EditorSettings.Resolution;
                                    ff.Parent = this;
                                    ff.tuttoMaiuscolo = false;
                                    ff.Width = xStato + 5;
                                    ff.Height = yStato + 2;
                                    ff.Location = new Point(pointStart.X - 6, pointStart.Y - 6);

                                    ff.ObjPosition = new Point(Convert.ToInt32((ff.Location.X + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6,
                                                                  Convert.ToInt32((ff.Location.Y + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6);

                                    ff.ObjDimension = new Size(Convert.ToInt32((ff.Width - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip,
                                                                  Convert.ToInt32((ff.Height - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip);

                                    ff.zoom = EditorSettings.ZoomFactor;
                                    ff.setSelected(true);
                                    // Field names always carry the @ prefix: @TXTFIELD plus the
                                    // padded counter.
                                    ff.Name = "@TXTFIELD" + _main.objectCounter.ToString().PadLeft(3, '0');
                                    _main.slSelectedObject.Text = ff.Name;
                                    addObject(ff);

                                    ff.DesignLevel = this.Controls.GetChildIndex(ff);
                                    ff.OnMoving = false;

                                    if (EditorSettings.UseAutoresize)
                                        ff.autoDimension = true;

                                    EditorSettings.ObjectType = EditorSettings.ObjectTypes.NONE;

                                    this.Refresh();

                                    _main.updatePosition();
                                    _main.updateDimendion();
                                    AddUndo();
                                }
                                break;
                            // Time field, built like the date field with the time dialog supplying
                            // the settings. The type stored in those settings is what
                            // UpdateTextField later switches on.
                            case EditorSettings.ObjectTypes.ORA:
                                FrmSceltaFieldOra frmOra = new FrmSceltaFieldOra(2, null);
                                frmOra.StartPosition = FormStartPosition.CenterScreen;
                                if (frmOra.ShowDialog() == DialogResult.OK)
                                {
                                    EditorSettings.tempDatiCampo = frmOra.getDati();
                                    EditorSettings.ObjectType = EditorSettings.ObjectTypes.FIELD;
                                    FieldObject ff = new FieldObject(_main, EditorSettings.tempDatiCampo);

                                    ff.Resolution = EditorSettings.Resolution;
                                    ff.Parent = this;
                                    ff.tuttoMaiuscolo = false;
                                    ff.Width = xStato + 5;
                                    ff.Height = yStato + 2;
                                    ff.Location = new Point(pointStart.X - 6, pointStart.Y - 6);

                                    ff.ObjPosition = new Point(Convert.ToInt32((ff.Location.X + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6,
                                                                  Convert.ToInt32((ff.Location.Y + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6);

                                    ff.ObjDimension = new Size(Convert.ToInt32((ff.Width - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip,
                                                                  Convert.ToInt32((ff.Height - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip);

                                    ff.zoom = EditorSettings.ZoomFactor;
                                    ff.setSelected(true);
                                    ff.Name = "@TXTFIELD" + _main.objectCounter.ToString().PadLeft(3, '0');
                                    _main.slSelectedObject.Text = ff.Name;
                                    addObject(ff);

                                    ff.DesignLevel = this.Controls.GetChildIndex(ff);
                                    ff.OnMoving = false;

                                    if (EditorSettings.UseAutoresize)
                                        ff.autoDimension = true;

                                    EditorSettings.ObjectType = EditorSettings.ObjectTypes.NONE;

                                    this.Refresh();

                                    _main.updatePosition();
                                    _main.updateDimendion();
                                    AddUndo();
                                }
                                break;
                            // Counter field, built the same way. Its text later comes from the
                            // settings through UpdateTextField or UpdateCounterField.
                            case EditorSettings.ObjectTypes.COUNTER:
                                FrmSceltaFieldCounter frmCount = new FrmSceltaFieldCounter(2, null);
                                frmCount.StartPosition = FormStartPosition.CenterScreen;
                                if (frmCount.ShowDialog() == DialogResult.OK)
                                {
                                    EditorSettings.tempDatiCampo = frmCount.getDati();
                                    EditorSettings.ObjectType = EditorSettings.ObjectTypes.FIELD;
                                    FieldObject ff = new FieldObject(_main, EditorSettings.tempDatiCampo);

                                    ff.Resolution = EditorSettings.Resolution;
                                    ff.Parent = this;
                                    ff.tuttoMaiuscolo = false;
                                    ff.Width = xStato + 5;
                                    ff.Height = yStato + 2;
                                    ff.Location = new Point(pointStart.X - 6, pointStart.Y - 6);

                                    ff.ObjPosition = new Point(Convert.ToInt32((ff.Location.X + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6,
                                                                  Convert.ToInt32((ff.Location.Y + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6);

                                    ff.ObjDimension = new Size(Convert.ToInt32((ff.Width - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip,
                                                                  Convert.ToInt32((ff.Height - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip);

                                    ff.zoom = EditorSettings.ZoomFactor;
                                    ff.setSelected(true);
                                    ff.Name = "@TXTFIELD" + _main.objectCounter.ToString().PadLeft(3, '0');
                                    _main.slSelectedObject.Text = ff.Name;
                                    addObject(ff);

                                    ff.DesignLevel = this.Controls.GetChildIndex(ff);
                                    ff.OnMoving = false;

                                    if (EditorSettings.UseAutoresize)
                                        ff.autoDimension = true;

                                    EditorSettings.ObjectType = EditorSettings.ObjectTypes.NONE;

                                    this.Refresh();

                                    _main.updatePosition();
                                    _main.updateDimendion();
                                    AddUndo();
                                }
                                break;
                            // A regular polygon needs currentPath, so drawEdit first draws it on
                            // tempImage. startEdit is already true here, which the REGULAR case of
                            // drawEdit requires.
                            case EditorSettings.ObjectTypes.REGULAR:
                                using (Graphics gp = Graphics.FromImage(tempImage)) drawEdit(gp, false);
                                GraphicsObject ot = new GraphicsObject(_main, pointStart, currentPath, 0, 0);
                                ot.Resolution = EditorSettings.Resolution;
                                ot.Parent = this.Parent;
                                // startPoint is the centre, so the location moves back by the
                                // radius, with +6 on X and -6 on Y. Dropped at (100, 50) with
                                // radius 152, the location is (-46, -108).
                                ot.Location = new Point(startPoint.X - raggio + grip / 2, startPoint.Y - raggio - grip / 2);

                                ot.ObjPosition = new Point(Convert.ToInt32((ot.Location.X + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6,
                                                              Convert.ToInt32((ot.Location.Y + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6);

                                ot.ObjDimension = new Size(Convert.ToInt32((ot.Width - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip,
                                                              Convert.ToInt32((ot.Height - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip);

                                ot.zoom = EditorSettings.ZoomFactor;
                                ot.setSelected(true);
                                ot.Name = "REG_POLIGON" + _main.objectCounter.ToString().PadLeft(3, '0');
                                ot.Parent = this;
                                _main.slSelectedObject.Text = ot.Name;

                                ot.redraw();
                                addObject(ot);
                                ot.DesignLevel = this.Controls.GetChildIndex(ot);
                                ot.OnMoving = false;
                                EditorSettings.ObjectType = EditorSettings.ObjectTypes.NONE;
                                _main.resetTool();

                                _main.updatePosition();
                                _main.updateDimendion();
                                AddUndo();
                                break;
                        }
                        // Ends the one-step creation whichever case ran, so OnPaint stops painting
                        // a preview.
                        startEdit = false;
                    }
                    else
                    {
                        DeselectAllObject();
                    }
                }
                else
                {
                    // Shapes are drawn from the drop point, after a dialog that picks the shape.
                    drawShapeDrag(sender, temp);
                }
            }

            /// <summary>
            /// Accepts every effect, so any drag over the canvas can be dropped and reach
            /// Etichetta_DragDrop.
            /// </summary>
            private void Etichetta_DragEnter(object sender, DragEventArgs e)
            {
                e.Effect = DragDropEffects.All;
            }

            /// <summary>
            /// Two-step shape creation for drops. After the shape dialog returns OK, a first call
            /// only anchors startPoint and turns startEdit on. A call made while startEdit is
            /// already true fixes endPoint at the drop point and builds the object. A cancelled
            /// dialog changes nothing.
            /// </summary>
            private void drawShapeDrag(object sender, Point puntoDiRilascio)
            {
                FrmAddShapes addShape = new FrmAddShapes();
                addShape.StartPosition = FormStartPosition.CenterScreen;
                if (addShape.ShowDialog() == DialogResult.OK)
                {
                    if (EditorSettings.copyFormat)
                    {
                        EditorSettings.copyFormat = false;
                        this.Cursor = Cursors.Cross;
                    }

                    if (EditorSettings.ObjectType != ObjectTypes.NONE)
                    {
                        if (!startEdit)
                        {
                            startPoint = puntoDiRilascio;
                            endPoint = puntoDiRilascio;
                            startEdit = true;
                            _main.Saved = false;
                        }
                        else
                        {
                            endPoint = puntoDiRilascio;
                            // Rebuilds currentPath for the final endPoint on the scratch bitmap,
                            // so the object takes the outline of the actual drop and not of the
                            // last preview.
                            using (Graphics gp = Graphics.FromImage(tempImage)) drawEdit(gp, false);

                            // Same normalisation as in the drop handler.
                            int xEnd = -9999, x_prev = 0, y_prev = 0;
                            if (startPoint.X < endPoint.X)
                            {
                                x_prev = endPoint.X;
                                xEnd = startPoint.X;
                            }
                            else
                            {
                                xEnd = endPoint.X;
                                x_prev = startPoint.X;
                            }
                            int yEnd = -9999;
                            if (startPoint.Y < endPoint.Y)
                            {
                                y_prev = endPoint.Y;
                                yEnd = startPoint.Y;
                            }
                            else
                            {
                                yEnd = endPoint.Y;
                                y_prev = startPoint.Y;
                            }
                            Point pointStart = new Point(xEnd, yEnd);
                            Point pointEnd = new Point(x_prev, y_prev);
                            int xStato = pointEnd.X - pointStart.X;
                            int yStato = pointEnd.Y - pointStart.Y;
                            int raggio = Convert.ToInt32(Math.Round(Math.Sqrt(Math.Pow(xStato, 2) + Math.Pow(yStato, 2)), 0));

                            switch (EditorSettings.ObjectType)
                            {
                                // Located 6 pixels up and left of the box's top-left corner, like
                                // the other box-based shapes.
                                case EditorSettings.ObjectTypes.SQUARE:
                                    GraphicsObject r = new GraphicsObject(_main, pointStart, currentPath, 0, 0);
                                    r.Resolution = EditorSettings.Resolution;
                                    r.Parent = this.Parent;
                                    r.Location = new Point(pointStart.X - 6, pointStart.Y - 6);

                                    r.ObjPosition = new Point(Convert.ToInt32((r.Location.X + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6,
                                                                  Convert.ToInt32((r.Location.Y + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6);

                                    r.ObjDimension = new Size(Convert.ToInt32((r.Width - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip,
                                                                  Convert.ToInt32((r.Height - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip);

                                    r.zoom = EditorSettings.ZoomFactor;
                                    r.setSelected(true);
                                    // Named from the counter. The other shape cases differ only in
                                    // name prefix and placement.
                                    r.Name = "SQUARE" + _main.objectCounter.ToString().PadLeft(3, '0');
                                    _main.slSelectedObject.Text = r.Name;
                                    r.Parent = this;

                                    addObject(r);

                                    r.DesignLevel = this.Controls.GetChildIndex(r);
                                    r.OnMoving = false;
                                    EditorSettings.ObjectType = EditorSettings.ObjectTypes.NONE;
                                    _main.resetTool();

                                    _main.updatePosition();
                                    _main.updateDimendion();
                                    AddUndo();
                                    break;
                                case EditorSettings.ObjectTypes.ROUNDED:
                                    GraphicsObject ar = new GraphicsObject(_main, pointStart, currentPath, 0, 0);
                                    ar.Resolution = EditorSettings.Resolution;
                                    ar.Parent = this.Parent;
                                    ar.Location = new Point(pointStart.X - 6, pointStart.Y - 6);

                                    ar.ObjPosition = new Point(Convert.ToInt32((ar.Location.X + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6,
                                                                  Convert.ToInt32((ar.Location.Y + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6);

                                    ar.ObjDimension = new Size(Convert.ToInt32((ar.Width - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip,
                                                                  Convert.ToInt32((ar.Height - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip);

                                    ar.zoom = EditorSettings.ZoomFactor;
                                    ar.setSelected(true);
                                    ar.Name = "RNDSQUARE" + _main.objectCounter.ToString().PadLeft(3, '0');
                                    _main.slSelectedObject.Text = ar.Name;
                                    ar.Parent = this;

                                    addObject(ar);

                                    ar.DesignLevel = this.Controls.GetChildIndex(ar);
                                    ar.OnMoving = false;
                                    EditorSettings.ObjectType = EditorSettings.ObjectTypes.NONE;
                                    _main.resetTool();

                                    _main.updatePosition();
                                    _main.updateDimendion();
                                    AddUndo();
                                    break;
                                case EditorSettings.ObjectTypes.CIRCLE:
                                    GraphicsObject c = new GraphicsObject(_main, pointStart, currentPath, 0, 0);
                                    c.Resolution = EditorSettings.Resolution;
                                    c.Parent = this.Parent;
                                    // A circle is centred on startPoint, with radius raggio, the
                                    // distance between the two points. From (100, 100) to (130,
                                    // 140) the radius is 50 and the location (44, 44).
                                    c.Location = new Point(startPoint.X - raggio - 6, startPoint.Y - raggio - 6);

                                    c.ObjPosition = new Point(Convert.ToInt32((c.Location.X + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6,
                                                              Convert.ToInt32((c.Location.Y + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6);

                                    c.ObjDimension = new Size(Convert.ToInt32((c.Width - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip,
                                                              Convert.ToInt32((c.Height - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip);

                                    c.zoom = EditorSettings.ZoomFactor;
                                    c.setSelected(true);
                                    c.Name = "CIRCLE" + _main.objectCounter.ToString().PadLeft(3, '0');
                                    c.Parent = this;
                                    _main.slSelectedObject.Text = c.Name;

                                    addObject(c);

                                    c.DesignLevel = this.Controls.GetChildIndex(c);
                                    c.OnMoving = false;
                                    EditorSettings.ObjectType = EditorSettings.ObjectTypes.NONE;
                                    _main.resetTool();

                                    _main.updatePosition();
                                    _main.updateDimendion();
                                    AddUndo();
                                    break;
                                case EditorSettings.ObjectTypes.ELLIPSE:
                                    GraphicsObject e = new GraphicsObject(_main, pointStart, currentPath, 0, 0);
                                    e.Resolution = EditorSettings.Resolution;
                                    e.Parent = this.Parent;
                                    e.Location = new Point(pointStart.X - 6, pointStart.Y - 6);

                                    e.ObjPosition = new Point(Convert.ToInt32((e.Location.X + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6,
                                                                  Convert.ToInt32((e.Location.Y + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6);

                                    e.ObjDimension = new Size(Convert.ToInt32((e.Width - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip,
                                                                  Convert.ToInt32((e.Height - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip);

                                    e.zoom = EditorSettings.ZoomFactor;
                                    e.setSelected(true);
                                    e.Name = "ELLIPSE" + _main.objectCounter.ToString().PadLeft(3, '0');
                                    _main.slSelectedObject.Text = e.Name;
                                    e.Parent = this;

                                    addObject(e);

                                    e.DesignLevel = this.Controls.GetChildIndex(e);
                                    e.OnMoving = false;
                                    EditorSettings.ObjectType = EditorSettings.ObjectTypes.NONE;
                                    _main.resetTool();

                                    _main.updatePosition();
                                    _main.updateDimendion();
                                    AddUndo();
                                    break;
                                // A line is placed at the top-left of the box its two ends span.
                                case EditorSettings.ObjectTypes.LINE:
                                    GraphicsObject fe = new GraphicsObject(_main, pointStart, currentPath, 0, 0);
                                    fe.Resolution = EditorSettings.Resolution;
                                    fe.Parent = this.Parent;
                                    fe.Location = new Point(pointStart.X - 6, pointStart.Y - 6);

                                    fe.ObjPosition = new Point(Convert.ToInt32((fe.Location.X + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6,
                                                                  Convert.ToInt32((fe.Location.Y + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6);

                                    fe.ObjDimension = new Size(Convert.ToInt32((fe.Width - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip,
                                                                  Convert.ToInt32((fe.Height - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip);

                                    fe.zoom = EditorSettings.ZoomFactor;
                                    fe.setSelected(true);
                                    fe.Name = "LINE" + _main.objectCounter.ToString().PadLeft(3, '0');
                                    fe.Parent = this;
                                    _main.slSelectedObject.Text = fe.Name;
                                    addObject(fe);

                                    fe.DesignLevel = this.Controls.GetChildIndex(fe);
                                    fe.OnMoving = false;
                                    EditorSettings.ObjectType = EditorSettings.ObjectTypes.NONE;
                                    _main.resetTool();

                                    _main.updatePosition();
                                    _main.updateDimendion();
                                    AddUndo();
                                    break;
                                case EditorSettings.ObjectTypes.POLYGON:
                                    GraphicsObject h = new GraphicsObject(_main, pointStart, currentPath, 0, 0);
                                    h.Resolution = EditorSettings.Resolution;
                                    h.Parent = this.Parent;
                                    h.Location = new Point(pointStart.X - 6, pointStart.Y - 6);

                                    h.ObjPosition = new Point(Convert.ToInt32((h.Location.X + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6,
                                                                  Convert.ToInt32((h.Location.Y + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6);

                                    h.ObjDimension = new Size(Convert.ToInt32((h.Width - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip,
                                                                  Convert.ToInt32((h.Height - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip);

                                    h.zoom = EditorSettings.ZoomFactor;
                                    h.setSelected(true);
                                    h.Name = "POLIGON" + _main.objectCounter.ToString().PadLeft(3, '0');
                                    h.Parent = this;

                                    _main.slSelectedObject.Text = h.Name;
                                    addObject(h);

                                    h.DesignLevel = this.Controls.GetChildIndex(h);
                                    h.OnMoving = false;
                                    EditorSettings.ObjectType = EditorSettings.ObjectTypes.NONE;
                                    _main.resetTool();

                                    _main.updatePosition();
                                    _main.updateDimendion();
                                    AddUndo();
                                    break;
                                // Same placement as the REGULAR drop case: centre minus radius,
                                // with +6 and -6 grip offsets.
                                case EditorSettings.ObjectTypes.REGULAR:
                                    GraphicsObject t = new GraphicsObject(_main, pointStart, currentPath, 0, 0);
                                    t.Resolution = EditorSettings.Resolution;
                                    t.Parent = this.Parent;
                                    t.Location = new Point(startPoint.X - raggio + grip / 2, startPoint.Y - raggio - grip / 2);

                                    t.ObjPosition = new Point(Convert.ToInt32((t.Location.X + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6,
                                                              Convert.ToInt32((t.Location.Y + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6);

                                    t.ObjDimension = new Size(Convert.ToInt32((t.Width - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip,
                                                              Convert.ToInt32((t.Height - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip);

                                    t.zoom = EditorSettings.ZoomFactor;
                                    t.setSelected(true);
                                    t.Name = "REG_POLIGON" + _main.objectCounter.ToString().PadLeft(3, '0');
                                    t.Parent = this;
                                    _main.slSelectedObject.Text = t.Name;

                                    t.redraw();
                                    addObject(t);
                                    t.DesignLevel = this.Controls.GetChildIndex(t);
                                    t.OnMoving = false;
                                    EditorSettings.ObjectType = EditorSettings.ObjectTypes.NONE;
                                    _main.resetTool();

                                    _main.updatePosition();
                                    _main.updateDimendion();
                                    AddUndo();
                                    break;
                            }
                            // Ready for the next shape: the next call anchors a new startPoint.
                            startEdit = false;
                        }
                    }
                }
            }
            #endregion
        #region Painting Events
        /// <summary>
        /// Paints the label's white face with rounded corners. The corner radius is 1.2 mm
        /// converted to pixels at the project resolution, rounded, then scaled by the zoom. The
        /// path runs clockwise from the top-left arc, with each arc joined to the next by a
        /// straight edge.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
            {
            // Kept transparent so the corners outside the rounded path show what lies behind the
            // canvas.
            this.BackColor = Color.Transparent;
            base.OnPaintBackground(pevent);
            double angle = 1.2;
            // Resolution goes through ToString and int.Parse to become an int. The pixel radius is
            // rounded before the zoom is applied, and the zoomed value is converted again.
            int radius = Convert.ToInt32(Math.Round(Tools.MMToPX(angle, int.Parse(EditorSettings.Resolution.ToString()))) * (EditorSettings.ZoomFactor / 100.0));
            // A radius of r pixels gives arc boxes 2r on a side.
            int diameter = radius * 2;
            Graphics g = pevent.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            GraphicsPath path = new GraphicsPath();
            path.StartFigure();
            // angolo sinistro in alto
            path.AddArc(0, 0, diameter, diameter, 180, 90);            
            // linea in alto
            path.AddLine(radius + 1, 0, this.Width - radius - 1, 0);
            // angolo alto a destra
            path.AddArc(this.Width - diameter - 1, 0, diameter, diameter, 270, 90);
            // linea di destra
            path.AddLine(this.Width, radius + 1, this.Width, this.Height - diameter - 1);
            // angolo destro in basso
            path.AddArc(this.Width - diameter - 1, this.Height - diameter - 1, diameter, diameter, 0, 90);
            // linea in basso
            path.AddLine(this.Width - diameter - 1, this.Height, radius + 1, this.Height);
            // angolo sinistro in basso
            path.AddArc(0, this.Height - diameter - 1, diameter, diameter, 90, 90);            
            // linea di sinistra
            path.AddLine(0, this.Height - radius - 1, 0, radius + 1);           
            path.CloseFigure();     
            g.FillPath(new SolidBrush(Color.White), path);
        }
            /// <summary>
            /// Draws, in order, the optional grid dots, the preview of a shape in progress, then
            /// any children marked for redraw.
            /// </summary>
            protected override void OnPaint(PaintEventArgs pe)
            {
                // Grid dots appear only when snap is on and the unit is millimetres.
                if (_main.btGridSnap.Checked)
                {
                    if (MetricScale == unities.MM)
                    {
                        // The spacing is worked out at the project resolution and then scaled
                        // by the zoom. A non-numeric grid size makes double.Parse throw here,
                        // during painting.
                        float interval = Convert.ToSingle(Tools.MMToPX((double.Parse(_main.cboxGridDimension.Text)) * (ZoomFactor / 100.0), Resolution));
                        // One 1 x 1 black dot for each grid crossing, columns in the outer loop
                        // and rows in the inner, starting at the top-left corner.
                        for (float iL = 0; iL < this.Width; iL += interval)
                        {
                            for (float jL = 0; jL < this.Height; jL += interval)
                            {
                                pe.Graphics.FillRectangle(new SolidBrush(Color.Black), Convert.ToInt32(iL), Convert.ToInt32(jL), 1, 1);
                            }

                        }
                    }
                }
                // The preview is painted on the control surface; drawEdit also replaces
                // currentPath, which is the path drawShape later hands to the new object.
                if (startEdit)
                    drawEdit(pe.Graphics, false);

                // Children marked by doZoom or the undo/redo code are redrawn here. The flag is
                // cleared first: a child's repaint paints the canvas under it again.
                if (mustRefreshChildren)
                {
                    mustRefreshChildren = false;
                    refreshChildren();
                }
            }

        
            #endregion

            #region Aggiunta e rimozione oggetti
            /// <summary>
            /// Aggiunta di un oggetto alla lista.
            /// </summary>
            /// <param name="bo"></param>
            public void addObject(BaseObject bo)
            {
                // Incremented first, so any name built before this call used the previous value,
                // and the next object built gets the next number.
                _main.objectCounter++;
                oggetti.Add(bo);
                this.Controls.Add(bo);
                // Moves the new child to the top of the z-order, index 0 in Controls.
                bo.BringToFront();
                
            }
        #endregion

        #region Selection Methods
        /// <summary>
        /// Works only on objects in oggetti; each setSelected call takes care of its own repaint.
        /// </summary>
        public void selectAll()
            {
                foreach (BaseObject bo in oggetti)
                    bo.setSelected(true);
            }

            /// <summary>
            /// Clears the selection of every object in oggetti, with no other side effect.
            /// </summary>
            public void deselectAll()
            {
                foreach (BaseObject bo in oggetti)
                    bo.setSelected(false);
            }
            /// <summary>
            /// Repaints the children flagged mustResfresh, or all of them with forceAll, walking
            /// from the last index, the back of the z-order, to the first. Any exception, including
            /// the cast of a child that is not a BaseObject, is ignored and the loop goes on with
            /// the next child.
            /// </summary>
            public void refreshChildren(bool forceAll = false)
            {
                for (int i = this.Controls.Count - 1; i >= 0; i--)
                {
                   
                    try
                    {
                        if (((BaseObject)this.Controls[i]).mustResfresh || forceAll)
                        {
                            // Cleared first: a transparent child repaints this canvas while it
                            // paints, and under Mono that reaches here again.
                            ((BaseObject)this.Controls[i]).mustResfresh = false;
                            // Graphics objects rebuild their drawing with redraw before the
                            // repaint; other types only repaint.
                            if (this.Controls[i] is GraphicsObject)
                            {
                                ((GraphicsObject)this.Controls[i]).redraw();

                                ((GraphicsObject)this.Controls[i]).Refresh();
                            }
                            else
                                this.Controls[i].Refresh();
                        }
                    }

                    catch
                    { }
                }
            }

            /// <summary>
            /// Wheel scrolling over the canvas lets the main form move its rulers.
            /// </summary>
            protected void Etichetta_MouseWheel(object sender, MouseEventArgs m)
            {
                _main.shiftRuler();
            }

            #endregion

            #region Move and Resize Methods

            /// <summary>
            /// Applies a drag offset to the other selected objects while sender moves itself.
            /// Locked objects stay put. suspendGrip stays true on each moved object until
            /// ResumeGrip clears it.
            /// </summary>
            public void MoveSelected(BaseObject sender, int x, int y)
            {
                foreach (BaseObject bo in oggetti)
                    if (bo.isSelected() && bo != sender && !bo.Locked)
                    {

                        bo.suspendGrip = true;
                        bo.Location = new Point(bo.Location.X + x, bo.Location.Y + y);
                    }

            }

            /// <summary>
            /// Called after a group move: clears suspendGrip on every selected object except
            /// sender, locked ones included, and repaints each.
            /// </summary>
            public void ResumeGrip(BaseObject sender)
            {
                foreach (BaseObject bo in oggetti)
                    if (bo.isSelected() && bo != sender)
                    {
                        bo.suspendGrip = false;
                        bo.Refresh();
                    }
            }

            /// <summary>
            /// Returns the top-left and bottom-right of the box around all selected objects. Two
            /// objects at (10, 20) sized 50 x 30 and at (100, 5) sized 20 x 20 give (10, 5) and
            /// (120, 50). With nothing selected the result is (Width, Height) and (0, 0).
            /// </summary>
            public Point[] getSelectedBounds()
            {
                Point[] ret = new Point[2];

                int min_x = this.Width;
                int min_y = this.Height;
                int max_x = 0;
                int max_y = 0;

                // determino estremi selezione
                foreach (BaseObject bo in oggetti)
                {
                    if (bo.isSelected())
                    {
                        if (bo.Location.X < min_x)
                            min_x = bo.Location.X;
                        if (bo.Location.X + bo.Width > max_x)
                            max_x = bo.Location.X + bo.Width;
                        if (bo.Location.Y < min_y)
                            min_y = bo.Location.Y;
                        if (bo.Location.Y + bo.Height > max_y)
                            max_y = bo.Location.Y + bo.Height;
                    }
                }
                ret[0] = new Point(min_x, min_y);
                ret[1] = new Point(max_x, max_y);
                return ret;
            }

            /// <summary>
            /// Like getSelectedBounds but over the top-left corners only: the same two objects give
            /// (10, 5) and (100, 20).
            /// </summary>
            public Point[] getSelectedStart()
            {
                Point[] ret = new Point[2];

                int min_x = this.Width;
                int min_y = this.Height;
                int max_x = 0;
                int max_y = 0;

                // determino estremi selezione
                foreach (BaseObject bo in oggetti)
                {
                    if (bo.isSelected())
                    {
                        if (bo.Location.X < min_x)
                            min_x = bo.Location.X;
                        if (bo.Location.X > max_x)
                            max_x = bo.Location.X;
                        if (bo.Location.Y < min_y)
                            min_y = bo.Location.Y;
                        if (bo.Location.Y > max_y)
                            max_y = bo.Location.Y;

                    }

                }
                ret[0] = new Point(min_x, min_y);
                ret[1] = new Point(max_x, max_y);
                return ret;
            }

            /// <summary>
            /// Bounds of every object, or only of symbols when onlySimbols is set; the free-area
            /// searches test candidate boxes against these.
            /// </summary>
            public Rectangle[] getContorni(bool onlySimbols = false)
            {
                List<Rectangle> list = new List<Rectangle>();
                foreach (BaseObject bo in oggetti)
                {
                    if ((!onlySimbols) || ((onlySimbols) && bo is SimbolObject))
                        list.Add(bo.Bounds);
                }
                return list.ToArray();
            }

            /// <summary>
            /// Finds the first place where a box of size z overlaps none of the rectangles from
            /// getContorni. Columns advance 20 pixels and, within each column, rows advance by
            /// passo, from startPoint. If nothing fits, startPoint comes back, or Point.Empty when
            /// startPoint was empty. For a 100 x 30 box from (1, 1) and one object at (0, 0, 200,
            /// 50), rows 1 to 46 overlap, and on a canvas taller than 81 the result is (1, 51).
            /// </summary>
            public Point getVerticalFreeArea(Size z, Point startPoint, int passo = 5, bool DetectOnlySymbols = false)
            {
            bool trovato = false;
                Rectangle[] rects = getContorni(DetectOnlySymbols);
                Point retPoint = Point.Empty;
                if (startPoint != Point.Empty)
                    retPoint = startPoint;
                // Both loop bounds are exclusive, so a box as wide or as tall as the canvas is
                // never tested and startPoint is returned.
                for (int x = retPoint.X; x < this.Width - z.Width; x += 20)
                {
                    for (int y = retPoint.Y; y < this.Height - z.Height; y += passo)
                    {
                        Rectangle testRect = new Rectangle(new Point(x, y), z);
                        bool libero = false;
                        foreach (Rectangle rect in rects)
                        {

                            // libero turns true on the first overlap; a candidate is taken only
                            // while it stays false.
                            if (rect.IntersectsWith(testRect))
                            {
                                libero = true;
                                break;
                            }
                        }
                        if (!libero)
                        {
                            retPoint = new Point(x, y);
                            trovato = true;
                            break;
                        }
                    }
                    if (trovato)
                        break;
                }
                return retPoint;
            }
        /// <summary>
        /// Row-by-row version: rows advance 20 pixels and, within each row, columns advance by
        /// passo. With the same box and object from (1, 1), row 1 overlaps up to x 196, so a canvas
        /// wider than 301 returns (201, 1).
        /// </summary>
        public Point getHorizontalFreeArea(Size z, Point startPoint, int passo = 5, bool DetectOnlySymbols = false)
        {
            bool trovato = false;
            Rectangle[] rects = getContorni(DetectOnlySymbols);
            Point retPoint = Point.Empty;
            if (startPoint != Point.Empty)
                retPoint = startPoint;
            for (int y = retPoint.Y; y < this.Height - z.Height; y += 20)
            {
                for (int x = retPoint.X; x < this.Width - z.Width; x += passo)
                {
                    Rectangle testRect = new Rectangle(new Point(x, y), z);
                    bool libero = false;
                    foreach (Rectangle rect in rects)
                    {

                        if (rect.IntersectsWith(testRect))
                        {
                            libero = true;
                            break;
                        }
                    }
                    if (!libero)
                    {
                        retPoint = new Point(x, y);
                        trovato = true;
                        break;
                    }
                }
                if (trovato)
                    break;
            }
            return retPoint;
        }

        #endregion

        /// <summary>
        /// Returns the live list, not a copy; changes made through it change the canvas's own list.
        /// </summary>
        public List<BaseObject> getList()
        {
            return oggetti;
        }
        /// <summary>
        /// Bubble sort by DesignLevel, ascending, on the array passed in, which is also returned.
        /// Each pass stops where the last swap of the previous pass happened: levels 3, 1, 2 swap
        /// twice in the first pass, the limit drops to 2, and the second pass makes no swap. The
        /// element moved right is stored as its Clone, so swapped slots hold copies.
        /// </summary>
        private BaseObject[] ordina(BaseObject[] l)
        {
            BaseObject[] v = l;
            BaseObject t;
            int i, r = 0;
            int n = v.Length;
            int nn = v.Length;
            do
            {
                r = 0;
                for (i = 0; i < n - 1; i++)
                    if (v[i].DesignLevel > v[i + 1].DesignLevel)
                    {
                        t = (BaseObject)v[i].Clone();
                        v[i] = v[i + 1];
                        v[i + 1] = t;
                        r = 1;
                        // nn records where the last swap happened; the next pass stops there.
                        nn = i + 1;
                    }
                n = nn;
            } while (r == 1);
            return v;
        }
        #region Altro
        /// <summary>
        /// Draws the preview for the current tool between startPoint and endPoint on g and, for
        /// shapes, stores the same outline in currentPath for the object to be built. Nothing is
        /// drawn unless startEdit is set. With erase the shapes use a white 5-pixel pen; every call
        /// in this class passes false.
        /// </summary>
        private void drawEdit(Graphics g, bool erase)
            {
                Pen currentPen_ = currentPen;
                if (erase)
                    currentPen_ = new Pen(Color.White, 5);

                // pointStart and pointEnd are the top-left and bottom-right of the box, and raggio
                // is its rounded diagonal.
                int xEnd = -9999, x_prev = 0, y_prev = 0;
                if (startPoint.X < endPoint.X)
                {
                    x_prev = endPoint.X;
                    xEnd = startPoint.X;
                }
                else
                {
                    xEnd = endPoint.X;
                    x_prev = startPoint.X;
                }
                int yEnd = -9999;
                if (startPoint.Y < endPoint.Y)
                {
                    y_prev = endPoint.Y;
                    yEnd = startPoint.Y;
                }
                else
                {
                    yEnd = endPoint.Y;
                    y_prev = startPoint.Y;
                }
                Point pointStart = new Point(xEnd, yEnd);
                Point pointEnd = new Point(x_prev, y_prev);
                int xStato = pointEnd.X - pointStart.X;
                int yStato = pointEnd.Y - pointStart.Y;
                int raggio = Convert.ToInt32(Math.Round(Math.Sqrt(Math.Pow(xStato, 2) + Math.Pow(yStato, 2)), 0));
                switch (EditorSettings.ObjectType)
                {
                    case EditorSettings.ObjectTypes.LINE:
                        if (startEdit)
                        {
                            // Point snap keeps the line horizontal or vertical, whichever the
                            // larger movement favours: from (10, 10) to (50, 20) the X change of
                            // 40 wins and the line ends at (50, 10). A tie goes vertical.
                            if (_main.btPointSnap.Checked)
                            {
                                if (Math.Abs(startPoint.X - endPoint.X) > Math.Abs(startPoint.Y - endPoint.Y))
                                {
                                    g.DrawLine(currentPen_, startPoint, new Point(endPoint.X, startPoint.Y));
                                    currentPath = new GraphicsPath();
                                    currentPath.AddLine(startPoint, new Point(endPoint.X, startPoint.Y));
                                }
                                else
                                {
                                    g.DrawLine(currentPen_, startPoint, new Point(startPoint.X, endPoint.Y));
                                    currentPath = new GraphicsPath();
                                    currentPath.AddLine(startPoint, new Point(startPoint.X, endPoint.Y));
                                }
                            }
                            else
                            {
                                g.DrawLine(currentPen_, startPoint, endPoint);
                                currentPath = new GraphicsPath();
                                currentPath.AddLine(startPoint, endPoint);
                            }

                        }
                        break;
                    case EditorSettings.ObjectTypes.CIRCLE:
                        if (startEdit)
                        {
                            // Centred on startPoint with a radius equal to the distance to
                            // endPoint.
                            g.DrawEllipse(currentPen_, startPoint.X - raggio, startPoint.Y - raggio, raggio * 2, raggio * 2);
                            currentPath = new GraphicsPath();
                            currentPath.AddEllipse(startPoint.X - raggio, startPoint.Y - raggio, raggio * 2, raggio * 2);
                        }
                        break;
                    case EditorSettings.ObjectTypes.SQUARE:
                        if (startEdit)
                        {
                            // Width and height are absolute differences, so dragging in any
                            // direction gives the same box.
                            g.DrawRectangle(currentPen_, pointStart.X, pointStart.Y, Math.Abs(endPoint.X - startPoint.X), Math.Abs(endPoint.Y - startPoint.Y));
                            currentPath = new GraphicsPath();
                            currentPath.AddRectangle(new Rectangle(pointStart.X, pointStart.Y, Math.Abs(endPoint.X - startPoint.X), Math.Abs(endPoint.Y - startPoint.Y)));
                        }
                        break;
                    case EditorSettings.ObjectTypes.ROUNDED:
                        if (startEdit)
                        {
                            // Corners are arcs in 16 x 16 boxes, a radius of 8. Each arc starts 2
                            // degrees into its quadrant and sweeps 87, and CloseAllFigures closes
                            // the figure.
                            currentPath = new GraphicsPath();
                            currentPath.StartFigure();
                            currentPath.AddLine(pointStart.X + 8, pointStart.Y, pointEnd.X - 8, pointStart.Y);
                            currentPath.AddArc(new Rectangle(new Point(pointEnd.X - 16, pointStart.Y),
                                new Size(16, 16)), -90 + 2, 87);

                            currentPath.AddLine(pointEnd.X, pointStart.Y + 8, pointEnd.X, pointEnd.Y - 8);
                            currentPath.AddArc(new Rectangle(new Point(pointEnd.X - 16, pointEnd.Y - 16),
                                new Size(16, 16)), 0 + 2, 87);

                            currentPath.AddLine(pointEnd.X - 8, pointEnd.Y, pointStart.X + 8, pointEnd.Y);
                            currentPath.AddArc(new Rectangle(new Point(pointStart.X, pointEnd.Y - 16),
                                new Size(16, 16)), 90 + 2, 87);

                            currentPath.AddLine(pointStart.X, pointEnd.Y - 8, pointStart.X, pointStart.Y + 8);
                            currentPath.AddArc(new Rectangle(pointStart, new Size(16, 16)), 180 + 2, 87);
                            currentPath.CloseAllFigures();
                            g.DrawPath(currentPen_, currentPath);
                        }
                        break;
                    case EditorSettings.ObjectTypes.ELLIPSE:
                        if (startEdit)
                        {
                            g.DrawEllipse(currentPen_, pointStart.X, pointStart.Y, Math.Abs(endPoint.X - startPoint.X), Math.Abs(endPoint.Y - startPoint.Y));
                            currentPath = new GraphicsPath();
                            currentPath.AddEllipse(pointStart.X, pointStart.Y, Math.Abs(endPoint.X - startPoint.X), Math.Abs(endPoint.Y - startPoint.Y));
                        }
                        break;
                    case EditorSettings.ObjectTypes.REGULAR:
                        if (startEdit)
                        {
                            // Vertices lie on a circle of radius raggio around startPoint, at
                            // angles 2 pi i / sides, starting on the right. The loop adds sides -
                            // 1 edges and CloseAllFigures adds the last one.
                            int sides = EditorSettings.PolLine;
                            GraphicsPath path = new GraphicsPath();
                            path.StartFigure();
                            for (int i = 0; i < sides - 1; i++)
                            {
                                path.AddLine(new Point(Convert.ToInt32(startPoint.X + raggio * Math.Cos(2 * Math.PI * i / sides)),
                                                                Convert.ToInt32(startPoint.Y + raggio * Math.Sin(2 * Math.PI * i / sides))),
                                                                new Point(Convert.ToInt32(startPoint.X + raggio * Math.Cos(2 * Math.PI * (i + 1) / sides)),
                                                                Convert.ToInt32(startPoint.Y + raggio * Math.Sin(2 * Math.PI * (i + 1) / sides))));
                            }

                            path.CloseAllFigures();

                            float rotAngle = 0.0f;
                            // Odd polygons are turned -90 degrees about the centre, so the vertex
                            // at angle 0 moves to the top: for a triangle, (r, 0) from the centre
                            // becomes (0, -r).
                            if (sides % 2 != 0)
                                rotAngle = -90.0f;
                            Matrix m = new Matrix();
                            m.RotateAt(rotAngle, startPoint);
                            path.Transform(m);
                            g.DrawPath(currentPen_, path);
                            currentPath = path;
                        }
                        break;
                    // Images, texts, fields and codes show only a dashed placeholder rectangle;
                    // currentPath is left as it was.
                    case EditorSettings.ObjectTypes.IMAGE:
                        if (startEdit)
                        {
                            g.DrawRectangle(selectionPen, pointStart.X, pointStart.Y, Math.Abs(endPoint.X - startPoint.X), Math.Abs(endPoint.Y - startPoint.Y));
                        }
                        break;
                    case EditorSettings.ObjectTypes.TEXT:
                        if (startEdit)
                        {
                            g.DrawRectangle(selectionPen, pointStart.X, pointStart.Y, Math.Abs(endPoint.X - startPoint.X), Math.Abs(endPoint.Y - startPoint.Y));
                        }
                        break;
                    case EditorSettings.ObjectTypes.FIELD:
                        if (startEdit)
                        {
                            g.DrawRectangle(selectionPen, pointStart.X, pointStart.Y, Math.Abs(endPoint.X - startPoint.X), Math.Abs(endPoint.Y - startPoint.Y));
                        }
                        break;
                    case EditorSettings.ObjectTypes.BARCODE:
                        if (startEdit)
                        {
                            g.DrawRectangle(selectionPen, pointStart.X, pointStart.Y, Math.Abs(endPoint.X - startPoint.X), Math.Abs(endPoint.Y - startPoint.Y));
                        }
                        break;
                    case EditorSettings.ObjectTypes.QRCODE:
                        if (startEdit)
                        {
                            g.DrawRectangle(selectionPen, pointStart.X, pointStart.Y, Math.Abs(endPoint.X - startPoint.X), Math.Abs(endPoint.Y - startPoint.Y));
                        }
                        break;

                }

            }

            /// <summary>
            /// Resizes the canvas and its parent for the current zoom and unit, then marks every
            /// object to rescale and repaint at the next paint. Millimetres go through centimetres
            /// and 2.54 per inch: 100 mm at 300 dpi and zoom 100 gives 10 * 300 / 2.54 = 1181
            /// pixels.
            /// </summary>
            public void doZoom()
            {
                if (MetricScale == unities.PIXEL)
                {
                    // Pixel sizes are rounded before scaling: 200.4 at zoom 150 gives 200 * 1.5 =
                    // 300.
                    this.Width = Convert.ToInt32(Math.Round(ProjectWidth, 0) * (ZoomFactor / 100.0));
                    this.Height = Convert.ToInt32(Math.Round(ProjectHeight, 0) * (ZoomFactor / 100.0));
                    this.Parent.Width = Convert.ToInt32(Math.Round(ProjectWidth, 0) * (ZoomFactor / 100.0));
                    this.Parent.Height = Convert.ToInt32(Math.Round(ProjectHeight, 0) * (ZoomFactor / 100.0));
                }
                else if (MetricScale == unities.MM)
                {
                    // The parent gets the same size as the canvas, so the two always match after a
                    // zoom.
                    this.Width = Convert.ToInt32((ProjectWidth / 10.0) * Resolution / 2.54 * (ZoomFactor / 100.0));
                    this.Height = Convert.ToInt32((ProjectHeight / 10.0) * Resolution / 2.54 * (ZoomFactor / 100.0));
                    this.Parent.Width = Convert.ToInt32((ProjectWidth / 10.0) * Resolution / 2.54 * (ZoomFactor / 100.0));
                    this.Parent.Height = Convert.ToInt32((ProjectHeight / 10.0) * Resolution / 2.54 * (ZoomFactor / 100.0));

                }
                else
                {
                    // Any other unit multiplies the rounded size by Resolution: a size of 4 at 300
                    // dpi and zoom 100 gives 1200 pixels.
                    this.Width = Convert.ToInt32(Math.Round(ProjectWidth, 0) * Resolution * (ZoomFactor / 100.0));
                    this.Height = Convert.ToInt32(Math.Round(ProjectHeight, 0) * Resolution * (ZoomFactor / 100.0));
                    this.Parent.Width = Convert.ToInt32(Math.Round(ProjectWidth, 0) * Resolution * (ZoomFactor / 100.0));
                    this.Parent.Height = Convert.ToInt32(Math.Round(ProjectHeight, 0) * Resolution * (ZoomFactor / 100.0));

                }

                // setZoom hands the factor to each object; mustResfresh makes refreshChildren
                // repaint it.
                foreach (BaseObject ancestor in oggetti)
                {
                    ancestor.setZoom(ZoomFactor);
                    ancestor.mustResfresh = true;
                }
                // The repaint of the children is left to the next OnPaint, which the size change
                // above requests.
                mustRefreshChildren = true;
            }
            #endregion

            #region Mouse Events
            /// <summary>
            /// Starts a rubber-band selection only when no tool is chosen and no shape is in
            /// progress; both corners start at the press point.
            /// </summary>
            private void Etichetta_MouseDown(object sender, MouseEventArgs e)
            {
                if (EditorSettings.ObjectType == ObjectTypes.NONE && (!startEdit))
                {
                    startSelectionPoint = e.Location;
                    predSelectionPoint = e.Location;
                    startselection = true;

                }

            }

            /// <summary>
            /// With no argument: clears every selection, shows Nessuno in the status label,
            /// repaints and resets the toolbar. With an object: makes it the only selected one.
            /// Deselected objects also leave the moving state.
            /// </summary>
            public void DeselectAllObject(BaseObject current = null)
            {
                if (current == null)
                    _main.slSelectedObject.Text = "Nessuno";
                // The loop casts every child of Controls to BaseObject, so every child is expected
                // to be one.
                foreach (BaseObject bo in Controls)
                    if (current == null)
                    {
                        if (bo.isSelected())
                            {bo.setSelected(false); bo.OnMoving = false;}
                    }
                    else
                    {
                        if (bo == current)
                        {
                            if (!bo.isSelected())
                                bo.setSelected(true);
                        }
                        else
                            {
                                if (bo.isSelected())
                                    {bo.setSelected(false); bo.OnMoving = false;}
                            }
                    }


                // refresh repaints and always returns true, so the toolbar reset depends only on
                // current being null.
                if(refresh())
                if (current == null)
                    _main.resetTool();
            }
            /// <summary>
            /// Keeps exactly the objects in currents selected and deselects the rest. An empty
            /// array also resets the toolbar after the repaint.
            /// </summary>
            public void DeselectAllObject(BaseObject[] currents)
            {
                bool esclusa = false;
                foreach (BaseObject bo in Controls)
                {
                    esclusa = false;
                    foreach (BaseObject current in currents)
                        if (current == bo)
                        {
                            esclusa = true;
                            break;
                        }
                    if (esclusa)
                    {
                        if (!bo.isSelected())
                        {
                            bo.setSelected(true);
                        }
                    }
                    else
                    {
                        if (bo.isSelected())
                            { bo.setSelected(false); bo.OnMoving = false;}
                    } 
                }
                if (refresh())
                    if (currents == null || currents.Length == 0)
                        _main.resetTool();
            }

            /// <summary>
            /// Synchronous repaint through Refresh; the result is always true.
            /// </summary>
            private bool refresh()
            {
                bool ret = true;
                this.Refresh();
                return ret;
            }
            /// <summary>
            /// Moves every selected object one step back in z-order, the rearmost first.
            /// </summary>
            public void shiftZIndex()
            {
                // Walks from the highest child index, the rearmost, so an object moved back cannot
                // land on one still waiting to move. Indices 0 and 2 selected, 1 and 3 not: 2 goes
                // to 3, then 0 goes to 1.
                foreach (BaseObject bo in getSelectedList().OrderByDescending(o => Controls.GetChildIndex(o)))
                {
                    // The selected objects keep their own order.
                    int i = Controls.GetChildIndex(bo);
                    // A higher index is further back in the WinForms z-order, so i + 1 is one step
                    // back; the rearmost child cannot move.
                    if (i + 1 < Controls.Count && !((BaseObject)Controls[i + 1]).isSelected())
                        bo.Parent.Controls.SetChildIndex(bo, i + 1);

                }
            }
            /// <summary>
            /// During a shape draw, invalidates the area of the previous preview and stores the new
            /// endPoint, so OnPaint redraws the preview. During a left-button selection drag, clips
            /// the cursor to the scrolling container and replaces the reversible selection frame.
            /// </summary>
            private void Etichetta_MouseMove(object sender, MouseEventArgs e)
            {
                if (startEdit)
                {
                    // Capturing the mouse keeps move events coming while the pointer is outside
                    // the canvas.
                    this.Capture = true;

                    int xEnd = -9999, x_prev = 0, y_prev = 0;
                    if (startPoint.X < endPoint.X)
                    {
                        x_prev = endPoint.X;
                        xEnd = startPoint.X;
                    }
                    else
                    {
                        xEnd = endPoint.X;
                        x_prev = startPoint.X;
                    }
                    int yEnd = -9999;
                    if (startPoint.Y < endPoint.Y)
                    {
                        y_prev = endPoint.Y;
                        yEnd = startPoint.Y;
                    }
                    else
                    {
                        yEnd = endPoint.Y;
                        y_prev = startPoint.Y;
                    }
                    Point pointStart = new Point(xEnd, yEnd);
                    Point pointEnd = new Point(x_prev, y_prev);

                    int xStato = pointEnd.X - pointStart.X;
                    int yStato = pointEnd.Y - pointStart.Y;
                    // The same value as the diagonal of the box, computed from the raw points.
                    int raggio = Convert.ToInt32(Math.Round(Math.Sqrt(Math.Pow(startPoint.X - endPoint.X, 2) + Math.Pow(startPoint.Y - endPoint.Y, 2)), 0));
                    // Circles and regular polygons are centred on startPoint, so the square around
                    // that centre is invalidated, 5 pixels wider on each side: radius 50 at (200,
                    // 200) gives (145, 145, 110, 110). Other tools invalidate their box with the
                    // same 5-pixel margin.
                    if (EditorSettings.ObjectType == ObjectTypes.CIRCLE || EditorSettings.ObjectType == ObjectTypes.REGULAR)
                        this.Invalidate(new Rectangle(startPoint.X - raggio - 5, startPoint.Y - raggio - 5, raggio * 2 + 10, raggio * 2 + 10), true);
                    else
                        this.Invalidate(new Rectangle(xEnd - 5, yEnd - 5, x_prev - xEnd + 10, y_prev - yEnd + 10), true);

                    // Stored after invalidating, so the area cleared is the one drawn from the old
                    // endPoint.
                    endPoint = e.Location;
                }
                else if (startselection && e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    // The clip starts 2 pixels inside the grandparent, offset by its scroll
                    // position; MouseUp lifts it.
                    Point pClip = new Point(2 + this.Parent.Parent.AutoScrollOffset.X, 2 + this.Parent.Parent.AutoScrollOffset.Y);
                    // The clip covers the grandparent's client area less one pixel on each
                    // dimension, in screen coordinates.
                    Cursor.Clip = new Rectangle(Parent.Parent.PointToScreen(pClip), new Size(Parent.Parent.ClientRectangle.Width - 1, Parent.Parent.ClientRectangle.Height - 1));

                    Graphics g = this.CreateGraphics();
                    int xEnd = -9999, x_prev = 0, y_prev = 0;
                    if (startSelectionPoint.X < predSelectionPoint.X)
                    {
                        x_prev = predSelectionPoint.X;
                        xEnd = startSelectionPoint.X;
                    }
                    else
                    {
                        xEnd = predSelectionPoint.X;
                        x_prev = startSelectionPoint.X;
                    }
                    int yEnd = -9999;
                    if (startSelectionPoint.Y < predSelectionPoint.Y)
                    {
                        y_prev = predSelectionPoint.Y;
                        yEnd = startSelectionPoint.Y;
                    }
                    else
                    {
                        yEnd = predSelectionPoint.Y;
                        y_prev = startSelectionPoint.Y;
                    }
                    Point pointStart = new Point(xEnd, yEnd);
                    
                    // Draws the previous frame again at predSelectionPoint, which removes it.
                    ControlPaint.DrawReversibleFrame(new Rectangle(this.PointToScreen(pointStart).X, this.PointToScreen(pointStart).Y, Math.Abs(x_prev - xEnd), Math.Abs(y_prev - yEnd)), Color.Aqua, FrameStyle.Dashed);
                    // Both corners move to the mouse so the next move can remove this frame in
                    // turn.
                    endSelectionPoint = e.Location;
                    predSelectionPoint = e.Location;


                    if (startSelectionPoint.X < endSelectionPoint.X)
                    {
                        x_prev = endSelectionPoint.X;
                        xEnd = startSelectionPoint.X;
                    }
                    else
                    {
                        xEnd = endSelectionPoint.X;
                        x_prev = startSelectionPoint.X;
                    }
                    if (startSelectionPoint.Y < endSelectionPoint.Y)
                    {
                        y_prev = endSelectionPoint.Y;
                        yEnd = startSelectionPoint.Y;
                    }
                    else
                    {
                        yEnd = endSelectionPoint.Y;
                        y_prev = startSelectionPoint.Y;
                    }
                    pointStart = new Point(xEnd, yEnd);

                    // Draws the frame for the new corner, dashed, in screen coordinates.
                    ControlPaint.DrawReversibleFrame(new Rectangle(this.PointToScreen(pointStart).X, this.PointToScreen(pointStart).Y, Math.Abs(x_prev - xEnd), Math.Abs(y_prev - yEnd)), Color.Aqua, FrameStyle.Dashed);
                    g.Dispose();
                }
            }
            #endregion

            /// <summary>
            /// Replaces the preview pen with one of the given thickness in the current colour;
            /// later previews and shapes use it.
            /// </summary>
            public void setPen(int thickness)
            {
                currentPen = new Pen(currentBrush, thickness);
            }

        #region Emissione
        /// <summary>
        /// Renders a printable sheet: a white bitmap the size of the whole sheet at Resolution,
        /// with the canvas's objects drawn once for each label position, up to moduli labels.
        /// Normal mode fills columns left to right and each column top to bottom; Mirrored fills
        /// columns right to left; Separator draws only the S marks. With Ruota90 the result is
        /// turned a quarter turn.
        /// </summary>
        public bloccoStampa Componi(int moduli = 1, CompositionMode mode = CompositionMode.Normal,int index=0)
        {
            // The label's size on the sheet is the canvas's current pixel size, which includes the
            // zoom.
            Size temp = this.Size;
            Graphics g = null;
            Bitmap compo = null;
            bloccoStampa blocco = new bloccoStampa();

            // The bitmap covers the whole sheet (totalWidth x totalHeight) converted to pixels at
            // Resolution. Separator mode adds 10 mm of height in millimetre and inch mode.
            if (mode != CompositionMode.Separator)
            {
                // Sheet sizes are converted from millimetres or inches with the Tools helpers; in
                // pixel mode they are used as they are.
                if (MetricScale == unities.MM)
                    compo = new Bitmap(Convert.ToInt32(Tools.MMToPX((totalWidth), Resolution)), Convert.ToInt32(Tools.MMToPX((totalHeight), Resolution)), System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                else if (MetricScale == unities.POLLICI)
                    compo = new Bitmap(Convert.ToInt32(Tools.INToPX((totalWidth), Resolution)), Convert.ToInt32(Tools.INToPX((totalHeight), Resolution)), System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                else
                    compo = new Bitmap(Convert.ToInt32(totalWidth), Convert.ToInt32(totalHeight), System.Drawing.Imaging.PixelFormat.Format32bppArgb);

            }
            else 
            {
                // Separator mode adds 10 mm of height for the marks; in pixel mode the bitmap
                // keeps the plain sheet size.
                if (MetricScale == unities.MM)
                    compo = new Bitmap(Convert.ToInt32(Tools.MMToPX((totalWidth), Resolution)), Convert.ToInt32(Tools.MMToPX((totalHeight + 10), Resolution)), System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                else if (MetricScale == unities.POLLICI)
                    compo = new Bitmap(Convert.ToInt32(Tools.INToPX((totalWidth), Resolution)), Convert.ToInt32(Tools.INToPX(totalHeight, Resolution) + Tools.MMToPX(10, Resolution)), System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                else
                    compo = new Bitmap(Convert.ToInt32(totalWidth), Convert.ToInt32(totalHeight), System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            }

            // The bitmap carries the project resolution as its DPI.
            compo.SetResolution(Resolution, Resolution);

            g = Graphics.FromImage(compo);
            g.Clear(System.Drawing.Color.White);

            // nBlocco counts the labels placed so far and is checked against moduli in both loops.
            int nBlocco = 0;
            if (mode == CompositionMode.Normal)
            {
                for (int i = 0; i < HorizontalDivision; i++)
                {
                    for (int j = 0; j < VerticalDivision; j++)
                    {
                        // Stops once moduli labels are placed: with a 2 x 2 grid and moduli 3 the
                        // positions are column 0 rows 0 and 1, then column 1 row 0.
                        if (nBlocco >= moduli)
                            break;
                        nBlocco++;
                        Point currentPosition;
                        if (EditorSettings.MetricScale == unities.MM)
                        {
                            // Label position: left margin plus i times (column gap + label width)
                            // across, and j times (row gap + label height) down, with no top
                            // margin. In pixels, a margin of 10, a gap of 5, a 200 x 100 label and
                            // a row gap of 4 put column 1, row 2 at (215, 208).
                            currentPosition = new Point(
                            Convert.ToInt32(Tools.MMToPX(LeftMargin, Resolution) + (i * (Tools.MMToPX(Interspace, Resolution) + temp.Width))),
                            Convert.ToInt32(j * (Tools.MMToPX(Interline, Resolution) + temp.Height)));
                        }
                        else if (EditorSettings.MetricScale == unities.POLLICI)
                        {
                            currentPosition = new Point(
                            Convert.ToInt32(Tools.INToPX(LeftMargin, Resolution) + (i * (Tools.INToPX(Interspace, Resolution) + temp.Width))),
                            Convert.ToInt32(j * (Tools.INToPX(Interline, Resolution) + temp.Height)));
                        }
                        else
                            currentPosition = new Point(
                            Convert.ToInt32(LeftMargin + (i * (Interspace + temp.Width))),
                            Convert.ToInt32(j * (Interline + temp.Height)));

                        // Children are drawn from the last index, the back, to the first, so the
                        // front object paints last and stays on top.
                        for (int ti = this.Controls.Count - 1; ti >= 0; ti--)
                        {
                            if (this.Controls[ti] is BaseObject)
                                ((BaseObject)this.Controls[ti]).DrawToGraphics(g, currentPosition.X, currentPosition.Y);
                        }
                        if (nBlocco >= moduli)
                            break;
                    }

                }
            }
            else if(mode == CompositionMode.Mirrored)
            {
                // Mirrored: columns are taken from the rightmost, so the first labels fill the
                // right side of the sheet.
                for (int i = HorizontalDivision - 1; i >= 0; i--)
                {
                    for (int j = 0; j < VerticalDivision; j++)
                    {
                        if (nBlocco >= moduli)
                            break;
                        nBlocco++;
                        Point currentPosition;
                        if (EditorSettings.MetricScale == unities.MM)
                        {
                            currentPosition = new Point(
                            Convert.ToInt32(Tools.MMToPX(LeftMargin, Resolution) + (i * (Tools.MMToPX(Interspace, Resolution) + temp.Width))),
                            Convert.ToInt32(j * (Tools.MMToPX(Interline, Resolution) + temp.Height)));
                        }
                        else if (EditorSettings.MetricScale == unities.POLLICI)
                        {
                            currentPosition = new Point(
                            Convert.ToInt32(Tools.INToPX(LeftMargin, Resolution) + (i * (Tools.INToPX(Interspace, Resolution) + temp.Width))),
                            Convert.ToInt32(j * (Tools.INToPX(Interline, Resolution) + temp.Height)));
                        }
                        else
                            currentPosition = new Point(
                            Convert.ToInt32(LeftMargin + (i * (Interspace + temp.Width))),
                            Convert.ToInt32(j * (Interline + temp.Height)));

                        for (int ti = this.Controls.Count - 1; ti >= 0; ti--)
                        {
                            if (this.Controls[ti] is BaseObject)
                                ((BaseObject)this.Controls[ti]).DrawToGraphics(g, currentPosition.X, currentPosition.Y);
                        }
                        if (nBlocco >= moduli)
                            break;
                    }
                  
                }
            }
            else //Glue area
            {
               
                // Both marks are centred on their anchor point horizontally and vertically.
                StringFormat format1 = new StringFormat();
                format1.Alignment = StringAlignment.Center;
                format1.LineAlignment = StringAlignment.Center;
                // Line height of an S in the mark font, used to place both marks.
                SizeF dimensione = g.MeasureString("S", new Font("Arial", 12));

                // S followed by index, centred on the canvas width, half a line below the top.
                g.DrawString("S"+index, new Font("Arial", 12), Brushes.Black, new PointF(this.Width / 2, dimensione.Height / 2), format1);
                // Rotating 180 degrees about (Width, Height) maps a point (x, y) to (Width - x,
                // Height - y), so the second mark lands centred, upside down, 1.5 lines below the
                // canvas height, inside the extra 10 mm.
                g.TranslateTransform(this.Width, this.Height);
                g.RotateTransform(180f);
                g.InterpolationMode = InterpolationMode.NearestNeighbor;
                g.DrawString("S" + index, new Font("Arial", 12), Brushes.Black, new PointF(this.Width / 2, -(dimensione.Height*1.5f)), format1);
                g.ResetTransform();
            }

            Bitmap final = null;
            // Ruota90 is read from EditorSettings through the static import.
            if (Ruota90)
            {
                // Width and height swap, and the resolution comes from g. Translating by the old
                // height and rotating 90 degrees turns the drawing clockwise into the new bitmap.
                final = new Bitmap(compo.Height, compo.Width, g);
                Graphics g2 = Graphics.FromImage(final);
                g2.TranslateTransform(compo.Height, 0);
                g2.RotateTransform(90);
                g2.InterpolationMode = InterpolationMode.NearestNeighbor;
                g2.DrawImage(compo, 0, 0);
                g2.Dispose();
                blocco.blocco = final;
            }
            else
                blocco.blocco = compo;
            // The bitmap reaches the caller inside blocco; the drawing surface is released here.
            g.Dispose();
            return blocco;
        }
        /// <summary>
        /// Composes a single label position in the given mode.
        /// </summary>
        public bloccoStampa Componi(CompositionMode mode = CompositionMode.Normal, int index = 0)
        {
            return Componi(1,mode,index);
        }
        #endregion

        private void Etichetta_MouseEnter(object sender, EventArgs e)
        {

        }
        #region addTesti
        /// <summary>
        /// Adds a plain-text copy of a multilingual TextObject: its lines joined by dashes, with an
        /// optional percentage in front and line breaks between language groups. The copy takes the
        /// source's layout, its font size in a Unicode font, the first free spot found row by row,
        /// and an undo step.
        /// </summary>
        public void addTrasformed(TextObject t_old)
        {
            bool giustificato = false;
            if (t_old.HorizontalAlign == TextHorizontalAlignments.JUSTIFY)
            {
                t_old.HorizontalAlign = TextHorizontalAlignments.LEFT;
                giustificato = true;
            }
            // Redrawn with the left alignment set just above, before its lines are read; justified
            // alignment is restored at the end.
            t_old.redraw();

            TipoRiga[] righe = null;
            // With raggruppaLingua the lines are sorted and the line before each change of
            // language is flagged as ending its group; a line followed by the same language loses
            // the flag. For languages A, A, B the second line is flagged, while the first and last
            // keep the flag they had.
            if (t_old.raggruppaLingua)
            {
                righe = Tools.ordina(t_old.righe.ToArray());
                string lingua = righe[0].nomeLingua;
                if (righe.Length > 1)
                {
                    for (int i = 1; i < righe.Length; i++)
                    {
                        if (!lingua.Equals(righe[i].nomeLingua))
                        {
                            righe[i - 1].lastRigaGruppo = true;
                            lingua = righe[i].nomeLingua;
                        }
                        else
                            righe[i].lastRigaGruppo = false;
                    }
                }
            }
            else
                righe = t_old.righe.ToArray();

            string testo = "";
            string percentuale = "";
            int lunghezza = 0;
            // A percentage is used only for a COMPOSITION text whose refTextObject names an
            // existing child; that child's text and its length are read.
            bool conPercentuale = t_old.TipoTesto == MultitextType.COMPOSITION && !t_old.refTextObject.Trim().Equals("") && this.Controls[t_old.refTextObject] != null;
            if (conPercentuale)
            {
                percentuale = ((TextObject)this.Controls[t_old.refTextObject]).testo;
                lunghezza = ((TextObject)this.Controls[t_old.refTextObject]).testo.Length;
            }

            foreach (TipoRiga riga in righe)
            {
                // The first line gets the percentage and two spaces in front, and every line ends
                // with a space, dash and space. Cotone and Cotton after 50 % give 50 %  Cotone -
                // Cotton - .
                if (conPercentuale && testo.Equals(""))
                    testo = percentuale + "  " + riga.text + " - ";
                else
                    testo = testo + riga.text + " - ";

                // With capoCiclo, the last line of a group is followed by a line break and an
                // indent of the percentage length plus two spaces, so the next group starts under
                // the first line's text: 6 spaces after 50 %.
                if (riga.lastRigaGruppo && t_old.capoCiclo)
                {
                    testo += Environment.NewLine;
                    StringBuilder rientro = new StringBuilder();
                    for (int r = 0; r < lunghezza + 2; r++)
                        rientro.Append(" ");
                    testo += rientro.ToString();
                }
            }

            // The copy holds a single string and no line list.
            TextObject nuovo = new TextObject(_main, testo, null);
            nuovo.Multilanguage = false;
            // Size, resolution, rotation, position, alignment and margins come from the source so
            // the copy lays out alike.
            nuovo.OriginalSize = t_old.OriginalSize;
            nuovo.Resolution = t_old.Resolution;
            nuovo.Rotazione = t_old.Rotazione;
            nuovo.Position = t_old.Position;
            nuovo.HorizontalAlign = t_old.HorizontalAlign;
            nuovo.VerticalAlign = t_old.VerticalAlign;
            nuovo.LeftMargin = t_old.LeftMargin;
            nuovo.RightMargin = t_old.RightMargin;
            nuovo.TopMargin = t_old.TopMargin;
            nuovo.BottomMargin = t_old.BottomMargin;
            nuovo.Size = t_old.Size;
            nuovo.setSelected(false);
            // Placed at the first free spot of the source's size, scanning rows from the top-left
            // in steps of 5.
            nuovo.Location = getHorizontalFreeArea(t_old.Size, Point.Empty, 5, false);
            // A Unicode font with the source's size, style and unit replaces the family.
            nuovo.fontTesto = new Font("Arial Unicode MS", t_old.fontTesto.Size, t_old.fontTesto.Style, t_old.fontTesto.Unit);
            nuovo.interlinea = t_old.interlinea;
            nuovo.Name = "TEXT" + _main.objectCounter.ToString().PadLeft(3, '0');
            addObject(nuovo);
            // After addObject's BringToFront the copy is at index 0, so its DesignLevel is 0.
            nuovo.DesignLevel = this.Controls.GetChildIndex(nuovo);
            this.Refresh();
            AddUndo();

            // The source's original justified alignment is put back and it is redrawn.
            if (giustificato)
            {
                t_old.HorizontalAlign = TextHorizontalAlignments.JUSTIFY;
                t_old.redraw();
            }
        }
        /// <summary>
        /// Refreshes every FieldObject child. Date fields take today or a fixed date, shifted when
        /// dateSpread is on, in short date format; time fields take now or a fixed time in long
        /// time format. With reset the colour is set too, and counters show their starting value.
        /// </summary>
        public  void UpdateTextField(bool reset = false)
        {
            foreach (Control textObj in this.Controls)
            {
                if (textObj is FieldObject)
                {
                    if (!reset)
                    {
                        EditorSettings.fieldDataPop temp = ((FieldObject)textObj).FieldSettings;
                        switch (temp.type)
                        {
                            case EditorSettings.VariableFieldType.DataType:
                                DateTime cdat = System.DateTime.Now;
                                // useCurrentDate false swaps in the stored date before any shift.
                                if (!temp.useCurrentDate)
                                    cdat = temp.usedDate;
                                // Days are added before months and years. AddMonths stops at the
                                // last day of a shorter month, so the order can change the result
                                // near the end of a month.
                                if (temp.dateSpread)
                                {
                                    cdat = cdat.AddDays(temp.addGG);
                                    cdat = cdat.AddMonths(temp.addMM);
                                    cdat = cdat.AddYears(temp.addAA);
                                }
                                ((FieldObject)textObj).testo = cdat.ToShortDateString() ;
                                break;
                            case VariableFieldType.TimeType:
                                // Time fields take the current time unless useCurrentTime is off.
                                // The text uses the current culture's long time format.
                                DateTime ct = System.DateTime.Now;
                                if (!temp.useCurrentTime)
                                    ct = temp.usedTime;
                                ((FieldObject)textObj).testo =  ct.ToLongTimeString();


                                break;
                           
                        }
                    }
                    else
                    {
                        // With reset the same date and time rules apply, and the text is painted
                        // in the fixed colour.
                        EditorSettings.fieldDataPop temp = ((FieldObject)textObj).FieldSettings;
                        switch (temp.type)
                        {
                            case EditorSettings.VariableFieldType.DataType:
                                DateTime cdat = System.DateTime.Now;
                                if (!temp.useCurrentDate)
                                    cdat = temp.usedDate;
                                if (temp.dateSpread)
                                {
                                    cdat = cdat.AddDays(temp.addGG);
                                    cdat = cdat.AddMonths(temp.addMM);
                                    cdat = cdat.AddYears(temp.addAA);
                                }
                                ((FieldObject)textObj).testo = cdat.ToShortDateString();
                                ((FieldObject)textObj).colore = System.Drawing.ColorTranslator.FromHtml("#0c5581");
                                break;
                            case VariableFieldType.TimeType:
                                DateTime ct = System.DateTime.Now;
                                if (!temp.useCurrentTime)
                                    ct = temp.usedTime;
                                ((FieldObject)textObj).testo = ct.ToLongTimeString();
                                ((FieldObject)textObj).colore = System.Drawing.ColorTranslator.FromHtml("#0c5581");

                                break;
                            case VariableFieldType.CounterType:
                                string tempo = string.Empty;
                                // Counter text: the prefix, then zeroNumber literal zeros, then
                                // the start value, not padded to a width. Prefix N, 3 zeros and
                                // start 5 give N0005.
                                int contatore = temp.counterStartFrom;
                                int counter = contatore;
                                tempo += temp.preCounterString;
                                // Zero or a negative zeroNumber adds no zeros.
                                for (int p = 1; p <= temp.zeroNumber; p++)
                                {
                                    tempo += "0";
                                }
                                tempo += counter.ToString();
                                ((FieldObject)textObj).testo = tempo;

                                break;

                        }
                    }
                    // Repainted at once: the timer calls this every second.
                    textObj.Invalidate();
                }
            }
        }
        /// <summary>
        /// Sets counter fields for one print number. Without reset only counters change: the value
        /// is counter plus start minus one when start is above zero, so start 10 and counter 3 give
        /// 12, and start 0 with counter 1 gives 1. With reset, dates and times are refreshed as in
        /// UpdateTextField.
        /// </summary>
        public void UpdateCounterField(bool reset = false, int counter = 1)
        {
            foreach (Control textObj in this.Controls)
            {
                if (textObj is FieldObject)
                {
                    if (!reset)
                    {
                        EditorSettings.fieldDataPop temp = ((FieldObject)textObj).FieldSettings;
                        switch (temp.type)
                        {

                            case VariableFieldType.CounterType:
                                string tempo = string.Empty;
                                int contatore = temp.counterStartFrom;
                                // The minus one makes the first print number show the start value
                                // itself.
                                if (temp.counterStartFrom > 0)
                                {
                                    contatore--;
                                }
                                // Prefix and zeros are added in front of this sum, as in
                                // UpdateTextField.
                                int valore = counter + contatore;
                                tempo += temp.preCounterString;
                                for (int p = 1; p <= temp.zeroNumber; p++)
                                {
                                    tempo += "0";
                                }
                                tempo += valore.ToString();
                                ((FieldObject)textObj).testo = tempo;
                                ((FieldObject)textObj).colore = System.Drawing.ColorTranslator.FromHtml("#0c5581");
                                break;

                        }

                    }
                    else
                    {
                        EditorSettings.fieldDataPop temp = ((FieldObject)textObj).FieldSettings;
                        switch (temp.type)
                        {
                            case EditorSettings.VariableFieldType.DataType:
                                DateTime cdat = System.DateTime.Now;
                                if (!temp.useCurrentDate)
                                    cdat = temp.usedDate;
                                if (temp.dateSpread)
                                {
                                    cdat = cdat.AddDays(temp.addGG);
                                    cdat = cdat.AddMonths(temp.addMM);
                                    cdat = cdat.AddYears(temp.addAA);
                                }
                                ((FieldObject)textObj).testo = cdat.ToShortDateString();
                                ((FieldObject)textObj).colore = System.Drawing.ColorTranslator.FromHtml("#0c5581");
                                break;
                            case VariableFieldType.TimeType:
                                DateTime ct = System.DateTime.Now;
                                if (!temp.useCurrentTime)
                                    ct = temp.usedTime;
                                ((FieldObject)textObj).testo = ct.ToLongTimeString();
                                ((FieldObject)textObj).colore = System.Drawing.ColorTranslator.FromHtml("#0c5581");

                                break;
                            case VariableFieldType.CounterType:
                                string tempo = string.Empty;
                                int contatore = temp.counterStartFrom;
                                // With reset there is no minus one: start 1 and counter 1 give 2.
                                int valore = counter + contatore;
                                tempo += temp.preCounterString;
                                for (int p = 1; p <= temp.zeroNumber; p++)
                                {
                                    tempo += "0";
                                }
                                tempo += valore.ToString();
                                ((FieldObject)textObj).testo = tempo;
                                ((FieldObject)textObj).colore = System.Drawing.ColorTranslator.FromHtml("#0c5581");

                                break;

                        }

                    }
                }
            }
        }
        /// <summary>
        /// Puts the same value in every given address text, in the fixed colour. A null value
        /// leaves them unchanged; the canvas repaints in both cases.
        /// </summary>
        public void UpdateAddress(string value, List<TextObject> objects)
        {
            if (value != null)
            {
                foreach (TextObject obj in objects)
                {
                    obj.testo = value;
                    obj.colore =  System.Drawing.ColorTranslator.FromHtml("#0c5581");
                }
            }
            this.Refresh();
        }

        /// <summary>
        /// Fills prompted texts and barcodes from one data row. Each column is compared, trimmed
        /// and case-insensitive, with each object's prompt alias and prompt text. A null row resets
        /// prompted texts to their names and prompted barcodes to eight zeros. Text-file rows go
        /// through the same matching; ODBC rows change nothing.
        /// </summary>
        public void UpdateField(DataRow riga, SourceDataType tipo)
        {
            if (tipo == SourceDataType.None)
            {
                if (riga != null)
                {
                    // Every column is compared with every child, so one value can reach several
                    // objects.
                    foreach (DataColumn col in riga.Table.Columns)
                    {
                        string nomeColonna = col.ColumnName;
                        foreach (object c in Controls)
                        {
                            Control t = (Control)c;
                            if (t is BaseObject)
                            {
                                // && binds tighter than ||: an alias match counts only when the
                                // prompt is active, while a prompt-text match counts even when it
                                // is not. A column named Nome with spaces around it matches the
                                // alias nome.
                                if ((t is TextObject) && (((TextObject)t).PromptSettings.attivo && ((TextObject)t).PromptSettings.alias != null && ((TextObject)t).PromptSettings.alias.ToLower().Trim().Equals(nomeColonna.ToLower().Trim())
                                    || ((TextObject)t).PromptSettings.testo != null && ((TextObject)t).PromptSettings.testo.ToLower().Trim().Equals(nomeColonna.ToLower().Trim())))
                                {
                                    ((TextObject)t).testo = riga.ItemArray[col.Ordinal].ToString();
                                }
                                // Barcodes follow the same rule and take the value as BarText.
                                if ((t is BarcodeObject) && ((((BarcodeObject)t).PromptSettings.attivo && ((BarcodeObject)t).PromptSettings.alias != null && ((BarcodeObject)t).PromptSettings.alias.ToLower().Trim().Equals(nomeColonna.ToLower().Trim())
                                    || ((BarcodeObject)t).PromptSettings.testo != null && ((BarcodeObject)t).PromptSettings.testo.ToLower().Trim().Equals(nomeColonna.ToLower().Trim()))))
                                {
                                    ((BarcodeObject)t).barcode.BarText = riga.ItemArray[col.Ordinal].ToString();
                                }
                            }
                        }
                    }
                }
                else
                {
                    // No row: prompted objects go back to placeholder content.
                    foreach (object c in Controls)
                    {
                        Control t = (Control)c;
                        if (t is BaseObject)
                        {
                            if ((t is TextObject) && ((TextObject)t).PromptSettings.attivo)
                                ((TextObject)t).testo = ((TextObject)t).Name;
                            else if (t is BarcodeObject)
                            {
                                // A prompted barcode shows 00000000 while no row is bound.
                                if ((t is BarcodeObject) && ((BarcodeObject)t).PromptSettings.attivo)
                                    ((BarcodeObject)t).testo = "00000000";
                            }
                        }
                    }
                }
            }
            else if (tipo == EditorSettings.SourceDataType.TextFile)
            {
                // A row of the text file fills the same fields as a row of prompts.
                UpdateField(riga, SourceDataType.None);
            }
            else if(tipo == EditorSettings.SourceDataType.ODBC)
            {
            }
            // Repaints after every kind of source, so the new values show at once.
            this.Refresh();
        }
        /// <summary>
        /// Copies into each text or barcode with a sourceObject the current content of the object
        /// it names, found under that name or with the @ prefix. A text source gives its testo, a
        /// barcode source its BarText. When no such object exists the lookup yields null, both
        /// reads throw, and the target keeps its content.
        /// </summary>
        public void updateSourceText()
        {
            List<BaseObject> list = getList();
            foreach (BaseObject bo in list)
            {
                // Fields are skipped; only plain and multilingual texts take a source.
                if (bo is TextObject && !(bo is FieldObject))
                {
                    if (((TextObject)bo).sourceObject != null)
                    {
                        try
                        {
                            // The found object is read as a TextObject first; if that throws, it
                            // is read as a BarcodeObject.
                            try
                            {
                                ((TextObject)bo).testo = ((TextObject)list.Find(f => f.Name.Equals(((TextObject)bo).sourceObject) || f.Name.Equals("@" + ((TextObject)bo).sourceObject))).testo;
                            }
                            catch
                            {
                                ((TextObject)bo).testo = ((BarcodeObject)list.Find(f => f.Name.Equals(((TextObject)bo).sourceObject) || f.Name.Equals("@" + ((TextObject)bo).sourceObject))).barcode.BarText;
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                // Barcodes look up their source the same way.
                if(bo is BarcodeObject)
                {
                    if (((BarcodeObject)bo).sourceObject != null)
                    {
                        try
                        {
                            try
                            {
                                ((BarcodeObject)bo).barcode.BarText = ((TextObject)list.Find(f => f.Name.Equals(((BarcodeObject)bo).sourceObject) || f.Name.Equals("@" + ((BarcodeObject)bo).sourceObject))).testo;
                            }
                            catch 
                            {
                                ((BarcodeObject)bo).barcode.BarText = ((BarcodeObject)list.Find(f => f.Name.Equals(((BarcodeObject)bo).sourceObject) || f.Name.Equals("@" + ((BarcodeObject)bo).sourceObject))).barcode.BarText;

                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Moves each text with a linkedObject next to the object it names, on the side set by
        /// LinkPosition. A missing target throws inside the try, and the text stays where it was.
        /// </summary>
        public void updateLinkedText()
        {
            List<BaseObject> list = getList();
            foreach (BaseObject bo in list)
            {
                if (bo is TextObject && !(bo is FieldObject))
                {
                    if (((TextObject)bo).linkedObject != null)
                    {
                        try
                        {
                            SetRelativePosition(bo, list.Find(f => f.Name.Equals(((TextObject)bo).linkedObject) || f.Name.Equals("@" + ((TextObject)bo).linkedObject)).Bounds, ((TextObject)bo).LinkPosition);
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Clears links and sources whose target name, plain or with @, no longer matches any
        /// object, so the update methods stop looking for them.
        /// </summary>
        public void verifyLinkedText()
        {
            List<BaseObject> list = getList();
            foreach (BaseObject bo in list)
            {
                if (bo is TextObject && !(bo is FieldObject))
                {
                    if (((TextObject)bo).linkedObject != null)
                    {
                        try
                        {
                            bool presente = false;
                            // Linear scan over all objects; the first name match is enough.
                            for (int i = 0; i < list.Count; i++)
                            {
                                if (((TextObject)bo).linkedObject.Equals(list[i].Name) || list[i].Name.Equals("@" + ((TextObject)bo).linkedObject))
                                {
                                    presente = true;
                                    break;
                                }
                            }
                            if (!presente)
                                ((TextObject)bo).linkedObject = null;
                        }
                        catch
                        {

                        }
                    }
                }
                // Sources of texts other than fields, and of barcodes, are checked the same way.
                if ((bo is TextObject && !(bo is FieldObject) && ((TextObject)bo).sourceObject != null ) || (bo is BarcodeObject && ((BarcodeObject)bo).sourceObject != null))
                {
                    try
                    {
                        bool presente = false;
                        for (int i = 0; i < list.Count; i++)
                        {
                            if ((bo is TextObject && (((TextObject)bo).sourceObject.Equals(list[i].Name) || list[i].Name.Equals("@" + ((TextObject)bo).sourceObject)))
                                || (bo is BarcodeObject && (((BarcodeObject)bo).sourceObject.Equals(list[i].Name) || list[i].Name.Equals("@" + ((BarcodeObject)bo).sourceObject))))
                            {
                                presente = true;
                                break;
                            }
                        }
                        // Only the dangling reference is cleared; the object's content stays as it
                        // is.
                        if (!presente)
                            if (bo is TextObject)
                                ((TextObject)bo).sourceObject = null;
                            else
                                ((BarcodeObject)bo).sourceObject = null;

                    }
                    catch
                    {

                    }
                }
            }
        }
        /// <summary>
        /// Places b on one side of rect with a 1-pixel gap. For rect (100, 50, 80, 20) and b sized
        /// 40 x 10, TopCenter gives (120, 39) and BottomRight (140, 71). A position with no case
        /// here leaves b where it is.
        /// </summary>
        private void SetRelativePosition(BaseObject b,Rectangle rect,LinkedObjectPosition pos)
        {
            switch(pos)
            {
                case LinkedObjectPosition.TopLeft:
                    b.Location = new Point(rect.X, rect.Y - b.Height-1);
                    break;
                    
                case LinkedObjectPosition.TopCenter:
                    b.Location = new Point(rect.X + rect.Width / 2 - b.Width / 2, rect.Y - b.Height - 1);
                    break;
                case LinkedObjectPosition.TopRight:
                    b.Location = new Point(rect.X + rect.Width - b.Width, rect.Y - b.Height - 1);
                    break;
                case LinkedObjectPosition.MiddleLeft:
                    // Middle positions centre b vertically on the rect's middle, using integer
                    // halves.
                    b.Location = new Point(rect.X-b.Width-1, rect.Y + rect.Height/2 - b.Height/2);
                    break;
                case LinkedObjectPosition.MiddleRight:
                    b.Location = new Point(rect.X+rect.Width +1, rect.Y + rect.Height/2 - b.Height/2);
                    break;
                case LinkedObjectPosition.BottomLeft:
                    b.Location = new Point(rect.X, rect.Y+rect.Height + 1);
                    break;
                case LinkedObjectPosition.BottomCenter:
                    b.Location = new Point(rect.X +rect.Width/2 - b.Width/2, rect.Y + rect.Height + 1);
                    break;
                case LinkedObjectPosition.BottomRight:
                    b.Location = new Point(rect.X+rect.Width - b.Width, rect.Y + rect.Height + 1);
                    break;
            }
        }
        #endregion

        #region addSimboli
        /// <summary>
        /// Ends a rubber-band selection: lifts the cursor clip, draws the reversible frame over the
        /// final rectangle, clears the selection and selects each unlocked object whose centre lies
        /// inside the rectangle, edges included. If nothing was selected the canvas takes the
        /// focus.
        /// </summary>
        private void Etichetta_MouseUp(object sender, MouseEventArgs e)
            {
                bool flag = false;
                if (EditorSettings.ObjectType == ObjectTypes.NONE && (!startEdit))
                {
                    if (startselection)
                    {
                        // Cleared first, so later moves no longer draw frames.
                        startselection = false;
                        endSelectionPoint = e.Location;
                        // An empty rectangle lifts the clip set in MouseMove.
                        Cursor.Clip = Rectangle.Empty;
                        int xEnd = -9999, x_prev = 0, y_prev = 0;
                        if (startSelectionPoint.X < endSelectionPoint.X)
                        {
                            x_prev = endSelectionPoint.X;
                            xEnd = startSelectionPoint.X;
                        }
                        else
                        {
                            xEnd = endSelectionPoint.X;
                            x_prev = startSelectionPoint.X;
                        }
                        int yEnd = -9999;
                        if (startSelectionPoint.Y < endSelectionPoint.Y)
                        {
                            y_prev = endSelectionPoint.Y;
                            yEnd = startSelectionPoint.Y;
                        }
                        else
                        {
                            yEnd = endSelectionPoint.Y;
                            y_prev = startSelectionPoint.Y;
                        }
                        Point pointStart = new Point(xEnd, yEnd);
                        ControlPaint.DrawReversibleFrame(new Rectangle(this.PointToScreen(pointStart).X, this.PointToScreen(pointStart).Y, Math.Abs(x_prev - xEnd), Math.Abs(y_prev - yEnd)), Color.Black, FrameStyle.Dashed);

                        // The new selection replaces the old one.
                        DeselectAllObject();

                        //selezione oggetti
                        foreach (BaseObject bo in oggetti)
                        {
                            // Locked objects are never selected by the frame.
                            if (!bo.Locked)
                            {
                                int p_x = bo.getCentre().X;
                                int p_y = bo.getCentre().Y;
                                // Only the centre counts: with a frame from (10, 10) to (110, 60),
                                // an object centred at (50, 30) is selected even if its edges
                                // stick out.
                                if (p_x >= xEnd && p_x <= x_prev && p_y >= yEnd && p_y <= y_prev)
                                {
                                    bo.setSelected(true);
                                    flag = true;
                                    bo.mustResfresh = true;
                                    bo.Focus();
                                    // A text with refTextObject also selects the object of that
                                    // name on the same canvas, found in Controls by key.
                                    if(bo.Parent!= null && bo is TextObject && !(((TextObject)bo).refTextObject.Equals("")))
                                    {
                                        string key = ((TextObject)bo).refTextObject;
                                        ((TextObject)((Etichetta)bo.Parent).Controls[key]).setSelected(true);
                                        ((TextObject)((Etichetta)bo.Parent).Controls[key]).mustResfresh = true;
                                    }
                                    bo.Refresh();
                                }
                            }

                        }
                    }
                }
                // The canvas takes the focus only when nothing was selected, so a selected object
                // that called Focus keeps it.
                if (!this.Focused && !flag)
                    this.Focus();
            }

            /// <summary>
            /// Keyboard shortcuts. 46 is the key value of Delete. Modifiers must equal Control
            /// exactly, so Ctrl+Shift+Z does not undo. Ctrl+Z undoes and Ctrl+R redoes on this
            /// canvas; copy, paste, cut and print go to the main form.
            /// </summary>
            internal void Etichetta_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
            {
                if (e.KeyValue == 46)
                    _main.DeleteObjects();
                if (e.KeyCode == Keys.C && e.Modifiers == Keys.Control)
                {
                    _main.Copy();
                }
                else if (e.KeyCode == Keys.V && e.Modifiers == Keys.Control)
                {
                    _main.Paste();
                }
                else if (e.KeyCode == Keys.X && e.Modifiers == Keys.Control)
                {
                    _main.Cut();
                }
                else if (e.KeyCode == Keys.Z && e.Modifiers == Keys.Control)
                {
                    RestoreUndo();
                }
                else if (e.KeyCode == Keys.P && e.Modifiers == Keys.Control)
                {
                    // Printing goes through the main form's toolbar handler, with no sender.
                    _main.tsStampa_Click(null, new EventArgs());
                }
                else if (e.KeyCode == Keys.R && e.Modifiers == Keys.Control)
                {
                    RestoreRedo();
                }
            }
        /// <summary>
        /// Clones the selected objects in oggetti order. The type checks run from specific to
        /// general, QRcodeObject before BarcodeObject and FieldObject kept out of the TextObject
        /// branch, so each object is cloned by the Clone of its own type. An object that matches no
        /// branch is left out.
        /// </summary>
        public BaseObject[] getSelectedCopy()
            {
                List<BaseObject> ret = new List<BaseObject>();
                foreach (BaseObject bo in oggetti)
                    if (bo.isSelected())
                    {
                        if (bo is ImageObject)
                            ret.Add((ImageObject)((ImageObject)bo).Clone());
                        else if (bo is QRcodeObject)
                            ret.Add((QRcodeObject)((QRcodeObject)bo).Clone());
                        else if (bo is BarcodeObject)
                            ret.Add((BarcodeObject)((BarcodeObject)bo).Clone());
                        else if (bo is TextObject && !(bo is FieldObject))
                            ret.Add((TextObject)((TextObject)bo).Clone());
                        else if (bo is FieldObject)
                            ret.Add((FieldObject)((FieldObject)bo).Clone());
                        else if (bo is GraphicsObject)
                            ret.Add((GraphicsObject)((GraphicsObject)bo).Clone());
                        else if (bo is SimbolObject)
                            ret.Add((SimbolObject)((SimbolObject)bo).Clone());
                    }
                return ret.ToArray();
            }
            /// <summary>
            /// Snapshot used by the undo stack: a clone of every BaseObject child, back to front,
            /// the order in which the restore brings each one to the front.
            /// </summary>
            public List<BaseObject> getListCopy()
            {
                List<BaseObject> ret = new List<BaseObject>();
                foreach (Control bo in Controls.Cast<Control>().Reverse())
                {
                    if(bo is BaseObject)
                    {
                        if (bo is ImageObject)
                            ret.Add((ImageObject)((ImageObject)bo).Clone());
                        else if (bo is QRcodeObject)
                            ret.Add((QRcodeObject)((QRcodeObject)bo).Clone());
                        else if (bo is BarcodeObject)
                            ret.Add((BarcodeObject)((BarcodeObject)bo).Clone());
                        else if (bo is TextObject && !(bo is FieldObject))
                            ret.Add((TextObject)((TextObject)bo).Clone());
                        else if (bo is FieldObject)
                            ret.Add((FieldObject)((FieldObject)bo).Clone());
                        else if (bo is GraphicsObject)
                            ret.Add((GraphicsObject)((GraphicsObject)bo).Clone());
                        else if (bo is SimbolObject)
                            ret.Add((SimbolObject)((SimbolObject)bo).Clone());
                    }
                }
                return ret;
            }
            /// <summary>
            /// Clones a snapshot list with the same type checks; null gives an empty list. Undo and
            /// redo put these clones on screen, so a stored snapshot is never itself shown or
            /// changed.
            /// </summary>
            public List<BaseObject> BaseobjectListCopy(List<BaseObject> listaSource)
            {
                List<BaseObject> ret = new List<BaseObject>();
                if(listaSource != null)
                {
                foreach (Control bo in listaSource)
                {
                    if (bo is BaseObject)
                    {
                        if (bo is ImageObject)
                            ret.Add((ImageObject)((ImageObject)bo).Clone());
                        else if (bo is QRcodeObject)
                            ret.Add((QRcodeObject)((QRcodeObject)bo).Clone());
                        else if (bo is BarcodeObject)
                            ret.Add((BarcodeObject)((BarcodeObject)bo).Clone());
                        else if (bo is TextObject && !(bo is FieldObject))
                            ret.Add((TextObject)((TextObject)bo).Clone());
                        else if (bo is FieldObject)
                            ret.Add((FieldObject)((FieldObject)bo).Clone());
                        else if (bo is GraphicsObject)
                            ret.Add((GraphicsObject)((GraphicsObject)bo).Clone());
                        else if (bo is SimbolObject)
                            ret.Add((SimbolObject)((SimbolObject)bo).Clone());
                    }
                }
                }
                return ret;
            }
        /// <summary>
        /// Selected objects in oggetti order, the order of creation and not the z-order.
        /// </summary>
        public BaseObject[] getSelectedList()
            {
                List<BaseObject> ret = new List<BaseObject>();
                foreach (BaseObject bo in oggetti)
                    if (bo.isSelected())
                    {
                        ret.Add(bo);
                    }
                return ret.ToArray();
            }
            /// <summary>
            /// Selected graphics objects; barcodes are excluded even when they pass the
            /// GraphicsObject test.
            /// </summary>
            public GraphicsObject[] getSelectedGraphicsList()
            {
                List<GraphicsObject> ret = new List<GraphicsObject>();
                foreach (BaseObject bo in oggetti)
                    if (bo.isSelected() && bo is GraphicsObject && !(bo is BarcodeObject))
                    {
                        ret.Add((GraphicsObject)bo);
                    }
                return ret.ToArray();
            }
            public SimbolObject[] getSelectedSimbolsList()
            {
                List<SimbolObject> ret = new List<SimbolObject>();
                foreach (BaseObject bo in oggetti)
                    if (bo.isSelected() && bo is SimbolObject)
                    {
                        ret.Add((SimbolObject)bo);
                    }
                return ret.ToArray();
            }
            public ImageObject[] getSelectedImageList()
            {
                List<ImageObject> ret = new List<ImageObject>();
                foreach (BaseObject bo in oggetti)
                    if (bo.isSelected() && bo is ImageObject)
                    {
                        ret.Add((ImageObject)bo);
                    }
                return ret.ToArray();
            }
            /// <summary>
            /// mode 2 returns symbols in the five _j categories, mode 1 those in the seven other
            /// listed categories, and mode 0 every symbol; any other mode returns none.
            /// </summary>
            public SimbolObject[] getSimbolsList(int mode)
            {
                List<SimbolObject> ret = new List<SimbolObject>();
                foreach (BaseObject bo in oggetti)
                    if (bo is SimbolObject)
                    {
                        if ((mode == 2 && (((SimbolObject)bo).TipoSimbolo == EditorSettings.CategoriaSimbolo.asciugatura_j ||
                         ((SimbolObject)bo).TipoSimbolo == EditorSettings.CategoriaSimbolo.candeggio_j || ((SimbolObject)bo).TipoSimbolo == EditorSettings.CategoriaSimbolo.lavaggio_j
                        || ((SimbolObject)bo).TipoSimbolo == EditorSettings.CategoriaSimbolo.lavasecco_j || ((SimbolObject)bo).TipoSimbolo == EditorSettings.CategoriaSimbolo.stiro_j)) ||
                        (mode == 1 && (((SimbolObject)bo).TipoSimbolo == EditorSettings.CategoriaSimbolo.asciugatura ||
                        ((SimbolObject)bo).TipoSimbolo == EditorSettings.CategoriaSimbolo.candeggio || ((SimbolObject)bo).TipoSimbolo == EditorSettings.CategoriaSimbolo.lavaggio
                            || ((SimbolObject)bo).TipoSimbolo == EditorSettings.CategoriaSimbolo.lavasecco || ((SimbolObject)bo).TipoSimbolo == EditorSettings.CategoriaSimbolo.professionale
                            || ((SimbolObject)bo).TipoSimbolo == EditorSettings.CategoriaSimbolo.stiro || ((SimbolObject)bo).TipoSimbolo == EditorSettings.CategoriaSimbolo.tamburo)) || mode == 0
                         )
                            ret.Add((SimbolObject)bo);
                    }
                return ret.ToArray();
            }
            public TextObject[] getSelectedTextList()
            {
                List<TextObject> ret = new List<TextObject>();
                foreach (BaseObject bo in oggetti)
                    if (bo.isSelected() && bo is TextObject)
                    {
                        ret.Add((TextObject)bo);
                    }
                return ret.ToArray();
            }
        /// <summary>
        /// COMPOSITION texts of the given group. Texts whose Composizione equals
        /// TipoComposizione.Empty are skipped before their group is read.
        /// </summary>
        public TextObject[] getCompositionGroup(string group)
        {
            List<TextObject> ret = new List<TextObject>();
            foreach (BaseObject bo in oggetti)
                if (bo is TextObject && ((TextObject)bo).TipoTesto == MultitextType.COMPOSITION && 
                    !((TextObject)bo).Composizione.Equals(TipoComposizione.Empty) && ((TextObject)bo).Composizione.gruppo.Equals(group))
                {
                    ret.Add((TextObject)bo);
                }
            return ret.ToArray();
        }
        /// <summary>
        /// TextObjects of one MultitextType in oggetti order. Each of the six cases runs the same
        /// filter; any other type returns an empty array.
        /// </summary>
        public TextObject[] getTextList(MultitextType texType)
            {
                List<TextObject> ret = new List<TextObject>();
                switch (texType)
                {
                    case EditorSettings.MultitextType.SIMBOL:
                        foreach (BaseObject bo in oggetti)
                        {
                            BaseObject text = bo;
                            if (text is TextObject)
                            {
                                if (((TextObject)text).TipoTesto == EditorSettings.MultitextType.SIMBOL)
                                {
                                    ret.Add((TextObject)text);
                                }
                            }
                        }
                        break;
                    case EditorSettings.MultitextType.SIMBOL_J:
                        foreach (BaseObject bo in oggetti)
                        {
                            BaseObject text = bo;
                            if (text is TextObject)
                            {
                                if (((TextObject)text).TipoTesto == EditorSettings.MultitextType.SIMBOL_J)
                                {
                                    ret.Add((TextObject)text);
                                }
                            }
                        }
                        break;
                    case EditorSettings.MultitextType.COMPOSITION:
                        foreach (BaseObject bo in oggetti)
                        {
                            BaseObject text = bo;
                            if (text is TextObject)
                            {
                                if (((TextObject)text).TipoTesto == EditorSettings.MultitextType.COMPOSITION)
                                {
                                    ret.Add((TextObject)text);
                                }
                            }
                        }
                        break;
                    case EditorSettings.MultitextType.PERCENT:
                        foreach (BaseObject bo in oggetti)
                        {
                            BaseObject text = bo;
                            if (text is TextObject)
                            {
                                if (((TextObject)text).TipoTesto == EditorSettings.MultitextType.PERCENT)
                                {
                                    ret.Add((TextObject)text);
                                }
                            }
                        }
                        break;
                    case EditorSettings.MultitextType.PRODUCTION:
                        foreach (BaseObject bo in oggetti)
                        {
                            BaseObject text = bo;
                            if (text is TextObject)
                            {
                                if (((TextObject)text).TipoTesto == EditorSettings.MultitextType.PRODUCTION)
                                {
                                    ret.Add((TextObject)text);
                                }
                            }
                        }
                        break;
                    case EditorSettings.MultitextType.OTHER:
                        foreach (BaseObject bo in oggetti)
                        {
                            BaseObject text = bo;
                            if (text is TextObject)
                            {
                                if (((TextObject)text).TipoTesto == EditorSettings.MultitextType.OTHER)
                                {
                                    ret.Add((TextObject)text);
                                }
                            }
                        }
                        break;
                }
                return ret.ToArray();
            }
            /// <summary>
            /// Selected barcodes, in oggetti order.
            /// </summary>
            public BarcodeObject[] getSelectedBarcodeList()
            {
                List<BarcodeObject> ret = new List<BarcodeObject>();
                foreach (BaseObject bo in oggetti)
                    if (bo.isSelected() && bo is BarcodeObject)
                    {
                        ret.Add((BarcodeObject)bo);
                    }
                return ret.ToArray();
            }
        #endregion

        #region Copy-Paste methods
        /// <summary>
        /// Adds clones of the objects in EditorSettings.ObjectStacks, each renamed with a fresh
        /// counter, ungrouped and selected, with one undo step at the end. Links between pasted
        /// texts follow the new names. Without relative, each clone goes to the first free spot;
        /// with relative, the stack keeps its layout around the point where the context menu
        /// opened.
        /// </summary>
        public void Paste(bool relative = false)
            {
                
                if (EditorSettings.ObjectStacks != null)
                {
                    List<BaseObject> final = new List<BaseObject>();

                    // Smallest X and Y among the stacked objects, the reference point for a
                    // relative paste.
                    Point sized = getTopLeftTextObject(EditorSettings.ObjectStacks);
                    List<Elemento> temp = new List<Elemento>();
                    // First pass: every name that a pasted text links to, with no new name yet.
                    foreach (BaseObject bo in EditorSettings.ObjectStacks)
                    {
                        if (bo is TextObject && !(bo is FieldObject) && ((TextObject)bo).linkedObject != null)
                        {
                                temp.Add(new Elemento(((TextObject)bo).linkedObject, null));
                        }
                    }

                    foreach (BaseObject bo in EditorSettings.ObjectStacks)
                    {
                        if (bo != null)
                        {
                            // Placeholder that remains only if the item matches none of the type
                            // tests.
                            BaseObject b = new ImageObject(_main, new Bitmap(10, 10));
                            if (bo is ImageObject)
                                b = (ImageObject)((ImageObject)bo).Clone();
                            else if (bo is QRcodeObject)
                                b = (QRcodeObject)((QRcodeObject)bo).Clone();
                            else if (bo is BarcodeObject)
                                b = (BarcodeObject)((BarcodeObject)bo).Clone();
                            else if (bo is TextObject && !(bo is FieldObject))
                            {
                                b = (TextObject)((TextObject)bo).Clone();
                                // Pasted texts and fields follow the current UseAutoresize
                                // setting.
                                b.autoDimension = EditorSettings.UseAutoresize;
                            }
                            else if (bo is FieldObject)
                            {
                                b = (FieldObject)((FieldObject)bo).Clone();
                                b.autoDimension = EditorSettings.UseAutoresize;
                            }
                            else if (bo is GraphicsObject && !(bo is BarcodeObject))
                                b = (GraphicsObject)((GraphicsObject)bo).Clone();
                            else if (bo is SimbolObject)
                                b = (SimbolObject)((SimbolObject)bo).Clone();

                            // The last three characters of the old name are replaced by the padded
                            // counter: TEXT004 pasted with the counter at 12 becomes TEXT012.
                            b.Name = bo.Name.Remove(bo.Name.Length - 3) + _main.objectCounter.ToString().PadLeft(3, '0');
                            b.group = null;

                            int tem = -1;
                            // When this item is a link target, its new name is recorded for the
                            // texts that link to it.
                            if ((tem = isContained(temp, bo.Name)) != -1)
                                    temp[tem].valore = b.Name;
                      
                            // A linked text gets its target's new name, which is known only if the
                            // target came earlier in the stack; otherwise the lookup gives null.
                            if (bo is TextObject && !(bo is FieldObject) && ((TextObject)bo).linkedObject != null)
                                ((TextObject)b).linkedObject = getContainedValue(temp, ((TextObject)bo).linkedObject);

                            if (!relative)
                                b.Location = getHorizontalFreeArea(b.Size, Point.Empty, 5);
                            else
                            {
                                // Relative paste: the menu's top-left in client coordinates plus
                                // the object's offset from the stack's top-left. A menu at (300,
                                // 200), a stack top-left of (50, 40) and an object at (70, 60)
                                // give (320, 220).
                                Point l = this.PointToClient(new Point(Etich_Context.Left, Etich_Context.Top));
                                b.Location = Point.Add(l, new Size(b.Location.X - sized.X, b.Location.Y - sized.Y));
                            }
                            // Prompt alias and prompt text follow the new name, and a prompted
                            // text also shows it, so UpdateField matches the clone by its own
                            // name.
                            if (b is TextObject)
                            {
                                ((TextObject)b).PromptSettings.alias = b.Name;
                                ((TextObject)b).PromptSettings.testo = b.Name;
                                if (((TextObject)b).PromptSettings.attivo)
                                    ((TextObject)b).testo = b.Name;
                            }
                            if (b is BarcodeObject)
                            {
                                ((BarcodeObject)b).PromptSettings.alias = b.Name;
                                ((BarcodeObject)b).PromptSettings.testo = b.Name;
                                if (((BarcodeObject)b).PromptSettings.attivo)
                                    ((BarcodeObject)b).testo = b.Name;
                            }

                            if (b is GraphicsObject)
                                ((GraphicsObject)b).redraw();

                            // Pasted objects are selected; nothing here clears an earlier
                            // selection.
                            b.setSelected(true);
                            addObject(b);

                           final.Add(b);

                        }

                    }
                
                    // One undo step covers the whole paste.
                    AddUndo();
                }
            }

        /// <summary>
        /// Index of the first entry with this name, or -1.
        /// </summary>
        private int isContained(List<Elemento> lista, string value)
        {
            int ret = -1;
            for (int i=0;i<lista.Count;i++)
            {
                if(lista[i].nome.Equals(value))
                {
                    ret = i;break;
                }
            }
            return ret;
        }
        /// <summary>
        /// Seleziona il prossimo oggetto
        /// </summary>
        public void SelectNextControl()
            {

                // Moves the selection to the object after the last selected one in oggetti,
                // wrapping to the first, and brings it to the front. Nothing changes with no
                // selection or with a single object.
                BaseObject[] blist = getSelectedList();
                BaseObject old = null;
                if (blist.Length > 0)
                    old = blist[blist.Length - 1];
                if (old != null)
                {
                    if (oggetti.Count > 1)
                    {
                        int pos = -1;
                        DeselectAllObject();
                        // IndexOf finds the old object's place; at the last place the selection
                        // wraps to index 0.
                        if ((pos = oggetti.IndexOf(old)) < oggetti.Count - 1)
                        {
                            oggetti[pos + 1].setSelected(true);
                            oggetti[pos + 1].BringToFront();
                        }
                        else
                        {
                            oggetti[0].setSelected(true);
                            oggetti[0].BringToFront();
                        }
                    }
                   
                }
            this.Refresh();
           }
        /// <summary>
        /// Stored new name for the key, or null when the key is absent or has no value yet.
        /// </summary>
        private string getContainedValue(List<Elemento> lista,string key)
        {
            string ret = null;
            for(int i=0;i<lista.Count;i++)
            {
                if(lista[i].nome.Equals(key))
                {
                    ret = lista[i].valore;break;
                }
            }
            return ret;
        }
            #endregion

            #region Add Methods
            /// <summary>
            /// Doubles single quotes so the value can sit between quotes in a SQL literal: l'acqua
            /// becomes l''acqua. Null stays null.
            /// </summary>
            private static string EscapeSql(string value)
            {
                return value == null ? null : value.Replace("'", "''");
            }
            /// <summary>
            /// Places every symbol template of ArraySimboli and ArraySimboli_j that has no symbol
            /// yet, matched by Tag and description, then deletes symbols whose Tag is in neither
            /// array. New symbols go in a row from the top-left of the existing ones, each at the
            /// next free spot among symbols; the _j row goes below. Ends with source and link
            /// updates and one undo step.
            /// </summary>
            public void addSimboli()
            {
                SimbolObject[] tempo = _main.getSimbolsList(1);
                Point last = Point.Empty;


                // A local that hides the startPoint field: the top-left of the existing main
                // symbols, or (0, 0).
                Point startPoint = getTopLeftPointSimbols();

                // The default symbol size is 45 pixels at 200 dpi, scaled by resolution: at 300
                // dpi that is 67.5, which Convert.ToInt32 rounds to the even 68. An existing
                // symbol's size replaces it.
                Size auxSize = new Size(Convert.ToInt32((Resolution / 200.0) * 45), Convert.ToInt32((Resolution / 200.0) * 45));
                if (tempo.Length > 0)
                    auxSize = tempo[0].Size;
                // With symbols present the search tests only symbols; with none, it looks for room
                // for a whole row, one width per template, against all objects.
                if (tempo.Length > 0)
                    last = getHorizontalFreeArea(auxSize, startPoint, 1,true);
                else
                    last = getHorizontalFreeArea(new Size(auxSize.Width * ArraySimboli.Length, auxSize.Height), startPoint, 1);


                for (int v = 0; v < ArraySimboli.Length; v++)
                {
                    if (!esisteSimbolo(ArraySimboli[v].descrizione, tempo))
                    {
                        SimbolObject so = new SimbolObject(_main, ArraySimboli[v].figura, ArraySimboli[v].testo, ArraySimboli[v].descrizione, ArraySimboli[v].tipo);
                        // Each new symbol goes at the next free spot after the previous one,
                        // stepping 2 pixels and testing only against symbols.
                        so.Bounds = new Rectangle(getHorizontalFreeArea(auxSize, last, 2,true), auxSize);
                        so.priority = ArraySimboli[v].priority;
                        so.Resolution = Resolution;
                        so.Name = "SIMBOL" + _main.objectCounter.ToString().PadLeft(3, '0');
                        // The template records this canvas's face.
                        ArraySimboli[v].facciata = facciata;
                        last = so.Location;
                        
                        addObject(so);
                    }
                }

                // The same steps for the _j family, starting from its own existing symbols.
                tempo = _main.getSimbolsList(2);

                Point startPoint2 = getTopLeftPointSimbols_J();
                if (tempo.Length > 0)
                    auxSize = tempo[0].Size;
                // getTopLeftPointSimbols_J returns (0, 0) when there is no _j symbol; the row then
                // starts one symbol height below the first row.
                if (startPoint2.Y == 0)
                    startPoint2.Y = startPoint.Y + auxSize.Height;

                if (tempo.Length > 0)
                    last = getHorizontalFreeArea(auxSize, startPoint2, 1,true);
                else
                    last = getHorizontalFreeArea(new Size(auxSize.Width * ArraySimboli.Length, auxSize.Height), startPoint2, 1);
                for (int v = 0; v < ArraySimboli_j.Length; v++)
                {
                    if (!esisteSimbolo(ArraySimboli_j[v].descrizione, tempo))
                    {
                        SimbolObject so = new SimbolObject(_main, ArraySimboli_j[v].figura, ArraySimboli_j[v].testo, ArraySimboli_j[v].descrizione, ArraySimboli_j[v].tipo);
                        so.Bounds = new Rectangle(getHorizontalFreeArea(auxSize, last,2,true), auxSize);
                        so.priority = ArraySimboli_j[v].priority;
                        so.Resolution = Resolution;
                        so.Name = "SIMBOL" + _main.objectCounter.ToString().PadLeft(3, '0');
                        ArraySimboli_j[v].facciata = facciata;
                        last = so.Location;
                        addObject(so);
                    }
                }

                // All symbols of both families are checked against the two template arrays.
                tempo = _main.getSimbolsList(0);
                foreach (SimbolObject so in tempo)
                {
                    // Only symbols whose Tag matches no template are removed.
                    if (!(esisteTipoSimbolo(so.Tag.ToString(), ArraySimboli_j)) && !(esisteTipoSimbolo(so.Tag.ToString(), ArraySimboli)))
                    {
                        _main.DeleteObjects(so);
                    }
                }

                // The tool is reset before the final updates so the canvas returns to selection
                // mode.
                EditorSettings.ObjectType = EditorSettings.ObjectTypes.NONE;
                _main.resetTool();
                updateSourceText();
                updateLinkedText();
                AddUndo();
            }
            /// <summary>
            /// True when any symbol's Tag, as a string, equals the description.
            /// </summary>
            public bool esisteSimbolo(string descrizione, SimbolObject[] lista)
            {
                bool esiste = false;
                foreach (SimbolObject so in lista)
                {
                    if (so.Tag.ToString().Equals(descrizione))
                    {
                        esiste = true;
                        break;
                    }
                }
                return esiste;
            }
            /// <summary>
            /// True when any template has exactly this description.
            /// </summary>
            public bool esisteTipoSimbolo(string descrizione, EditorSettings.TipoSimbolo[] lista)
            {
                bool esiste = false;
                foreach (EditorSettings.TipoSimbolo ts in lista)
                {
                    if (ts.descrizione.Equals(descrizione))
                    {
                        esiste = true;
                        break;
                    }
                }
                return esiste;
            }
            /// <summary>
            /// Production texts first, then other texts. Sources and links are then recomputed, the
            /// canvas repaints, and a single undo step covers both.
            /// </summary>
            public void addTesti()
            {
                addProduzione();
                addAltro();
                updateSourceText();
                updateLinkedText();
                this.Refresh();
                AddUndo();
            }
            /// <summary>
            /// Fetches, for every PRODUCTION entry of ArrayTesti, its translations in the selected
            /// languages and puts all rows into one multilingual text, creating it or replacing its
            /// lines. Nothing happens with no selected language, no texts or no rows.
            /// </summary>
            public void addProduzione()
            {
                if (EditorSettings.SelectedLanguages.Length > 0)
                {
                    if (EditorSettings.ArrayTesti != null)
                        if (EditorSettings.ArrayTesti.Length > 0)
                        {
                            string nomeLingua = "";
                            // Builds the language part of the WHERE clause. The query supplies the
                            // opening parenthesis and the first comparison, and this string ends
                            // with the closing parenthesis. For Italiano and Inglese it reads
                            // 'Italiano' OR b.[NomeLingua]= 'Inglese').
                            for (int i = 0; i < EditorSettings.SelectedLanguages.Length; i++)
                            {
                                nomeLingua += "'" + EscapeSql(EditorSettings.SelectedLanguages[i]) + "'";
                                if (i < EditorSettings.SelectedLanguages.Length - 1)
                                    nomeLingua += " OR b.[NomeLingua]= ";
                            }
                            nomeLingua += ")";
                            List<TipoRiga> lista_righe = new List<TipoRiga>();
                            TipoRiga[] righe_tmp = null;

                            foreach (TipoTesto tp in EditorSettings.ArrayTesti)
                            {
                                if (tp.tipo == MultitextType.PRODUCTION)
                                {
                                    //recupera testo
                                    try
                                    {
                                        string query = "Select a.[Descrizione], " +
                                            "b.[Testo], b.[Invertito], b.[NomeLingua] " +
                                "from [Testi] a  join [Codifiche] b on " +
                                "a.[Descrizione] = b.[Descrizione] " +
                                            "Where a.[Descrizione] ='" + EscapeSql(tp.descrizione) +
                                            "' and (b.[NomeLingua]= " + nomeLingua;
                                        // getData fills _main.copernicoDataTable, which the loop
                                        // below reads; an exception from it is ignored.
                                        _main.getData(query);
                                    }
                                    catch
                                    {

                                    }
                                    foreach (System.Data.DataRow row in _main.copernicoDataTable.Rows)
                                    {
                                        TipoRiga riga = new TipoRiga();
                                        riga.text = row["Testo"].ToString();
                                        // Invertito stored as True marks a right-to-left text.
                                        if ((row["Invertito"].ToString() == "True"))
                                        {
                                            riga.flag = StringFormatFlags.DirectionRightToLeft;
                                        }
                                        // Languages flagged by Tools.NotEuropenLanguage get a
                                        // Unicode font at the selected size and style; the others
                                        // use the selected font.
                                        if (Tools.NotEuropenLanguage(row["NomeLingua"].ToString()))
                                        {
                                            riga.font = new Font("Arial Unicode MS", EditorSettings.SelectedFont.Size, EditorSettings.SelectedFont.Style, GraphicsUnit.Point);
                                            riga.European = false;
                                        }
                                        else
                                        {
                                            riga.font = EditorSettings.SelectedFont;
                                            riga.European = true;

                                        }
                                        riga.nomeLingua = row["NomeLingua"].ToString();
                                        riga.descrizione = row["Descrizione"].ToString();
                                        lista_righe.Add(riga);
                                    }

                                }

                            }
                            righe_tmp = lista_righe.ToArray();
                            
                            if (lista_righe.Count > 0)
                            {
                                // Ordinals: the primary language's rows take 0, 1, 2 and so on,
                                // and each other selected language at index h starts at (h + 1) *
                                // 50. With Italiano primary and first, Inglese second and Francese
                                // third, Inglese starts at 100 and Francese at 150. Tools.ordina
                                // then orders the rows.
                                int i = 0;
                                for (int k = 0; k < righe_tmp.Length; k++)
                                    if (righe_tmp[k].nomeLingua.Equals(EditorSettings.LinguaPrimaria))
                                    {
                                        righe_tmp[k].ordinale = i;
                                        i++;
                                    }
                                for (int h = 0; h < EditorSettings.SelectedLanguages.Length; h++)
                                {
                                    if (!EditorSettings.SelectedLanguages[h].Equals(EditorSettings.LinguaPrimaria))
                                    {
                                        i = (h + 1) * 50;
                                        for (int k = 0; k < righe_tmp.Length; k++)
                                            if (righe_tmp[k].nomeLingua.Equals(EditorSettings.SelectedLanguages[h]))
                                            {
                                                righe_tmp[k].ordinale = i;
                                                i++;
                                            }

                                    }
                                }
                                righe_tmp = Tools.ordina(righe_tmp);
                                lista_righe.Clear();
                                lista_righe.AddRange(righe_tmp);

                                TextObject[] ll = getTextList(MultitextType.PRODUCTION);
                                TextObject produzioneEsistente = null;
                                // Searches from the last PRODUCTION text for one whose description
                                // matches the first row's.
                                for (int o = ll.Length - 1; o >= 0; o--)
                                {
                                    if (ll[o].descrizione.Equals(lista_righe[0].descrizione))
                                    {
                                        produzioneEsistente = ll[o];
                                        break;
                                    }
                                }

                                float width = 0.0f;
                                switch (EditorSettings.MetricScale)
                                {
                                    case unities.MM:
                                        // The suggested width is the label width minus 2 mm. For
                                        // inch labels the width is converted to millimetres and 4
                                        // mm is taken off. Pixel labels get 0.
                                        width = Convert.ToSingle(EditorSettings.ProjectWidth) - 2.0f;
                                        break;
                                    case unities.POLLICI:
                                        width = Convert.ToSingle(Tools.INToMM(EditorSettings.ProjectWidth)) - 4.0f;
                                        break;
                                }
                                
                                // Suggested size: that width by 6.5 mm, in pixels at the project
                                // resolution, then scaled by the zoom and rounded up.
                                SizeF suggSize = new SizeF(Tools.MMToPX(width, EditorSettings.Resolution),
                                                                      Tools.MMToPX(6.5, EditorSettings.Resolution));
                                if (produzioneEsistente == null)
                                {
                                    produzioneEsistente = new TextObject(_main, "", lista_righe);
                                    if (EditorSettings.UseAutoresize)
                                        produzioneEsistente.autoDimension = true;
                                    produzioneEsistente.Resolution = EditorSettings.Resolution;
                                    produzioneEsistente.Multilanguage = true;
                                    produzioneEsistente.descrizione = lista_righe[0].descrizione;
                                    produzioneEsistente.Size = Size.Ceiling(new SizeF(suggSize.Width * ZoomFactor / 100f, suggSize.Height * ZoomFactor / 100f));
                                    produzioneEsistente.UpdateSize();

                                    produzioneEsistente.TipoTesto = EditorSettings.MultitextType.PRODUCTION;
                                    // Placed at the first free spot found scanning columns from
                                    // (1, 1).
                                    Point posizioneLibera = getVerticalFreeArea(produzioneEsistente.Size, new Point(1, 1));
                                    produzioneEsistente.Location = posizioneLibera;
                                    produzioneEsistente.Name = "MLTEXT" + _main.objectCounter.ToString().PadLeft(3, '0');
                                    addObject(produzioneEsistente);
                                    DeselectAllObject();
                                    produzioneEsistente.setSelected(true);
                                    _main.updateDimendion();
                                    _main.updatePosition();
                                }
                                else
                                {
                                    // An existing text keeps its place and size and only takes the
                                    // new lines.
                                    produzioneEsistente.righe = lista_righe;
                                }
                            }
                        }
                }

            }
            /// <summary>
            /// Like addProduzione for OTHER texts, except that each distinct description gets its
            /// own multilingual text through AggiungiAltro. All rows are fetched and ordered first,
            /// then split by description.
            /// </summary>
            public void addAltro()
            {
                if (EditorSettings.SelectedLanguages.Length > 0)
                {
                    if (EditorSettings.ArrayTesti != null)
                        if (EditorSettings.ArrayTesti.Length > 0)
                        {
                            string nomeLingua = "";
                            for (int i = 0; i < EditorSettings.SelectedLanguages.Length; i++)
                            {
                                nomeLingua += "'" + EscapeSql(EditorSettings.SelectedLanguages[i]) + "'";
                                if (i < EditorSettings.SelectedLanguages.Length - 1)
                                    nomeLingua += " OR b.[NomeLingua]= ";
                            }
                            nomeLingua += ")";
                            List<TipoRiga> lista_righe = new List<TipoRiga>();
                            TipoRiga[] righe_tmp = null;

                            foreach (TipoTesto tp in EditorSettings.ArrayTesti)
                            {
                                if (tp.tipo == MultitextType.OTHER)
                                {
                                    //recupera testo
                                    try
                                    {
                                        string query = "Select a.[Descrizione], " +
                                                                            "b.[Testo], b.[Invertito], b.[NomeLingua] " +
                                                            "from [Testi] a  join [Codifiche] b on " +
                                                            "a.[Descrizione] = b.[Descrizione] " +
                                                            "Where a.[Descrizione] ='" + EscapeSql(tp.descrizione) + "' and (b.[NomeLingua]= " + nomeLingua;
                                        _main.getData(query);
                                    }
                                    catch
                                    {

                                    }
                                    foreach (System.Data.DataRow row in _main.copernicoDataTable.Rows)
                                    {
                                        TipoRiga riga = new TipoRiga();
                                        riga.text = row["Testo"].ToString();
                                        if ((row["Invertito"].ToString() == "True"))
                                        {
                                            riga.flag = StringFormatFlags.DirectionRightToLeft;
                                        }
                                        if (Tools.NotEuropenLanguage(row["NomeLingua"].ToString()))
                                        {
                                            riga.font = new Font("Arial Unicode MS", EditorSettings.SelectedFont.Size, EditorSettings.SelectedFont.Style, GraphicsUnit.Point);
                                            riga.European = false;
                                        }
                                        else
                                        {
                                            riga.font = EditorSettings.SelectedFont;
                                            riga.European = true;

                                        }
                                        riga.nomeLingua = row["NomeLingua"].ToString();
                                        riga.descrizione = row["Descrizione"].ToString();
                                        lista_righe.Add(riga);
                                    }

                                }

                            }
                            righe_tmp = lista_righe.ToArray();
                            if (lista_righe.Count > 0)
                            {
                                int i = 0;
                                for (int k = 0; k < righe_tmp.Length; k++)
                                    if (righe_tmp[k].nomeLingua.Equals(EditorSettings.LinguaPrimaria))
                                    {
                                        righe_tmp[k].ordinale = i;
                                        i++;
                                    }
                                for (int h = 0; h < EditorSettings.SelectedLanguages.Length; h++)
                                {
                                    if (!EditorSettings.SelectedLanguages[h].Equals(EditorSettings.LinguaPrimaria))
                                    {
                                        i = (h + 1) * 50;
                                        for (int k = 0; k < righe_tmp.Length; k++)
                                            if (righe_tmp[k].nomeLingua.Equals(EditorSettings.SelectedLanguages[h]))
                                            {
                                                righe_tmp[k].ordinale = i;
                                                i++;
                                            }

                                    }
                                }

                                righe_tmp = Tools.ordina(righe_tmp);
                                string descr = "";
                                lista_righe.Clear();

                                // conta counts every OTHER entry, repeated descriptions included.
                                int conta = 0;
                                for (int k = 0; k < EditorSettings.ArrayTesti.Length; k++)
                                    if (EditorSettings.ArrayTesti[k].tipo == MultitextType.OTHER)
                                        conta++;
                                // p starts at a free area tall enough for 100 pixels per OTHER
                                // text and moves down 100 for each one.
                                Point p = getVerticalFreeArea(new Size(280, conta * 100), new Point(1, 1)); 
                                foreach (TipoTesto tp in EditorSettings.ArrayTesti)
                                {
                                    if (tp.tipo == MultitextType.OTHER)
                                    {
                                        // Consecutive entries with the same description are
                                        // handled once.
                                        if (!tp.descrizione.Equals(descr))
                                        {
                                            descr = tp.descrizione;

                                            for (int k = 0; k < righe_tmp.Length; k++)
                                            {
                                                if (righe_tmp[k].descrizione.Equals(tp.descrizione))
                                                {
                                                    lista_righe.Add(righe_tmp[k]);
                                                }

                                                // When the scan reaches the last row, the group is
                                                // closed: its last line is marked and the object is
                                                // created. A text with no row in the chosen
                                                // languages gets no object.
                                                if (k == righe_tmp.Length - 1 && lista_righe.Count > 0)
                                                {
                                                    // The flag is set on a copy that then replaces the
                                                    // last entry, which works whether TipoRiga is a
                                                    // value type or a class.
                                                    TipoRiga t = new TipoRiga();
                                                    t = lista_righe[lista_righe.Count - 1];
                                                    t.lastRigaGruppo = true;
                                                    lista_righe.RemoveAt(lista_righe.Count - 1);
                                                    lista_righe.Add(t);
                                                    AggiungiAltro(lista_righe,p);
                                                    lista_righe = new List<TipoRiga>();
                                                }
                                            }
                                        }
                                        p.Offset(new Point(0,100));
                                    }
                                }
                                
                            }
                        }
                }
            }
            /// <summary>
            /// Creates or updates one OTHER text for a group of lines. The existing object is
            /// looked up among the OTHER texts by description.
            /// </summary>
            private void AggiungiAltro(List<TipoRiga> righe, Point posizione)
            {
                // Searches the OTHER texts from the last one for a description matching the first
                // row's.
                TextObject[] ll = getTextList(MultitextType.OTHER);
                TextObject produzioneEsistente = null;
                for (int o = ll.Length - 1; o >= 0; o--)
                {
                    if (ll[o].descrizione.Equals(righe[0].descrizione))
                    {
                        produzioneEsistente = ll[o];
                        break;
                    }
                }
                // The same suggested width as addProduzione, 6.5 mm high.
                float width = 0.0f;
                switch (EditorSettings.MetricScale)
                {
                    case unities.MM:
                        width = Convert.ToSingle(EditorSettings.ProjectWidth) - 2.0f;
                        break;
                    case unities.POLLICI:
                        width = Convert.ToSingle(Tools.INToMM(EditorSettings.ProjectWidth)) - 4.0f;
                        break;
                }
                SizeF suggSize = new SizeF(Tools.MMToPX(width, EditorSettings.Resolution),
                                          Tools.MMToPX(6.5, EditorSettings.Resolution));

                // A new text is placed by scanning columns from (1, 1) for room of its size.
                if (produzioneEsistente == null)
            {
                    produzioneEsistente = new TextObject(_main, "", righe);
                    if (EditorSettings.UseAutoresize)
                        produzioneEsistente.autoDimension = true;
                    produzioneEsistente.Resolution = Resolution;
                    produzioneEsistente.Multilanguage = true;


                    produzioneEsistente.Size = Size.Ceiling(new SizeF(suggSize.Width * ZoomFactor / 100f, suggSize.Height * ZoomFactor / 100f));
                    produzioneEsistente.UpdateSize();

                    Point posizioneLibera = getVerticalFreeArea(produzioneEsistente.Size, new Point(1, 1));
                    
                    produzioneEsistente.Location = posizioneLibera;
                    produzioneEsistente.descrizione = righe[0].descrizione;
                    produzioneEsistente.TipoTesto = EditorSettings.MultitextType.OTHER;
                    produzioneEsistente.Name = "MLTEXT" + _main.objectCounter.ToString().PadLeft(3, '0');
                    addObject(produzioneEsistente);

                }
                else
                {
                    produzioneEsistente.righe = righe;
                }
            }
            /// <summary>
            /// Deletes each COMPOSITION text whose group and description no longer appear in
            /// EditorSettings.ArrayComposizioni, then updates sources and links and records one
            /// undo step. A group is identified by its first entry's gruppo; an empty group array
            /// is skipped.
            /// </summary>
            public void removeComposizioni()
            {
                TextObject[] ll = getTextList(MultitextType.COMPOSITION);
                for (int k = 0; k < ll.Length; k++)
                {
                    bool remove = true;
                    // remove turns false when a group with this text's gruppo lists its
                    // description; one match is enough.
                    foreach (TipoComposizione[] tc_ in EditorSettings.ArrayComposizioni)
                    {
                        if (tc_.Length > 0 && tc_[0].gruppo.Equals(ll[k].Composizione.gruppo))
                        {
                            foreach (TipoComposizione tc in tc_)
                                if (tc.descrizione.Equals(ll[k].descrizione))
                                    remove = false;
                        }
                        else
                            continue;
                    }

                    // Deletion goes through the main form, which handles removal from the canvas.
                    if (remove)
                        _main.DeleteObjects(ll[k]);

                }
                updateSourceText();
                updateLinkedText();
                AddUndo();
            }
            /// <summary>
            /// For each composition group, fetches the translations of its components in the
            /// selected languages, orders them, and builds or updates one composition text per
            /// component through AggiungiComposizione, with its percentage. Sources and links are
            /// updated and one undo step is recorded at the end.
            /// </summary>
            public void addComposizioni()
            {
                foreach (TipoComposizione[] tc_ in EditorSettings.ArrayComposizioni)
                {
                    if (EditorSettings.SelectedLanguages.Length > 0)
                    {
                        if (EditorSettings.ArrayComposizioni != null)
                            if (tc_.Length>0)
                            {
                                string nomeLingua = "";
                                for (int i = 0; i < EditorSettings.SelectedLanguages.Length; i++)
                                {
                                    nomeLingua += "'" + EscapeSql(EditorSettings.SelectedLanguages[i]) + "'";
                                    if (i < EditorSettings.SelectedLanguages.Length - 1)
                                        nomeLingua += " OR b.[NomeLingua]= ";
                                }
                                nomeLingua += ")";
                                List<TipoRiga> lista_righe = new List<TipoRiga>();
                                TipoRiga[] righe_tmp = null;
                                // Components are handled in the order Tools.ordinaComp gives.
                                TipoComposizione[] tc_o = Tools.ordinaComp(tc_);
                                foreach (TipoComposizione tc in tc_o)
                                {
                                    try
                                    {
                                        string query = "Select a.[Descrizione], " +
                                                            "b.[Testo], b.[Invertito], b.[NomeLingua] " +
                                                "from [Testi] a  join [Codifiche] b on " +
                                                "a.[Descrizione] = b.[Descrizione] " +
                                                "Where a.[Descrizione] ='" + EscapeSql(tc.descrizione) +
                                                "' and (b.[NomeLingua]= " + nomeLingua;

                                        _main.getData(query);
                                    }
                                    catch
                                    {

                                    }
                                    foreach (System.Data.DataRow row in _main.copernicoDataTable.Rows)
                                    {
                                        TipoRiga riga = new TipoRiga();
                                        riga.text = row["Testo"].ToString();
                                        if ((row["Invertito"].ToString() == "True"))
                                        {
                                            riga.flag = StringFormatFlags.DirectionRightToLeft;
                                        }
                                        if (Tools.NotEuropenLanguage(row["NomeLingua"].ToString()))
                                        {
                                            riga.font = new Font("Arial Unicode MS", EditorSettings.SelectedFont.Size, EditorSettings.SelectedFont.Style, GraphicsUnit.Point);
                                            riga.European = false;
                                        }
                                        else
                                        {
                                            riga.font = EditorSettings.SelectedFont;
                                            riga.European = true;

                                        }
                                        riga.nomeLingua = row["NomeLingua"].ToString();
                                        riga.descrizione = row["Descrizione"].ToString();
                                        lista_righe.Add(riga);
                                    }


                                }
                                righe_tmp = lista_righe.ToArray();
                                if (lista_righe.Count > 0)
                                {
                                    int i = 0;
                                    for (int k = 0; k < righe_tmp.Length; k++)
                                        if (righe_tmp[k].nomeLingua.Equals(EditorSettings.LinguaPrimaria))
                                        {
                                            righe_tmp[k].ordinale = i;
                                            i++;
                                        }
                                    for (int h = 0; h < EditorSettings.SelectedLanguages.Length; h++)
                                    {
                                        if (!EditorSettings.SelectedLanguages[h].Equals(EditorSettings.LinguaPrimaria))
                                        {
                                            i = (h + 1) * 50;
                                            for (int k = 0; k < righe_tmp.Length; k++)
                                                if (righe_tmp[k].nomeLingua.Equals(EditorSettings.SelectedLanguages[h]))
                                                {
                                                    righe_tmp[k].ordinale = i;
                                                    i++;
                                                }

                                        }
                                    }
                                    righe_tmp = Tools.ordina(righe_tmp);
                                    string descr = "";
                                    lista_righe.Clear();

                                    // Each component's rows are gathered by scanning all rows; at
                                    // the last row the group closes and goes to
                                    // AggiungiComposizione.
                                    foreach(TipoComposizione tt in tc_o)
                                    {
                                        TipoComposizione tp = tt;
                                        if (!tp.descrizione.Equals(descr))
                                        {
                                            descr = tp.descrizione;

                                            for (int k = 0; k < righe_tmp.Length; k++)
                                            {
                                                if (righe_tmp[k].descrizione.Equals(tp.descrizione))
                                                {
                                                    lista_righe.Add(righe_tmp[k]);
                                                }

                                                if (k == righe_tmp.Length - 1)
                                                {
                                                    TipoRiga t = new TipoRiga();
                                                    t = lista_righe[lista_righe.Count - 1];
                                                    t.lastRigaGruppo = true;
                                                    lista_righe.RemoveAt(lista_righe.Count - 1);
                                                    lista_righe.Add(t);
                                                    AggiungiComposizione(lista_righe, tp);
                                                    lista_righe = new List<TipoRiga>();
                                                }
                                            }
                                        }
                                    }
                                }

                            }
                    }

                }
           
                updateSourceText();
                updateLinkedText();
                this.Refresh();
                AddUndo();
            }
            /// <summary>
            /// Creates or updates the composition text for one component and its percentage. With
            /// accorpa the percentage is written into the first line; otherwise a separate PERCENT
            /// text, named PC plus the counter, sits 1 pixel below the composition text and is
            /// linked through refTextObject.
            /// </summary>
            private void AggiungiComposizione(List<TipoRiga> righe, TipoComposizione tc)
            {
                TextObject[] ll = getTextList(MultitextType.COMPOSITION);
                Font f = null;
                // New texts copy the font of the first existing composition text, so a group keeps
                // one font.
                if (ll.Length > 0)
                    f = ll[0].fontTesto;

                TipoRiga[] temp;
                if (tc.accorpa)
                {
                    temp = righe.ToArray();
                    // accorpa prefixes the first line: 80 and Cotone give 80 %  Cotone. The
                    // array's elements are written back into righe, so the change reaches the list
                    // whether TipoRiga is a value type or a class.
                    temp[0].text = tc.percentuale.ToString() + " %  " + temp[0].text;
                    righe.Clear();
                    righe.AddRange(temp);
                }
                float width = 0.0f;
                switch (EditorSettings.MetricScale)
                {
                    case unities.MM:
                        width = Convert.ToSingle(EditorSettings.ProjectWidth) - 2.0f;
                        break;
                    case unities.POLLICI:
                        width = Convert.ToSingle(Tools.INToMM(EditorSettings.ProjectWidth)) - 4.0f;
                        break;
                }
                // The suggested height here is 10 mm.
                SizeF suggSize = new SizeF(Tools.MMToPX(width, EditorSettings.Resolution),
                                                      Tools.MMToPX(10, EditorSettings.Resolution));
                TextObject produzioneEsistente = null;
                TextObject percentuale = null;
                for (int o = ll.Length - 1; o >= 0; o--)
                {
                    // An existing text must match both the description and the group.
                    if (ll[o].descrizione.Equals(righe[0].descrizione) && ll[o].Composizione.gruppo.Equals(tc.gruppo))
                    {
                        produzioneEsistente = ll[o];
                        break;
                    }
                }

                ll = getTextList(MultitextType.PERCENT);
                if (produzioneEsistente != null)
                {
                    for (int o = ll.Length - 1; o >= 0; o--)
                    {
                        // Its PERCENT text is the one whose name equals refTextObject.
                        if (ll[o].Name.Equals(produzioneEsistente.refTextObject))
                            percentuale = ll[o];
                    }
                }
                if (produzioneEsistente == null)
                {
                produzioneEsistente = new TextObject(_main, "", righe);
                if (EditorSettings.UseAutoresize)
                    produzioneEsistente.autoDimension = true;
                if(f != null)
                produzioneEsistente.fontTesto =  f;
                produzioneEsistente.Resolution = Resolution;
                produzioneEsistente.Multilanguage = true;
                // The text keeps its own copy of the composition entry.
                produzioneEsistente.Composizione = tc.Copy();
                    produzioneEsistente.Size = Size.Ceiling(new SizeF(suggSize.Width * ZoomFactor / 100f, suggSize.Height * ZoomFactor / 100f));
                    produzioneEsistente.UpdateSize();

                // New composition texts scan columns from (0, 0).
                Point posizioneLibera = getVerticalFreeArea(produzioneEsistente.Size, new Point(0, 0));
                produzioneEsistente.Location = posizioneLibera;
                produzioneEsistente.descrizione = righe[0].descrizione;
                produzioneEsistente.TipoTesto = EditorSettings.MultitextType.COMPOSITION;
                produzioneEsistente.Name = "MLTEXT" + _main.objectCounter.ToString().PadLeft(3, '0');
                addObject(produzioneEsistente);

            }
            else
            {
                produzioneEsistente.righe = righe;
                    produzioneEsistente.Composizione.percentuale = tc.percentuale;
                    // Switching to accorpa disposes the separate percentage text, which also
                    // removes it from the canvas's Controls, and clears the reference.
                    if (!produzioneEsistente.Composizione.accorpa && tc.accorpa && percentuale != null)
                    {
                        percentuale.Dispose();
                        produzioneEsistente.refTextObject = "";
                    }
                     produzioneEsistente.Composizione.accorpa = tc.accorpa;
             }

                // Without accorpa a separate percentage text is needed.
                if (!tc.accorpa)
                {
                    if (percentuale == null)
                    {
                        percentuale = new TextObject(_main, tc.percentuale.ToString() + " %", null);
                        if (EditorSettings.UseAutoresize)
                            percentuale.autoDimension = true;
                        if (f != null)
                            percentuale.fontTesto = f;
                        percentuale.Resolution = Resolution;
                        percentuale.Size = new Size(70, 50);
                        percentuale.Multilanguage = false;
                        // Placed under the composition text with 1 pixel of gap, 70 x 30.
                        percentuale.Bounds = new Rectangle(new Point(produzioneEsistente.Location.X, produzioneEsistente.Location.Y + produzioneEsistente.Height + 1), new Size(70, 30));
                        percentuale.TipoTesto = EditorSettings.MultitextType.PERCENT;
                        percentuale.Name = "PC" + _main.objectCounter.ToString().PadLeft(3, '0');
                        produzioneEsistente.refTextObject = percentuale.Name;
                        addObject(percentuale);
                    }
                    else
                    {
                        // An existing percentage text gets the new figure and the link is set
                        // again.
                        percentuale.testo = tc.percentuale.ToString() + " %";
                        produzioneEsistente.refTextObject = percentuale.Name;
                    }
                }
            }
            /// <summary>
            /// Builds or updates the multilingual text that explains the care symbols, from every
            /// selected language except Giapponese. Rows are fetched per symbol description,
            /// ordered, and gathered by symbol category. The result goes to a new SIMBOL text 15 mm
            /// high, or replaces the lines of every existing one.
            /// </summary>
            public void addTestoSimboli()
            {
                if (EditorSettings.SelectedLanguages.Length > 0)
                {
                    if (EditorSettings.ArraySimboli != null)
                        if (EditorSettings.ArraySimboli.Length > 0)
                        {
                            string nomeLingua = "";
                            for (int i = 0; i < EditorSettings.SelectedLanguages.Length; i++)
                            {
                                // Giapponese is left out here; addTestoSimboliGiapponesi handles
                                // it. The OR joiner goes only between names: for Italiano and
                                // Inglese the part reads 'Italiano' OR b.[NomeLingua]= 'Inglese').
                                if (!EditorSettings.SelectedLanguages[i].Equals("Giapponese"))
                                {
                                    if (nomeLingua != "")
                                        nomeLingua += " OR b.[NomeLingua]= ";
                                    nomeLingua += "'" + EscapeSql(EditorSettings.SelectedLanguages[i]) + "'";
                                }
                            }
                            nomeLingua += ")";
                            List<TipoRiga> lista_righe = new List<TipoRiga>();

                            TipoRiga[] righe_tmp = null;

                            foreach (TipoSimbolo tp in EditorSettings.ArraySimboli)
                            {

                                //recupera testo
                                try
                                {
                                    string query = "Select a.[Descrizione], " +
                                                            "b.[Testo], b.[Invertito], b.[NomeLingua] " +
                                                "from [Simboli] a  join [Codifiche] b on " +
                                                "a.[Descrizione] = b.[Descrizione] " +

                                                "Where a.[Descrizione] ='" + EscapeSql(tp.descrizione) +
                                                "' and (b.[NomeLingua]= " + nomeLingua;

                                    _main.getData(query);
                                }
                                catch
                                {

                                }
                                foreach (System.Data.DataRow row in _main.copernicoDataTable.Rows)
                                {
                                    TipoRiga riga = new TipoRiga();
                                    riga.text = row["Testo"].ToString();
                                    if ((row["Invertito"].ToString() == "True"))
                                    {
                                        riga.flag = StringFormatFlags.DirectionRightToLeft;
                                    }
                                    if (Tools.NotEuropenLanguage(row["NomeLingua"].ToString()))
                                    {
                                        riga.font = new Font("Arial Unicode MS", EditorSettings.SelectedFont.Size, EditorSettings.SelectedFont.Style, GraphicsUnit.Point);
                                        riga.European = false;
                                    }
                                    else
                                    {
                                        riga.font = EditorSettings.SelectedFont;
                                        riga.European = true;

                                    }
                                    riga.nomeLingua = row["NomeLingua"].ToString();
                                    riga.descrizione = row["Descrizione"].ToString();
                                    riga.nomeLingua = row["NomeLingua"].ToString();
                                    lista_righe.Add(riga);
                                }


                            }
                            righe_tmp = lista_righe.ToArray();
                            if (lista_righe.Count > 0)
                            {
                                int i = 0;
                                for (int k = 0; k < righe_tmp.Length; k++)
                                    if (righe_tmp[k].nomeLingua.Equals(EditorSettings.LinguaPrimaria))
                                    {
                                        righe_tmp[k].ordinale = i;
                                        i++;
                                    }
                                for (int h = 0; h < EditorSettings.SelectedLanguages.Length; h++)
                                {
                                    if (!EditorSettings.SelectedLanguages[h].Equals(EditorSettings.LinguaPrimaria))
                                    {
                                        i = (h + 1) * 50;
                                        for (int k = 0; k < righe_tmp.Length; k++)
                                            if (righe_tmp[k].nomeLingua.Equals(EditorSettings.SelectedLanguages[h]))
                                            {
                                                righe_tmp[k].ordinale = i;
                                                i++;
                                            }

                                    }
                                }
                                righe_tmp = Tools.ordina(righe_tmp);
                                CategoriaSimbolo tipo = EditorSettings.CategoriaSimbolo.nullo;
                                lista_righe.Clear();
                                foreach (TipoSimbolo tp in EditorSettings.ArraySimboli)
                                {
                                    // Rows are gathered only for a symbol whose category differs
                                    // from the previous symbol's, so in a run of same-category
                                    // symbols only the first symbol's rows are taken.
                                    if (tp.tipo != tipo)
                                    {
                                        tipo = tp.tipo;

                                        for (int k = 0; k < righe_tmp.Length; k++)
                                        {
                                            if (righe_tmp[k].descrizione.Equals(tp.descrizione))
                                            {
                                                lista_righe.Add(righe_tmp[k]);
                                            }

                                            // At the last row, the latest gathered row is flagged
                                            // as the end of its group.
                                            if (k == righe_tmp.Length - 1)
                                            {
                                                TipoRiga t = new TipoRiga();
                                                t = lista_righe[lista_righe.Count - 1];
                                                t.lastRigaGruppo = true;
                                                lista_righe.RemoveAt(lista_righe.Count - 1);
                                                lista_righe.Add(t);
                                            }
                                        }
                                    }
                                }
                                float width = 0.0f;
                                switch (EditorSettings.MetricScale)
                                {
                                    case unities.MM:
                                        width = Convert.ToSingle(EditorSettings.ProjectWidth) - 2.0f;
                                        break;
                                    case unities.POLLICI:
                                        width = Convert.ToSingle(Tools.INToMM(EditorSettings.ProjectWidth)) - 4.0f;
                                        break;
                                }
                                SizeF suggSize = new SizeF(Tools.MMToPX(width, EditorSettings.Resolution),
                                                            Tools.MMToPX(15, EditorSettings.Resolution));
                                TextObject[] ll = getTextList(MultitextType.SIMBOL);
                                if (ll.Length == 0)
                                {
                                    TextObject produzioneEsistente = new TextObject(_main, "", lista_righe);
                                    if (EditorSettings.UseAutoresize)
                                        produzioneEsistente.autoDimension = true;
                                    produzioneEsistente.Resolution = EditorSettings.Resolution;
                                    produzioneEsistente.Multilanguage = true;
                                    produzioneEsistente.Size = Size.Ceiling(new SizeF(suggSize.Width * ZoomFactor / 100f, suggSize.Height * ZoomFactor / 100f));
                                    produzioneEsistente.TipoTesto = EditorSettings.MultitextType.SIMBOL;
                                    produzioneEsistente.UpdateSize();
                                    Point posizioneLibera = getVerticalFreeArea(produzioneEsistente.Size, new Point(1, 1));
                                    produzioneEsistente.Location = posizioneLibera;
                                    produzioneEsistente.Name = "MLTEXT" + _main.objectCounter.ToString().PadLeft(3, '0');
                                    addObject(produzioneEsistente);
                                    DeselectAllObject();
                                    produzioneEsistente.setSelected(true);
                                    _main.updateDimendion();
                                    _main.updatePosition();
                                }
                                else
                                {
                                    // Every existing SIMBOL text, found in Controls by name, gets
                                    // the same line list.
                                    for (int j = 0; j < Controls.Count; j++)
                                    {
                                        for (int jj = 0; jj < ll.Length; jj++)
                                        {
                                            if (ll[jj] != null)
                                                if (Controls[j].Name.Equals(ll[jj].Name))
                                                {
                                                    ((TextObject)Controls[j]).righe = lista_righe;
                                                }
                                        }
                                    }
                                }
                            }
                        }
                }
                updateSourceText();
                updateLinkedText();
                this.Refresh();
                AddUndo();
            }
            /// <summary>
            /// Same as addTestoSimboli for the _j symbols, with rows in Giapponese only and a
            /// SIMBOL_J text.
            /// </summary>
            public void addTestoSimboliGiapponesi()
            {
                if (EditorSettings.SelectedLanguages.Length > 0)
                {
                    if (EditorSettings.ArraySimboli_j != null)
                        if (EditorSettings.ArraySimboli_j.Length > 0)
                        {
                            string nomeLingua = "";
                            for (int i = 0; i < EditorSettings.SelectedLanguages.Length; i++)
                            {
                                if (EditorSettings.SelectedLanguages[i].Equals("Giapponese"))
                                {
                                    if (nomeLingua != "")
                                        nomeLingua += " OR b.[NomeLingua]= ";
                                    nomeLingua += "'" + EscapeSql(EditorSettings.SelectedLanguages[i]) + "'";
                                }
                            }
                            nomeLingua += ")";
                            List<TipoRiga> lista_righe = new List<TipoRiga>();

                            TipoRiga[] righe_tmp = null;

                            foreach (TipoSimbolo tp in EditorSettings.ArraySimboli_j)
                            {

                                //recupera testo
                                try
                                {
                                    // The language in this query is fixed to Giapponese.
                                    string query = "Select a.[Descrizione], " +
                                                            "b.[Testo], b.[Invertito], b.[NomeLingua] " +
                                                "from [Simboli] a  join [Codifiche] b on " +
                                                "a.[Descrizione] = b.[Descrizione] " +

                                                "Where a.[Descrizione] ='" + EscapeSql(tp.descrizione) +
                                                "' and (b.[NomeLingua]= 'Giapponese')";

                                    _main.getData(query);
                                }
                                catch
                                {

                                }
                                foreach (System.Data.DataRow row in _main.copernicoDataTable.Rows)
                                {
                                    TipoRiga riga = new TipoRiga();
                                    riga.text = row["Testo"].ToString();
                                    if ((row["Invertito"].ToString() == "True"))
                                    {
                                        riga.flag = StringFormatFlags.DirectionRightToLeft;
                                    }
                                    if (Tools.NotEuropenLanguage(row["NomeLingua"].ToString()))
                                    {
                                        riga.font = new Font("Arial Unicode MS", EditorSettings.SelectedFont.Size, EditorSettings.SelectedFont.Style, GraphicsUnit.Point);
                                        riga.European = false;
                                    }
                                    else
                                    {
                                        riga.font = EditorSettings.SelectedFont;
                                        riga.European = true;

                                    }
                                    riga.nomeLingua = row["NomeLingua"].ToString();
                                    riga.descrizione = row["Descrizione"].ToString();
                                    riga.nomeLingua = row["NomeLingua"].ToString();
                                    lista_righe.Add(riga);
                                }


                            }
                            righe_tmp = lista_righe.ToArray();
                            if (lista_righe.Count > 0)
                            {
                                int i = 0;
                                for (int k = 0; k < righe_tmp.Length; k++)
                                    if (righe_tmp[k].nomeLingua.Equals(EditorSettings.LinguaPrimaria))
                                    {
                                        righe_tmp[k].ordinale = i;
                                        i++;
                                    }
                                for (int h = 0; h < EditorSettings.SelectedLanguages.Length; h++)
                                {
                                    if (!EditorSettings.SelectedLanguages[h].Equals(EditorSettings.LinguaPrimaria))
                                    {
                                        i = (h + 1) * 50;
                                        for (int k = 0; k < righe_tmp.Length; k++)
                                            if (righe_tmp[k].nomeLingua.Equals(EditorSettings.SelectedLanguages[h]))
                                            {
                                                righe_tmp[k].ordinale = i;
                                                i++;
                                            }

                                    }
                                }
                                righe_tmp = Tools.ordina(righe_tmp);
                                CategoriaSimbolo tipo = EditorSettings.CategoriaSimbolo.nullo;
                                lista_righe.Clear();
                                foreach (TipoSimbolo tp in EditorSettings.ArraySimboli_j)
                                {
                                    if (tp.tipo != tipo)
                                    {
                                        tipo = tp.tipo;

                                        for (int k = 0; k < righe_tmp.Length; k++)
                                        {
                                            if (righe_tmp[k].descrizione.Equals(tp.descrizione))
                                            {
                                                lista_righe.Add(righe_tmp[k]);
                                            }

                                            if (k == righe_tmp.Length - 1)
                                            {
                                                TipoRiga t = new TipoRiga();
                                                t = lista_righe[lista_righe.Count - 1];
                                                t.lastRigaGruppo = true;
                                                lista_righe.RemoveAt(lista_righe.Count - 1);
                                                lista_righe.Add(t);
                                            }
                                        }
                                    }
                                }
                                float width = 0.0f;
                                switch (EditorSettings.MetricScale)
                                {
                                    case unities.MM:
                                        width = Convert.ToSingle(EditorSettings.ProjectWidth) - 2.0f;
                                        break;
                                    case unities.POLLICI:
                                        width = Convert.ToSingle(Tools.INToMM(EditorSettings.ProjectWidth)) - 4.0f;
                                        break;
                                }
                                SizeF suggSize = new SizeF(Tools.MMToPX(width, EditorSettings.Resolution),
                                                            Tools.MMToPX(15, EditorSettings.Resolution));
                                TextObject[] ll = getTextList(MultitextType.SIMBOL_J);
                                if (ll.Length == 0)
                                {
                                    TextObject produzioneEsistente = new TextObject(_main, "", lista_righe);
                                    if (EditorSettings.UseAutoresize)
                                        produzioneEsistente.autoDimension = true;
                                    produzioneEsistente.Resolution = EditorSettings.Resolution;
                                    // The new text is given the canvas as parent before it is
                                    // sized.
                                    produzioneEsistente.Parent = this;
                                    produzioneEsistente.Multilanguage = true;
                                    produzioneEsistente.Size = Size.Ceiling(new SizeF(suggSize.Width * ZoomFactor / 100f, suggSize.Height * ZoomFactor / 100f));
                                    produzioneEsistente.TipoTesto = EditorSettings.MultitextType.SIMBOL_J;
                                    produzioneEsistente.UpdateSize();
                                    Point posizioneLibera = getVerticalFreeArea(produzioneEsistente.Size, new Point(1, 1));
                                    produzioneEsistente.Location = posizioneLibera;
                                    produzioneEsistente.Name = "MLTEXT" + _main.objectCounter.ToString().PadLeft(3, '0');
                                    addObject(produzioneEsistente);
                                    DeselectAllObject();
                                    produzioneEsistente.setSelected(true);
                                    _main.updateDimendion();
                                    _main.updatePosition();
                                }
                                else
                                {
                                    for (int j = 0; j < Controls.Count; j++)
                                    {
                                        for (int jj = 0; jj < ll.Length; jj++)
                                        {
                                            if (ll[jj] != null)
                                                if (Controls[j].Name.Equals(ll[jj].Name))
                                                {
                                                    ((TextObject)Controls[j]).righe = lista_righe;
                                                }
                                        }
                                    }
                                }
                            }
                        }
                }
                updateSourceText();
                updateLinkedText();
                this.Refresh();
                AddUndo();
            }
            #endregion

            #region Avanzati

            /// <summary>
            /// Smallest X and smallest Y over the _j symbols, possibly taken from different
            /// symbols; (0, 0) when there are none.
            /// </summary>
            private Point getTopLeftPointSimbols_J()
            {

                SimbolObject[] lista = getSimbolsList(2);
                Point ret = new Point(0, 0);
                int min_x = this.Width;
                int min_y = this.Height;

                // determino estremi selezione
                foreach (SimbolObject bo in lista)
                {

                    if (bo.Location.X < min_x)
                        min_x = bo.Location.X;
                    if (bo.Location.Y < min_y)
                        min_y = bo.Location.Y;
                    ret = new Point(min_x, min_y);

                 }

                return ret;
            }
            /// <summary>
            /// The same for the main symbols of mode 1.
            /// </summary>
            private Point getTopLeftPointSimbols()
            {

                SimbolObject[] lista = getSimbolsList(1);
                Point ret = new Point(0, 0);
                int min_x = this.Width;
                int min_y = this.Height;

                // determino estremi selezione
                foreach (SimbolObject bo in lista)
                {

                    if (bo.Location.X < min_x)
                        min_x = bo.Location.X;
                    if (bo.Location.Y < min_y)
                        min_y = bo.Location.Y;
                    ret = new Point(min_x, min_y);

                }
               
                return ret;
            }
            /// <summary>
            /// Smallest X and Y over the non-null objects; (0, 0) when the list has none.
            /// </summary>
            private Point getTopLeftTextObject(BaseObject[] list)
            {

                Point ret = new Point(0, 0);
                int min_x = this.Width;
                int min_y = this.Height;

                // determino estremi selezione
                foreach (BaseObject bo in list)
                {
                    if (bo != null)
                    {
                        if (bo.Location.X < min_x)
                            min_x = bo.Location.X;
                        if (bo.Location.Y < min_y)
                            min_y = bo.Location.Y;
                        ret = new Point(min_x, min_y);
                    }

                }
                return ret;
            }
            #endregion

            /// <summary>
            /// After a child is removed, each object's DesignLevel is reset to its child index.
            /// GetChildIndex throws for an object no longer in Controls, and that object is
            /// skipped.
            /// </summary>
            private void Etichetta_ControlRemoved(object sender, ControlEventArgs e)
            {
                List<BaseObject> ls = getList();
                foreach (BaseObject bo in ls)
                {
                    try

                    {
                        bo.DesignLevel = this.Controls.GetChildIndex(bo);
                    }
                    catch
                    {
                       
                    }

                }

            }

            /// <summary>
            /// Items are told apart by Name. Paste goes through the main form with relative set, so
            /// it lands where the menu opened.
            /// </summary>
            private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
            {
                if(e.ClickedItem.Name.Equals("tmPasteEt"))
                    _main.Paste(true);
                if(e.ClickedItem.Name.Equals("tmSelectAllEt"))
                    selectAll();

            }
           
        #region Gestione Undo/Redo
        /// <summary>
        /// Disposes every object in every snapshot, empties the history and disables undo and redo;
        /// undoZero is left as it is.
        /// </summary>
        public void clearUndo()
            {
                for (int i = 0; i < UndoMatrix.Count; i++)
                {
                    for(int j=0; j < UndoMatrix[i].Count;j++)
                        UndoMatrix[i][j].Dispose();
                }
                UndoMatrix.Clear();
                UndoLevel = -1;
                _main.disable("Redo");
                _main.disable("Undo");

            }
            /// <summary>
            /// Records the current canvas as a new snapshot and marks the project unsaved.
            /// Snapshots after UndoLevel, the redo branch, are disposed first: with 5 snapshots at
            /// level 2, entries 4 and 3 go and the new one becomes entry 3. The history keeps at
            /// most 100; at the limit the oldest is disposed and the method runs again with 99.
            /// </summary>
            public void AddUndo()
            {
                _main.Saved = false;
                if (UndoMatrix.Count < 100)
                {
                    if (UndoMatrix.Count > UndoLevel + 1)
                    {
                        // Counts down from the last entry, and each pass removes the current last
                        // one.
                        for (int i = UndoMatrix.Count-1; i >= UndoLevel + 1;i--)
                        {
                            for (int j = 0; j < UndoMatrix[i].Count; j++)
                                UndoMatrix[i][j].Dispose();
                            UndoMatrix.RemoveAt(UndoMatrix.Count - 1);
                        }
                    }
                    UndoMatrix.Add(getListCopy());
                    UndoLevel = UndoMatrix.Count - 1;


                    _main.disable("Redo");
                    _main.enable("Undo");
                }
                else
                {
                    // The oldest snapshot's objects are disposed before the entry is dropped.
                    for (int j = 0; j < UndoMatrix[0].Count; j++)
                        UndoMatrix[0][j].Dispose();
                    UndoMatrix.RemoveAt(0);
                    AddUndo();
                }
            }

            /// <summary>
            /// Steps back one snapshot and rebuilds the canvas from clones of it: with snapshots
            /// S0, S1 and S2 at level 2, the canvas shows S1. Going below level 0 restores undoZero
            /// and disables undo.
            /// </summary>
            public void RestoreUndo()
            {
                Cursor current = Cursor.Current;
                // A wait cursor shows during the rebuild; the previous cursor comes back at the
                // end.
                Cursor.Current = Cursors.WaitCursor;
                _main.Saved = false;
                if (UndoLevel > -1)
                {

                    this.Controls.Clear();
                    oggetti.Clear();


                    UndoLevel--;
                    if (UndoLevel >= 0)
                    {
                        oggetti.AddRange(BaseobjectListCopy(UndoMatrix[UndoLevel]).ToArray());
                        this.Controls.AddRange(oggetti.ToArray());

                        // Each restored object is brought to the front in turn and flagged for
                        // redraw; the canvas paints them through mustRefreshChildren.
                        foreach (Control bo in this.Controls)
                        {
                            BaseObject base_ =((BaseObject)bo);
                            base_.BringToFront();
                            base_.mustResfresh = true;
                               base_.Parent = this;
                        }

                    }
                    else
                    {
                        // Below the first snapshot the canvas returns to the undoZero state.
                        oggetti.AddRange(BaseobjectListCopy(undoZero).ToArray());
                        this.Controls.AddRange(oggetti.ToArray());

                        foreach (Control bo in this.Controls)
                        {
                            BaseObject base_ = ((BaseObject)bo);
                            base_.BringToFront();
                            base_.mustResfresh = true;
                            base_.Parent = this;
                        }

                        _main.disable("Undo");

                    }
                    _main.enable("Redo");
                    mustRefreshChildren = true;
                    this.Refresh();
                }
                Cursor.Current = current;
            }
            /// <summary>
            /// Steps forward one snapshot when one exists after UndoLevel, and rebuilds the canvas
            /// from clones of it. Redo is disabled on reaching the last snapshot.
            /// </summary>
            public void RestoreRedo()
            {
                Cursor current = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;
                _main.Saved = false;
                if (UndoMatrix.Count > UndoLevel + 1)
                {
                    this.Controls.Clear();
                    oggetti.Clear();


                    UndoLevel++;
                    oggetti.AddRange(BaseobjectListCopy(UndoMatrix[UndoLevel]).ToArray());
                    this.Controls.AddRange(oggetti.ToArray());

                    foreach (BaseObject bo in this.Controls)
                    {
                        bo.BringToFront();
                        bo.Parent = this;
                        bo.mustResfresh = true;

                    }
                    // At the last snapshot there is nothing left to redo.
                    if (UndoLevel == UndoMatrix.Count - 1)
                        _main.disable("Redo");

                    _main.enable("Undo");

                    mustRefreshChildren = true;
                    this.Refresh();
                }
                Cursor.Current = current;
            }
            #endregion

            private void Etichetta_Resize(object sender, EventArgs e)
            {
                
            }

        #region gruppi
            /// <summary>
            /// Group names of the given objects, duplicates kept; null instead of an empty list.
            /// </summary>
            public static List<string> GetAllGroups(BaseObject[] ll)
            {
                List<string> ret = new List<string>();
                foreach (BaseObject bo in ll)
                    if(bo.group!=null)
                    ret.Add(bo.group);
                if (ret.Count == 0)
                    ret = null;
                return ret;
            }
            /// <summary>
            /// Extends the selection to every object sharing a group with a selected one, then
            /// repaints.
            /// </summary>
            public void UpdateGroupsSelection()
            {
                BaseObject[] selObject = getSelectedList();
                List<string> groups = new List<string>();
                foreach(BaseObject bo in selObject)
                {
                    if(bo.group!=null && !groups.Contains(bo.group))
                            groups.Add(bo.group);
                }

                foreach (BaseObject bo in getList())
                {
                    if (bo.group != null && groups.Contains(bo.group))
                        bo.setSelected(true);
                }
                refresh();
            }
        #endregion

        #region Click Methods
        /// <summary>
        /// Puts the text and line tool buttons back to a transparent background and white text.
        /// </summary>
        private void spegniBottoni()
        {
            _main.bt_ins_text.BackColor = Color.Transparent;
            _main.bt_ins_text.ForeColor = System.Drawing.ColorTranslator.FromHtml("#ffffff");
            _main.bt_ins_linea.BackColor = Color.Transparent;
            _main.bt_ins_linea.ForeColor = System.Drawing.ColorTranslator.FromHtml("#ffffff");
        }
        /// <summary>
        /// Handles clicks for tools created in one step and for the context menu; line, box,
        /// rounded box, circle, ellipse and polygon tools go to drawShape. A left click with a tool
        /// fixes a default box from the click, builds the object if its case creates one, and
        /// clears the tool. A right click opens the menu.
        /// </summary>
        private void Etichetta_MouseClick(object sender, MouseEventArgs e)
            {
                spegniBottoni();
                if (EditorSettings.ObjectType != ObjectTypes.LINE && EditorSettings.ObjectType != ObjectTypes.SQUARE &&
                       EditorSettings.ObjectType != ObjectTypes.ROUNDED && EditorSettings.ObjectType != ObjectTypes.CIRCLE &&
                       EditorSettings.ObjectType != ObjectTypes.ELLIPSE && EditorSettings.ObjectType != ObjectTypes.POLYGON)
                {
                    if(EditorSettings.copyFormat)
                    {
                        EditorSettings.copyFormat = false;
                        this.Cursor = Cursors.Cross;
                    }
                    if (EditorSettings.ObjectType != ObjectTypes.NONE && e.Button == System.Windows.Forms.MouseButtons.Left)
                    {
                        endPoint = e.Location;
                        startEdit = true;
                        _main.Saved = false;
                        startPoint = e.Location;
                        DeselectAllObject();
                        // One pixel wider than the drop default: 150 x 30 from the click.
                        endPoint = new Point(e.Location.X + 150, e.Location.Y + 30);

                        switch(EditorSettings.ObjectType)
                        {
                            case ObjectTypes.BARCODE:
                                endPoint = new Point(e.Location.X + 150, e.Location.Y + 60);
                                break;
                        }

                        int xEnd = -9999, x_prev = 0, y_prev = 0;
                        if (startPoint.X < endPoint.X)
                        {
                            x_prev = endPoint.X;
                            xEnd = startPoint.X;
                        }
                        else
                        {
                            xEnd = endPoint.X;
                            x_prev = startPoint.X;
                        }
                        int yEnd = -9999;
                        if (startPoint.Y < endPoint.Y)
                        {
                            y_prev = endPoint.Y;
                            yEnd = startPoint.Y;
                        }
                        else
                        {
                            yEnd = endPoint.Y;
                            y_prev = startPoint.Y;
                        }
                        Point pointStart = new Point(xEnd, yEnd);
                        Point pointEnd = new Point(x_prev, y_prev);
                        int xStato = pointEnd.X - pointStart.X;
                        int yStato = pointEnd.Y - pointStart.Y;
                        // For the click default of 150 x 30 the diagonal is 153, since the square
                        // root of 23400 is about 152.97.
                        int raggio = Convert.ToInt32(Math.Round(Math.Sqrt(Math.Pow(xStato, 2) + Math.Pow(yStato, 2)), 0));

                        switch (EditorSettings.ObjectType)
                        {          
                            // These cases build nothing on a single click; the tool is still
                            // cleared after the switch.
                            case EditorSettings.ObjectTypes.IMAGE:
                                break;
                            case EditorSettings.ObjectTypes.BARCODE:
                                break;
                            case EditorSettings.ObjectTypes.QRCODE:
                                break;
                            case EditorSettings.ObjectTypes.TEXT:
                                break;
                            case EditorSettings.ObjectTypes.FIELD:
                                break;
                            case EditorSettings.ObjectTypes.SQUARE:


                                GraphicsObject r = new GraphicsObject(_main, pointStart, currentPath, 0, 0);
                                r.Resolution = EditorSettings.Resolution;
                                r.Parent = this.Parent;
                                r.Location = new Point(pointStart.X - 6, pointStart.Y - 6);
                                r.ObjPosition = new Point(Convert.ToInt32((r.Location.X + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6,
                                                              Convert.ToInt32((r.Location.Y + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6);
                                r.ObjDimension = new Size(Convert.ToInt32((r.Width - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip,
                                                                  Convert.ToInt32((r.Height - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip);
                                r.zoom = EditorSettings.ZoomFactor;
                                r.setSelected(true);
                                r.Name = "SQUARE" + _main.objectCounter.ToString().PadLeft(3, '0');
                                _main.slSelectedObject.Text = r.Name;
                                r.Parent = this;

                                addObject(r);

                                r.DesignLevel = this.Controls.GetChildIndex(r);
                                r.OnMoving = false;
                                EditorSettings.ObjectType = EditorSettings.ObjectTypes.NONE;
                                _main.resetTool();

                                _main.updatePosition();
                                _main.updateDimendion();
                                AddUndo();
                                break;

                            case EditorSettings.ObjectTypes.ROUNDED:
                                GraphicsObject ar = new GraphicsObject(_main, pointStart, currentPath, 0, 0);
                                ar.Resolution = EditorSettings.Resolution;
                                ar.Parent = this.Parent;
                                ar.Location = new Point(pointStart.X - 6, pointStart.Y - 6);

                                ar.ObjPosition = new Point(Convert.ToInt32((ar.Location.X + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6,
                                                              Convert.ToInt32((ar.Location.Y + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6);

                                ar.ObjDimension = new Size(Convert.ToInt32((ar.Width - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip,
                                                              Convert.ToInt32((ar.Height - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip);

                                ar.zoom = EditorSettings.ZoomFactor;
                                ar.setSelected(true);
                                ar.Name = "RNDSQUARE" + _main.objectCounter.ToString().PadLeft(3, '0');
                                _main.slSelectedObject.Text = ar.Name;
                                ar.Parent = this;

                                addObject(ar);

                                ar.DesignLevel = this.Controls.GetChildIndex(ar);
                                ar.OnMoving = false;
                                EditorSettings.ObjectType = EditorSettings.ObjectTypes.NONE;
                                _main.resetTool();

                                _main.updatePosition();
                                _main.updateDimendion();
                                AddUndo();
                                break;
                            case EditorSettings.ObjectTypes.CIRCLE:
                                GraphicsObject c = new GraphicsObject(_main, pointStart, currentPath, 0, 0);
                                c.Resolution = EditorSettings.Resolution;
                                c.Parent = this.Parent;
                                c.Location = new Point(startPoint.X - raggio - 6, startPoint.Y - raggio - 6);

                                c.ObjPosition = new Point(Convert.ToInt32((c.Location.X + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6,
                                                              Convert.ToInt32((c.Location.Y + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6);

                                c.ObjDimension = new Size(Convert.ToInt32((c.Width - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip,
                                                              Convert.ToInt32((c.Height - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip);

                                c.zoom = EditorSettings.ZoomFactor;
                                c.setSelected(true);
                                c.Name = "CIRCLE" + _main.objectCounter.ToString().PadLeft(3, '0');
                                c.Parent = this;
                                _main.slSelectedObject.Text = c.Name;
                                addObject(c);

                                c.DesignLevel = this.Controls.GetChildIndex(c);
                                c.OnMoving = false;
                                EditorSettings.ObjectType = EditorSettings.ObjectTypes.NONE;
                                _main.resetTool();

                                _main.updatePosition();
                                _main.updateDimendion();
                                AddUndo();
                                break;
                            case EditorSettings.ObjectTypes.ELLIPSE:
                                GraphicsObject e_ = new GraphicsObject(_main, pointStart, currentPath, 0, 0);
                                e_.Resolution = EditorSettings.Resolution;
                                e_.Parent = this.Parent;
                                e_.Location = new Point(pointStart.X - 6, pointStart.Y - 6);

                                e_.ObjPosition = new Point(Convert.ToInt32((e_.Location.X + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6,
                                                              Convert.ToInt32((e_.Location.Y + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6);

                                e_.ObjDimension = new Size(Convert.ToInt32((e_.Width - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip,
                                                              Convert.ToInt32((e_.Height - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip);

                                e_.zoom = EditorSettings.ZoomFactor;
                                e_.setSelected(true);
                                e_.Name = "ELLIPSE" + _main.objectCounter.ToString().PadLeft(3, '0');
                                _main.slSelectedObject.Text = e_.Name;
                                e_.Parent = this;

                                addObject(e_);

                                e_.DesignLevel = this.Controls.GetChildIndex(e_);
                                e_.OnMoving = false;
                                EditorSettings.ObjectType = EditorSettings.ObjectTypes.NONE;
                                _main.resetTool();

                                _main.updatePosition();
                                _main.updateDimendion();
                                AddUndo();

                                break;
                            case EditorSettings.ObjectTypes.LINE:
                                break;
                            case EditorSettings.ObjectTypes.POLYGON:
                                GraphicsObject p_ = new GraphicsObject(_main, pointStart, currentPath, 0, 0);
                                p_.Resolution = EditorSettings.Resolution;
                                p_.Parent = this.Parent;
                                p_.Location = new Point(pointStart.X - 6, pointStart.Y - 6);

                                p_.ObjPosition = new Point(Convert.ToInt32((p_.Location.X + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6,
                                                              Convert.ToInt32((p_.Location.Y + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6);

                                p_.ObjDimension = new Size(Convert.ToInt32((p_.Width - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip,
                                                              Convert.ToInt32((p_.Height - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip);

                                p_.zoom = EditorSettings.ZoomFactor;
                                p_.setSelected(true);
                                p_.Name = "POLIGON" + _main.objectCounter.ToString().PadLeft(3, '0');
                                p_.Parent = this;

                                _main.slSelectedObject.Text = p_.Name;
                                addObject(p_);

                                p_.DesignLevel = this.Controls.GetChildIndex(p_);
                                p_.OnMoving = false;
                                EditorSettings.ObjectType = EditorSettings.ObjectTypes.NONE;
                                _main.resetTool();

                                _main.updatePosition();
                                _main.updateDimendion();
                                AddUndo();

                                break;
                            // Regular polygon from one click: its radius is the default box's
                            // diagonal, 153 pixels, and drawEdit builds the path on tempImage
                            // first.
                            case EditorSettings.ObjectTypes.REGULAR:
                                using (Graphics gp = Graphics.FromImage(tempImage)) drawEdit(gp, false);
                                GraphicsObject reg_ = new GraphicsObject(_main, pointStart, currentPath, 0, 0);
                                reg_.Resolution = EditorSettings.Resolution;
                                reg_.Parent = this.Parent;
                                // Clicked at (200, 200), a radius of 153 gives the location (53,
                                // 41).
                                reg_.Location = new Point(startPoint.X - raggio + grip / 2, startPoint.Y - raggio - grip / 2);

                                reg_.ObjPosition = new Point(Convert.ToInt32((reg_.Location.X + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6,
                                                              Convert.ToInt32((reg_.Location.Y + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6);

                                reg_.ObjDimension = new Size(Convert.ToInt32((reg_.Width - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip,
                                                              Convert.ToInt32((reg_.Height - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip);

                                reg_.zoom = EditorSettings.ZoomFactor;
                                reg_.setSelected(true);
                                reg_.Name = "REG_POLIGON" + _main.objectCounter.ToString().PadLeft(3, '0');
                                reg_.Parent = this;
                                _main.slSelectedObject.Text = reg_.Name;

                                reg_.redraw();
                                addObject(reg_);
                                reg_.DesignLevel = this.Controls.GetChildIndex(reg_);
                                reg_.OnMoving = false;
                                EditorSettings.ObjectType = EditorSettings.ObjectTypes.NONE;
                                _main.resetTool();

                                _main.updatePosition();
                                _main.updateDimendion();
                                AddUndo();
                                break;

                        }
                        // Runs after every case, so a click with a tool always ends the tool.
                        startEdit = false;
                        EditorSettings.ObjectType = EditorSettings.ObjectTypes.NONE;
                    }
                    else if (e.Button == System.Windows.Forms.MouseButtons.Right)
                    {
                        // Paste is enabled only when the clipboard stack has a first object.
                        if (EditorSettings.ObjectStacks != null && EditorSettings.ObjectStacks[0] != null)
                            Etich_Context.Items["tmPasteEt"].Enabled = true;
                        else
                            Etich_Context.Items["tmPasteEt"].Enabled = false;
                        // Shown at the click point, in canvas coordinates.
                        Etich_Context.Show(this, new Point(e.X, e.Y));
                    }
                }
                else
                {
                drawShape(sender,e);
                }
                
                
            }

        /// <summary>
        /// Two-click creation of lines, boxes, rounded boxes, circles, ellipses, polygons and
        /// regular polygons. The first left click anchors startPoint and starts the preview; the
        /// second fixes endPoint and builds a GraphicsObject from currentPath. A right click opens
        /// the context menu.
        /// </summary>
        private void drawShape(object sender, MouseEventArgs e)
        {
            if (EditorSettings.copyFormat)
            {
                EditorSettings.copyFormat = false;
                this.Cursor = Cursors.Cross;
            }
                if (EditorSettings.ObjectType != ObjectTypes.NONE && e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                if (!startEdit)
                {
                    startPoint = e.Location;
                    endPoint = e.Location;
                    startEdit = true;
                    _main.Saved = false;
                }
                else
                {
                    // No drawEdit call comes before the switch here, so the object takes the path
                    // of the last preview painted in OnPaint.
                    endPoint = e.Location;
                    int xEnd = -9999, x_prev = 0, y_prev = 0;
                    if (startPoint.X < endPoint.X)
                    {
                        x_prev = endPoint.X;
                        xEnd = startPoint.X;
                    }
                    else
                    {
                        xEnd = endPoint.X;
                        x_prev = startPoint.X;
                    }
                    int yEnd = -9999;
                    if (startPoint.Y < endPoint.Y)
                    {
                        y_prev = endPoint.Y;
                        yEnd = startPoint.Y;
                    }
                    else
                    {
                        yEnd = endPoint.Y;
                        y_prev = startPoint.Y;
                    }
                    Point pointStart = new Point(xEnd, yEnd);
                    Point pointEnd = new Point(x_prev, y_prev);
                    int xStato = pointEnd.X - pointStart.X;
                    int yStato = pointEnd.Y - pointStart.Y;
                    int raggio = Convert.ToInt32(Math.Round(Math.Sqrt(Math.Pow(xStato, 2) + Math.Pow(yStato, 2)), 0));

                    switch (EditorSettings.ObjectType)
                    {
                        case EditorSettings.ObjectTypes.SQUARE:
                            GraphicsObject r = new GraphicsObject(_main, pointStart, currentPath, 0, 0);
                            r.Resolution = EditorSettings.Resolution;
                            r.Parent = this.Parent;
                            r.Location = new Point(pointStart.X - 6, pointStart.Y - 6);

                            r.ObjPosition = new Point(Convert.ToInt32((r.Location.X + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6,
                                                          Convert.ToInt32((r.Location.Y + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6);

                            r.ObjDimension = new Size(Convert.ToInt32((r.Width - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip,
                                                              Convert.ToInt32((r.Height - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip);

                            r.zoom = EditorSettings.ZoomFactor;
                            r.setSelected(true);
                            r.Name = "SQUARE" + _main.objectCounter.ToString().PadLeft(3, '0');
                            _main.slSelectedObject.Text = r.Name;
                            r.Parent = this;

                            addObject(r);

                            r.DesignLevel = this.Controls.GetChildIndex(r);
                            r.OnMoving = false;
                            EditorSettings.ObjectType = EditorSettings.ObjectTypes.NONE;
                            _main.resetTool();

                            _main.updatePosition();
                            _main.updateDimendion();
                            AddUndo();
                            break;
                        case EditorSettings.ObjectTypes.ROUNDED:
                            GraphicsObject ar = new GraphicsObject(_main, pointStart, currentPath, 0, 0);
                            ar.Resolution = EditorSettings.Resolution;
                            ar.Parent = this.Parent;
                            ar.Location = new Point(pointStart.X - 6, pointStart.Y - 6);

                            ar.ObjPosition = new Point(Convert.ToInt32((ar.Location.X + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6,
                                                          Convert.ToInt32((ar.Location.Y + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6);

                            ar.ObjDimension = new Size(Convert.ToInt32((ar.Width - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip,
                                                              Convert.ToInt32((ar.Height - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip);

                            ar.zoom = EditorSettings.ZoomFactor;
                            ar.setSelected(true);
                            ar.Name = "RNDSQUARE" + _main.objectCounter.ToString().PadLeft(3, '0');
                            _main.slSelectedObject.Text = ar.Name;
                            ar.Parent = this;

                            addObject(ar);

                            ar.DesignLevel = this.Controls.GetChildIndex(ar);
                            ar.OnMoving = false;
                            EditorSettings.ObjectType = EditorSettings.ObjectTypes.NONE;
                            _main.resetTool();

                            _main.updatePosition();
                            _main.updateDimendion();
                            AddUndo();
                            break;
                        case EditorSettings.ObjectTypes.CIRCLE:
                            GraphicsObject c = new GraphicsObject(_main, pointStart, currentPath, 0, 0);
                            c.Resolution = EditorSettings.Resolution;
                            c.Parent = this.Parent;
                            // Centred on the first click: from (100, 100) to a second click at
                            // (160, 180), the radius is 100 and the location (-6, -6).
                            c.Location = new Point(startPoint.X - raggio - 6, startPoint.Y - raggio - 6);

                            c.ObjPosition = new Point(Convert.ToInt32((c.Location.X + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6,
                                                          Convert.ToInt32((c.Location.Y + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6);

                            c.ObjDimension = new Size(Convert.ToInt32((c.Width - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip,
                                                              Convert.ToInt32((c.Height - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip);

                            c.zoom = EditorSettings.ZoomFactor;
                            c.setSelected(true);
                            c.Name = "CIRCLE" + _main.objectCounter.ToString().PadLeft(3, '0');
                            c.Parent = this;
                            _main.slSelectedObject.Text = c.Name;
                            addObject(c);

                            c.DesignLevel = this.Controls.GetChildIndex(c);
                            c.OnMoving = false;
                            EditorSettings.ObjectType = EditorSettings.ObjectTypes.NONE;
                            _main.resetTool();

                            _main.updatePosition();
                            _main.updateDimendion();
                            AddUndo();
                            break;
                        case EditorSettings.ObjectTypes.ELLIPSE:
                            GraphicsObject e_ = new GraphicsObject(_main, pointStart, currentPath, 0, 0);
                            e_.Resolution = EditorSettings.Resolution;
                            e_.Parent = this.Parent;
                            e_.Location = new Point(pointStart.X - 6, pointStart.Y - 6);

                            e_.ObjPosition = new Point(Convert.ToInt32((e_.Location.X + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6,
                                                          Convert.ToInt32((e_.Location.Y + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6);

                            e_.ObjDimension = new Size(Convert.ToInt32((e_.Width - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip,
                                                              Convert.ToInt32((e_.Height - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip);

                            e_.zoom = EditorSettings.ZoomFactor;
                            e_.setSelected(true);
                            e_.Name = "ELLIPSE" + _main.objectCounter.ToString().PadLeft(3, '0');
                            _main.slSelectedObject.Text = e_.Name;
                            e_.Parent = this;

                            addObject(e_);

                            e_.DesignLevel = this.Controls.GetChildIndex(e_);
                            e_.OnMoving = false;
                            EditorSettings.ObjectType = EditorSettings.ObjectTypes.NONE;
                            _main.resetTool();

                            _main.updatePosition();
                            _main.updateDimendion();
                            AddUndo();
                            break;
                        case EditorSettings.ObjectTypes.LINE:
                            GraphicsObject fe = new GraphicsObject(_main, pointStart, currentPath, 0, 0);
                            fe.Resolution = EditorSettings.Resolution;
                            fe.Parent = this.Parent;
                            // A line's location is the top-left of the box spanned by its ends,
                            // shifted by 6.
                            fe.Location = new Point(pointStart.X - 6, pointStart.Y - 6);

                            fe.ObjPosition = new Point(Convert.ToInt32((fe.Location.X + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6,
                                                          Convert.ToInt32((fe.Location.Y + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6);

                            fe.ObjDimension = new Size(Convert.ToInt32((fe.Width - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip,
                                                          Convert.ToInt32((fe.Height - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip);

                            fe.zoom = EditorSettings.ZoomFactor;
                            fe.setSelected(true);
                            fe.Name = "LINE" + _main.objectCounter.ToString().PadLeft(3, '0');
                            fe.Parent = this;
                            _main.slSelectedObject.Text = fe.Name;
                            addObject(fe);

                            fe.DesignLevel = this.Controls.GetChildIndex(fe);
                            fe.OnMoving = false;
                            EditorSettings.ObjectType = EditorSettings.ObjectTypes.NONE;
                            _main.resetTool();

                            _main.updatePosition();
                            _main.updateDimendion();
                            AddUndo();

                            break;
                        case EditorSettings.ObjectTypes.POLYGON:
                            GraphicsObject p_ = new GraphicsObject(_main, pointStart, currentPath, 0, 0);
                            p_.Resolution = EditorSettings.Resolution;
                            p_.Parent = this.Parent;
                            p_.Location = new Point(pointStart.X - 6, pointStart.Y - 6);

                            p_.ObjPosition = new Point(Convert.ToInt32((p_.Location.X + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6,
                                                          Convert.ToInt32((p_.Location.Y + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6);

                            p_.ObjDimension = new Size(Convert.ToInt32((p_.Width - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip,
                                                              Convert.ToInt32((p_.Height - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip);

                            p_.zoom = EditorSettings.ZoomFactor;
                            p_.setSelected(true);
                            p_.Name = "POLIGON" + _main.objectCounter.ToString().PadLeft(3, '0');
                            p_.Parent = this;
                            _main.slSelectedObject.Text = p_.Name;
                            addObject(p_);

                            p_.DesignLevel = this.Controls.GetChildIndex(p_);
                            p_.OnMoving = false;
                            EditorSettings.ObjectType = EditorSettings.ObjectTypes.NONE;
                            _main.resetTool();

                            _main.updatePosition();
                            _main.updateDimendion();
                            AddUndo();

                            break;
                        case EditorSettings.ObjectTypes.REGULAR:
                            GraphicsObject reg_ = new GraphicsObject(_main, pointStart, currentPath, 0, 0);
                            reg_.Resolution = EditorSettings.Resolution;
                            reg_.Parent = this.Parent;
                            // grip / 2 is 6 in integer division, so X gains 6 while Y loses 6.
                            reg_.Location = new Point(startPoint.X - raggio + grip / 2, startPoint.Y - raggio - grip / 2);

                            reg_.ObjPosition = new Point(Convert.ToInt32((reg_.Location.X + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6,
                                                          Convert.ToInt32((reg_.Location.Y + 6) / (EditorSettings.ZoomFactor / 100.0)) - 6);

                            reg_.ObjDimension = new Size(Convert.ToInt32((reg_.Width - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip,
                                                              Convert.ToInt32((reg_.Height - grip) / (EditorSettings.ZoomFactor / 100.0)) + grip);

                            reg_.zoom = EditorSettings.ZoomFactor;
                            reg_.setSelected(true);
                            reg_.Name = "REG_POLIGON" + _main.objectCounter.ToString().PadLeft(3, '0');
                            reg_.Parent = this;
                            _main.slSelectedObject.Text = reg_.Name;

                            reg_.redraw();
                            addObject(reg_);
                            reg_.DesignLevel = this.Controls.GetChildIndex(reg_);
                            reg_.OnMoving = false;
                            EditorSettings.ObjectType = EditorSettings.ObjectTypes.NONE;
                            _main.resetTool();

                            _main.updatePosition();
                            _main.updateDimendion();
                            AddUndo();
                            break;

                    }
                    // The next left click starts a new shape.
                    startEdit = false;
                }
            }
            else if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (EditorSettings.ObjectStacks != null && EditorSettings.ObjectStacks[0] != null)
                    Etich_Context.Items["tmPasteEt"].Enabled = true;
                else
                    Etich_Context.Items["tmPasteEt"].Enabled = false;
                Etich_Context.Show(this, new Point(e.X, e.Y));
            }
        }
        #endregion
    }
    
}
