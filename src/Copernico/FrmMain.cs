/*
 * Main editor window for a label project with a front and a back face. Each face is an Etichetta
 * canvas inside its own panel on the scrolling desktop, and `corrente` points at the one shown, so
 * tools, format commands and forwarders all act on it. Most project state lives in the static
 * EditorSettings. leggiImpostazioni and applicaImpostazioni copy it to and from a ProgramSettings,
 * which salvaProgetto writes with BinaryFormatter together with each face's object properties, and
 * doLoad reads back. After New and Load, preparaDocumento must run to reset the rulers, zoom, undo
 * baseline and Saved flag, and chiediSalvataggio guards every command that would drop an unsaved
 * project.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Aldeza;

namespace Copernico
{
    /// <summary>
    /// Main window. It holds one Etichetta canvas per sheet face, each inside a panel sized like
    /// the label on the scrolling desktop, the two rulers, the tool buttons whose drag the canvas
    /// ends, the project file (.cpn) and a command for each dialog. Forwarders act on the face
    /// shown.
    /// </summary>
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Written into the project by leggiImpostazioni and reset to 0 by svuota. doLoad restores
        /// it from the file only after the objects are loaded.
        /// </summary>
        public int objectCounter = 0;
        /// <summary>
        /// Set true by preparaDocumento and salvaProgetto. Set false here by format, prompt-mode
        /// and single-object deletes. chiediSalvataggio reads it before a project is closed.
        /// </summary>
        public bool Saved = true;
        /// <summary>
        /// getData replaces this with a new table on every call, so a reference taken earlier keeps
        /// the previous table.
        /// </summary>
        public DataTable copernicoDataTable = new DataTable();

        /// <summary>
        /// Both faces are created in the constructor even for a single-sided project; FronteRetro
        /// only enables the face selector.
        /// </summary>
        Etichetta etichettaFronte = null;
        Etichetta etichettaRetro = null;
        /// <summary>
        /// The face shown; the forwarders below act on it.
        /// </summary>
        internal Etichetta corrente = null;
        /// <summary>
        /// Created on the first toggle and then only shown or hidden, never recreated.
        /// </summary>
        FrmTavolozza frmTavolozza = null;
        FrmProperties frmProperties = null;
        /// <summary>
        /// Path of the last file doLoad opened; lets a command tell whether FrmLoadTemplate loaded
        /// anything.
        /// </summary>
        string ultimoCaricato = null;

        public FrmMain()
        {
            InitializeComponent();
            // The desktop gets a reference to this form.
            desktop._main = this;
            // Selecting index 0 raises cboxGridDimension_SelectedIndexChanged while corrente is
            // still null, which is why that handler checks for null.
            cboxGridDimension.SelectedIndex = 0;
            // The canvases read btGridSnap and cboxGridDimension while painting, so they are built
            // after the tool panel.
            etichettaFronte = creaFacciata(EditorSettings.SheetFace.Fronte);
            etichettaRetro = creaFacciata(EditorSettings.SheetFace.Retro);
            // Makes sure the list exists before preparaDocumento and the canvases use it.
            EditorSettings.ArrayComposizioni = EditorSettings.ArrayComposizioni ?? new List<EditorSettings.TipoComposizione[]>();
            // Sets corrente through mostraFacciata; before this call every forwarder would fail on
            // a null face.
            preparaDocumento();
            // Started last, once both faces exist, because each tick walks both of them.
            tmCampi.Start();
        }

        #region Documento

        /// <summary>
        /// NoScrollPanel → Panel sized like the label (doZoom resizes it) → Etichetta.
        /// </summary>
        Etichetta creaFacciata(EditorSettings.SheetFace faccia)
        {
            // The panel sits at (20, 20) on the desktop, and shiftRuler reads its Left and Top as
            // the rulers' origin.
            Panel pnl = new Panel();
            pnl.Location = new Point(20, 20);
            Etichetta e = new Etichetta(this);
            e.facciata = faccia;
            // Needed because the canvas creates objects only when a tool button's drag is dropped
            // on it.
            e.AllowDrop = true;
            e.Location = Point.Empty;
            pnl.Controls.Add(e);
            desktop.Controls.Add(pnl);
            return e;
        }

        Etichetta[] facciate()
        {
            return new Etichetta[] { etichettaFronte, etichettaRetro };
        }

        /// <summary>
        /// After New and Load: shows the front, applies zoom and units, takes the undo baseline.
        /// </summary>
        void preparaDocumento()
        {
            // A single-sided project keeps the selector disabled, so only the front can be shown.
            cboxFacciata.Enabled = EditorSettings.FronteRetro;
            // Setting index 0 raises cboxFacciata_SelectedIndexChanged only when the index
            // changes; the explicit mostraFacciata below covers the case where it was already 0.
            cboxFacciata.SelectedIndex = 0;
            mostraFacciata(etichettaFronte);
            // The rulers take the project's resolution and unit before the zoom is applied.
            righelloH.Risoluzione = righelloV.Risoluzione = EditorSettings.Resolution;
            righelloH.SetScale(EditorSettings.MetricScale);
            righelloV.SetScale(EditorSettings.MetricScale);
            // Raises cboxZoom_SelectedIndexChanged, which returns early when the value equals
            // ZoomFactor, so impostaZoom below does the actual resizing.
            cboxZoom.SelectedItem = EditorSettings.ZoomFactor.ToString();
            // The grid handler parses this text back into GridSize.
            cboxGridDimension.SelectedItem = EditorSettings.GridSize.ToString();
            impostaZoom();
            // ObjectStacks is static, so a copy made in the previous project can still be pasted
            // here.
            aggiornaIncolla();
            Text = "Copernico - " + (EditorSettings.projectFileName == "" ? "Nuovo progetto" : Path.GetFileName(EditorSettings.projectFileName));
            slSelectedObject.Text = "Nessuno";
            // Each face refreshes its fields before its object list is copied as undoZero, and the
            // undo history is cleared, so undo cannot go back past the loaded or new state.
            foreach (Etichetta e in facciate())
            {
                e.UpdateTextField();
                e.undoZero = e.getListCopy();
                e.clearUndo();
            }
            // Set last, so a project that was just created or loaded starts unchanged.
            Saved = true;
        }

        /// <summary>
        /// Only the panel of the other face is hidden. corrente must be set before shiftRuler,
        /// which reads it.
        /// </summary>
        void mostraFacciata(Etichetta e)
        {
            corrente = e;
            etichettaFronte.Parent.Visible = e == etichettaFronte;
            etichettaRetro.Parent.Visible = e == etichettaRetro;
            shiftRuler();
        }

        /// <summary>
        /// Both faces are zoomed, the hidden one included, so switching faces needs no further
        /// resizing.
        /// </summary>
        void impostaZoom()
        {
            foreach (Etichetta e in facciate())
                e.doZoom();
            righelloH.SetZoom(EditorSettings.ZoomFactor);
            righelloV.SetZoom(EditorSettings.ZoomFactor);
            shiftRuler();
        }

        /// <summary>
        /// The rulers start where the label panel sits on the desktop, scroll included; the
        /// horizontal one spans the corner above the vertical one.
        /// </summary>
        public void shiftRuler()
        {
            // With the panel at 20 and the desktop scrolled 50 pixels right, Left is -30, and the
            // horizontal ruler starts there.
            righelloH.PuntoIniziale = corrente.Parent.Left;
            righelloV.PuntoIniziale = corrente.Parent.Top;
            // Ticks run from the label's origin to its far edge, wherever the scroll puts them.
            righelloH.PuntoFinale = corrente.Width;
            righelloV.PuntoFinale = corrente.Height;
            righelloH.Refresh();
            righelloV.Refresh();
        }

        /// <summary>
        /// A wheel scroll moves the panel like the scroll bars do, so the rulers follow it.
        /// </summary>
        public void Desktop_MouseWheel(object sender)
        {
            shiftRuler();
        }

        private void desktop_Scroll(object sender, ScrollEventArgs e)
        {
            shiftRuler();
        }

        private void cboxZoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every zoom entry must be an integer string. An unchanged value returns early, which
            // also stops preparaDocumento from zooming twice.
            int z = int.Parse(cboxZoom.SelectedItem.ToString());
            if (z == EditorSettings.ZoomFactor)
                return;
            EditorSettings.ZoomFactor = z;
            impostaZoom();
        }

        private void cboxFacciata_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns while the faces are not yet created.
            if (etichettaRetro == null)
                return;
            // Index 1 shows the back; any other index shows the front.
            mostraFacciata(cboxFacciata.SelectedIndex == 1 ? etichettaRetro : etichettaFronte);
            // Selection details are recomputed from the face just shown.
            slSelectedObject.Text = "Nessuno";
            updatePosition();
            updateDimendion();
        }

        private void btGridSnap_Click(object sender, EventArgs e)
        {
            // The canvas draws the grid while painting, so it is repainted to show the new state.
            EditorSettings.SnapToGrid = btGridSnap.Checked;
            corrente.Refresh();
        }

        private void btPointSnap_Click(object sender, EventArgs e)
        {
            EditorSettings.SnapToObject = btPointSnap.Checked;
            corrente.Refresh();
        }

        private void cboxGridDimension_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The entry text must be an integer. corrente is null when this runs from the
            // constructor.
            EditorSettings.GridSize = int.Parse(cboxGridDimension.Text);
            if (corrente != null)
                corrente.Refresh();
        }

        /// <summary>
        /// Date, time and counter fields show the current values (the loop the FieldObject comment
        /// speaks of).
        /// </summary>
        private void tmCampi_Tick(object sender, EventArgs e)
        {
            foreach (Etichetta et in facciate())
                et.UpdateTextField();
        }

        #endregion

        #region Strumenti

        /// <summary>
        /// The canvas creates objects only on a drop and reads the kind from
        /// EditorSettings.ObjectType, so the button sets it, lights up and starts the drag. The line
        /// is drawn with two clicks on the canvas instead.
        /// </summary>
        private void bt_ins_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts a tool.
            if (e.Button != MouseButtons.Left)
                return;
            Button bt = (Button)sender;
            // Clears the highlight of any tool lit before.
            resetTool();
            // Each tool button's Tag holds its ObjectTypes value.
            EditorSettings.ObjectType = (EditorSettings.ObjectTypes)bt.Tag;
            EditorSettings.tempString = "";
            // Only the bt_ins_testoV tool creates texts with tempPrompt set.
            EditorSettings.tempPrompt = bt == bt_ins_testoV;
            bt.BackColor = ColorTranslator.FromHtml("#0c5581");
            foreach (Etichetta et in facciate())
                et.Cursor = Cursors.Cross;
            // The line tool skips the drag: the type and highlight stay set for the two clicks on
            // the canvas.
            if (bt == bt_ins_linea)
                return;
            // DoDragDrop blocks until the drop or cancel. A cancelled drag returns None and clears
            // the type, so no object is created.
            if (bt.DoDragDrop(EditorSettings.ObjectType.ToString(), DragDropEffects.Copy) == DragDropEffects.None)
                EditorSettings.ObjectType = EditorSettings.ObjectTypes.NONE;
            // A shape keeps its type until its second point is clicked.
            if (EditorSettings.ObjectType == EditorSettings.ObjectTypes.NONE)
                resetTool();
        }

        /// <summary>
        /// ToggleButtons such as the snap toggles are skipped, so they keep their own look.
        /// </summary>
        public void resetTool()
        {
            foreach (Control c in pnlStrumenti.Controls)
                if (c is Button && !(c is ToggleButton))
                {
                    c.BackColor = Color.Transparent;
                    c.ForeColor = Color.White;
                }
            foreach (Etichetta et in facciate())
                if (et != null)
                    et.Cursor = Cursors.Default;
        }

        public void updatePosition()
        {
            BaseObject bo = selezionato();
            // The offset 6 is added to the control's Left and Top before conversion. At zoom 200,
            // Left 94 gives misura(100), which is 50 pixels at real size.
            slPosizione.Text = bo == null ? "" : "X: " + misura(bo.Left + 6) + "   Y: " + misura(bo.Top + 6);
        }

        public void updateDimendion()
        {
            BaseObject bo = selezionato();
            // The offset 13 is taken off the control's size. At zoom 100, Width 113 shows as 100
            // pixels in the project's unit.
            slDimensione.Text = bo == null ? "" : "L: " + misura(bo.Width - 13) + "   A: " + misura(bo.Height - 13);
        }

        /// <summary>
        /// The object named in the status bar, else the last one selected.
        /// </summary>
        BaseObject selezionato()
        {
            BaseObject[] sel = corrente.getSelectedList();
            // With nothing selected both lookups give null, and the status texts become empty.
            return sel.FirstOrDefault(o => o.Name == slSelectedObject.Text) ?? sel.LastOrDefault();
        }

        /// <summary>
        /// Screen pixels at the current zoom, in the project's unit.
        /// </summary>
        string misura(int px)
        {
            // Undoes the zoom first: 150 screen pixels at zoom 150 give 100 label pixels, which
            // are then converted at the project's resolution.
            float v = (float)(px / (EditorSettings.ZoomFactor / 100.0));
            switch (EditorSettings.MetricScale)
            {
                // Millimetres show one decimal, inches two, and pixels are rounded to whole
                // numbers.
                case EditorSettings.unities.MM:
                    return Tools.PXToMM(v, EditorSettings.Resolution).ToString("0.0") + " mm";
                case EditorSettings.unities.POLLICI:
                    return Tools.PXToIN(v, EditorSettings.Resolution).ToString("0.00") + " in";
                default:
                    return Math.Round(v) + " px";
            }
        }

        public void SetColori(Color fore, Color back)
        {
            pnlColoreTratto.BackColor = fore;
            pnlColoreSfondo.BackColor = back;
        }

        /// <summary>
        /// Each flag applies one setting and "all" applies every one. The undo step is taken once
        /// for the whole selection, and only when something was selected.
        /// </summary>
        public void updateObjects(EditorSettings.GraphicsProperties prop)
        {
            GraphicsObject[] lista = corrente.getSelectedGraphicsList();
            foreach (GraphicsObject go in lista)
            {
                if (prop == EditorSettings.GraphicsProperties.colore || prop == EditorSettings.GraphicsProperties.all)
                    go.colore = EditorSettings.ForeColor;
                if (prop == EditorSettings.GraphicsProperties.sfondo || prop == EditorSettings.GraphicsProperties.all)
                    go.sfondo = EditorSettings.BackColor;
                if (prop == EditorSettings.GraphicsProperties.font || prop == EditorSettings.GraphicsProperties.all)
                    go.fontTesto = EditorSettings.SelectedFont;
                if (prop == EditorSettings.GraphicsProperties.tichness || prop == EditorSettings.GraphicsProperties.all)
                    go.penthicness = EditorSettings.PenWidth;
                if (prop == EditorSettings.GraphicsProperties.style || prop == EditorSettings.GraphicsProperties.all)
                    go.style = EditorSettings.linestyle;
                if (prop == EditorSettings.GraphicsProperties.filled || prop == EditorSettings.GraphicsProperties.all)
                    go.filled = EditorSettings.Filled;
                go.redraw();
            }
            if (lista.Length > 0)
                corrente.AddUndo();
        }

        /// <summary>
        /// interlinea is used only for the interline and all cases; every other property is read
        /// from EditorSettings.
        /// </summary>
        public void updateTextObjects(EditorSettings.TextProperties prop, string s, double interlinea, bool b)
        {
            TextObject[] lista = corrente.getSelectedTextList();
            foreach (TextObject t in lista)
            {
                if (prop == EditorSettings.TextProperties.colore || prop == EditorSettings.TextProperties.all)
                    t.colore = EditorSettings.ForeColor;
                if (prop == EditorSettings.TextProperties.sfondo || prop == EditorSettings.TextProperties.all)
                    t.sfondo = EditorSettings.BackColor;
                if (prop == EditorSettings.TextProperties.font || prop == EditorSettings.TextProperties.all)
                    t.fontTesto = EditorSettings.SelectedFont;
                if (prop == EditorSettings.TextProperties.interline || prop == EditorSettings.TextProperties.all)
                    t.interlinea = interlinea;
                if (prop == EditorSettings.TextProperties.halign || prop == EditorSettings.TextProperties.all)
                    t.HorizontalAlign = EditorSettings.HorizAling;
                if (prop == EditorSettings.TextProperties.valign || prop == EditorSettings.TextProperties.all)
                    t.VerticalAlign = EditorSettings.VertAlign;
                t.redraw();
            }
            if (lista.Length > 0)
                corrente.AddUndo();
        }

        #endregion

        #region Formato

        /// <summary>
        /// Each format command sets the EditorSettings value that new objects take and applies it
        /// to the selected texts or shapes (one undo step).
        /// </summary>
        private void tsCarattere_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current font. Cancel leaves both the setting and the
            // selection untouched.
            using (FontDialog dlg = new FontDialog())
            {
                dlg.Font = EditorSettings.SelectedFont;
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                EditorSettings.SelectedFont = dlg.Font;
            }
            updateTextObjects(EditorSettings.TextProperties.font, "", 1d, false);
        }

        private void tsAllineamentoOrizzontale_Click(object sender, EventArgs e)
        {
            // The menu item's Tag must hold a TextHorizontalAlignments value for this cast.
            EditorSettings.HorizAling = (EditorSettings.TextHorizontalAlignments)((ToolStripItem)sender).Tag;
            updateTextObjects(EditorSettings.TextProperties.halign, "", 1d, false);
        }

        private void tsAllineamentoVerticale_Click(object sender, EventArgs e)
        {
            EditorSettings.VertAlign = (EditorSettings.TextVerticalAlignments)((ToolStripItem)sender).Tag;
            updateTextObjects(EditorSettings.TextProperties.valign, "", 1d, false);
        }

        /// <summary>
        /// Line spacing has no EditorSettings value: it goes to the selected texts only.
        /// </summary>
        private void tsInterlinea_Click(object sender, EventArgs e)
        {
            // The Tag must be a boxed double: unboxing to double fails on any other numeric type.
            updateTextObjects(EditorSettings.TextProperties.interline, "", (double)((ToolStripItem)sender).Tag, false);
        }

        private void tsSpessore_Click(object sender, EventArgs e)
        {
            // The Tag must be a boxed int for this unboxing cast.
            EditorSettings.PenWidth = (int)((ToolStripItem)sender).Tag;
            updateObjects(EditorSettings.GraphicsProperties.tichness);
        }

        private void tsStileLinea_Click(object sender, EventArgs e)
        {
            EditorSettings.linestyle = (EditorSettings.linestyles)((ToolStripItem)sender).Tag;
            updateObjects(EditorSettings.GraphicsProperties.style);
        }

        private void tsRiempimento_Click(object sender, EventArgs e)
        {
            EditorSettings.Filled = (EditorSettings.Fillmode)((ToolStripItem)sender).Tag;
            updateObjects(EditorSettings.GraphicsProperties.filled);
        }

        /// <summary>
        /// Ticks the values that new objects take.
        /// </summary>
        private void tsFormatoOggetti_DropDownOpening(object sender, EventArgs e)
        {
            // Every menu is ticked from the EditorSettings values, not from the selected objects.
            spunta(tsAllineamentoOrizzontale, EditorSettings.HorizAling);
            spunta(tsAllineamentoVerticale, EditorSettings.VertAlign);
            spunta(tsSpessore, EditorSettings.PenWidth);
            spunta(tsStileLinea, EditorSettings.linestyle);
            spunta(tsRiempimento, EditorSettings.Filled);
        }

        static void spunta(ToolStripMenuItem menu, object valore)
        {
            // Every drop-down item must be a ToolStripMenuItem, because the foreach casts each
            // one. Equals on a boxed value matches only the same type and value.
            foreach (ToolStripMenuItem voce in menu.DropDownItems)
                voce.Checked = valore.Equals(voce.Tag);
        }

        #endregion

        #region Inoltri alla facciata corrente

        /// <summary>
        /// The forwarders below all act on the face shown, never on the hidden one.
        /// </summary>
        public SimbolObject[] getSimbolsList(int tipo) { return corrente.getSimbolsList(tipo); }

        public GraphicsObject[] getSelectedGraphicsList() { return corrente.getSelectedGraphicsList(); }

        public List<BaseObject> getList() { return corrente.getList(); }

        /// <summary>
        /// Only texts of the COMPOSITION kind are returned.
        /// </summary>
        public TextObject[] getCompositionList() { return corrente.getTextList(EditorSettings.MultitextType.COMPOSITION); }

        public void removeComposizioni() { corrente.removeComposizioni(); }

        public void addComposizioni() { corrente.addComposizioni(); }

        public void addTesti() { corrente.addTesti(); }

        #endregion

        #region Modifica

        public void enable(string command) { abilita(command, true); }

        public void disable(string command) { abilita(command, false); }

        void abilita(string command, bool attivo)
        {
            // Toolbar button and menu item are switched together. Any command other than "Undo" or
            // "Redo" is ignored.
            if (command == "Undo")
                tsAnnulla.Enabled = tsAnnullaMenu.Enabled = attivo;
            else if (command == "Redo")
                tsRipeti.Enabled = tsRipetiMenu.Enabled = attivo;
        }

        /// <summary>
        /// The canvas restores its own snapshot.
        /// </summary>
        private void tsAnnulla_Click(object sender, EventArgs e) { corrente.RestoreUndo(); }

        private void tsRipeti_Click(object sender, EventArgs e) { corrente.RestoreRedo(); }

        /// <summary>
        /// The selection with the canvas's own key (Delete); a removal by the canvas itself passes
        /// the object and takes its own undo snapshot.
        /// </summary>
        public void DeleteObjects()
        {
            // An empty selection does nothing and takes no undo step.
            BaseObject[] sel = corrente.getSelectedList();
            if (sel.Length == 0)
                return;
            foreach (BaseObject bo in sel)
                rimuovi(corrente, bo);
            // Linked texts are checked once, after every removal.
            corrente.verifyLinkedText();
            // One undo step covers the whole deletion.
            corrente.AddUndo();
            slSelectedObject.Text = "Nessuno";
        }

        public void DeleteObjects(BaseObject bo)
        {
            // The face comes from the object's parent, or is corrente when the parent is not an
            // Etichetta.
            Etichetta e = bo.Parent as Etichetta ?? corrente;
            rimuovi(e, bo);
            e.verifyLinkedText();
            Saved = false;
        }

        void rimuovi(Etichetta e, BaseObject bo)
        {
            // Removed from both the object list, which save and undo read, and the control
            // collection before the object is disposed.
            e.oggetti.Remove(bo);
            e.Controls.Remove(bo);
            bo.Dispose();
        }

        public void Copy()
        {
            BaseObject[] copia = corrente.getSelectedCopy();
            // Paste is enabled on ObjectStacks[0] != null, so an empty selection keeps the last copy.
            if (copia.Length > 0)
                EditorSettings.ObjectStacks = copia;
            aggiornaIncolla();
        }

        public void Cut()
        {
            // Copy must come first, because DeleteObjects removes and disposes the selection.
            Copy();
            DeleteObjects();
        }

        public void Paste(bool relative = false)
        {
            corrente.Paste(relative);
        }

        void aggiornaIncolla()
        {
            // Paste is disabled when ObjectStacks is null, empty or has a null first entry.
            tsIncolla.Enabled = tsIncollaMenu.Enabled = EditorSettings.ObjectStacks != null && EditorSettings.ObjectStacks.Length > 0 && EditorSettings.ObjectStacks[0] != null;
        }

        private void tsModifica_DropDownOpening(object sender, EventArgs e) { aggiornaIncolla(); }

        private void tsTaglia_Click(object sender, EventArgs e) { Cut(); }

        private void tsCopia_Click(object sender, EventArgs e) { Copy(); }

        private void tsIncolla_Click(object sender, EventArgs e) { Paste(); }

        private void tsElimina_Click(object sender, EventArgs e) { DeleteObjects(); }

        private void tsSelezionaTutto_Click(object sender, EventArgs e)
        {
            // Repainted so that the selection marks appear.
            corrente.selectAll();
            corrente.Refresh();
        }

        #endregion

        #region Disponi

        /// <summary>
        /// The rotations a quarter turn apart, clockwise.
        /// </summary>
        static readonly EditorSettings.ObjectRotation[] giro = { EditorSettings.ObjectRotation.NONE, EditorSettings.ObjectRotation.RIGHT, EditorSettings.ObjectRotation.INVERTED, EditorSettings.ObjectRotation.LEFT };

        /// <summary>
        /// One step clockwise: RIGHT is index 1, which gives index 2, INVERTED. LEFT wraps from 3
        /// to 0, NONE. A value missing from giro gives an index of -1, which becomes 0 and returns
        /// NONE.
        /// </summary>
        static EditorSettings.ObjectRotation quarto(EditorSettings.ObjectRotation r)
        {
            return giro[(Array.IndexOf(giro, r) + 1) % giro.Length];
        }

        /// <summary>
        /// The selected texts, images and care symbols turn by 90° clockwise. Their Rotate swaps
        /// the size against precRotazione, which only the text's keeps (and a load does not
        /// restore): it is set here to the rotation being left.
        /// </summary>
        private void tsRuota_Click(object sender, EventArgs e)
        {
            // Records whether any object turned, so the undo step and the size update happen only
            // then.
            bool ruotati = false;
            foreach (BaseObject bo in corrente.getSelectedList())
            {
                if (bo is TextObject)
                {
                    TextObject t = (TextObject)bo;
                    // precRotazione must be set before Rotazione changes, so Rotate sees the
                    // rotation being left.
                    t.precRotazione = t.Rotazione;
                    t.Rotazione = quarto(t.Rotazione);
                    t.Rotate();
                }
                else if (bo is ImageObject)
                {
                    ImageObject i = (ImageObject)bo;
                    i.precRotazione = i.Rotazione;
                    i.Rotazione = quarto(i.Rotazione);
                    i.Rotate();
                }
                else if (bo is SimbolObject)
                {
                    SimbolObject s = (SimbolObject)bo;
                    s.precRotazione = s.Rotazione;
                    s.Rotazione = quarto(s.Rotazione);
                    s.Rotate();
                }
                else
                    continue;
                // Any other kind of object is skipped by the continue above.
                bo.redraw();
                ruotati = true;
            }
            if (ruotati)
            {
                corrente.AddUndo();
                // The size shown changes, because a quarter turn swaps width and height.
                updateDimendion();
            }
        }

        private void tsPrimoPiano_Click(object sender, EventArgs e)
        {
            BaseObject[] sel = corrente.getSelectedList();
            // Back-most objects are raised first, so the selection keeps its order. With child
            // indices 5 and 2, the object at 5 goes to 0 first, then the one from 2 goes above it
            // and stays on top.
            foreach (BaseObject bo in sel.OrderByDescending(o => corrente.Controls.GetChildIndex(o)))
                bo.BringToFront();
            if (sel.Length > 0)
                corrente.AddUndo();
        }

        private void tsIndietro_Click(object sender, EventArgs e)
        {
            // An empty selection takes no undo step.
            if (corrente.getSelectedList().Length == 0)
                return;
            corrente.shiftZIndex();
            corrente.AddUndo();
        }

        /// <summary>
        /// Blocca and Sblocca: a locked object keeps its place and size under the mouse.
        /// </summary>
        private void tsBlocca_Click(object sender, EventArgs e)
        {
            BaseObject[] sel = corrente.getSelectedList();
            foreach (BaseObject bo in sel)
            {
                // One handler serves both commands: tsBlocca locks and any other sender unlocks.
                bo.Locked = sender == tsBlocca;
                bo.Refresh();
            }
            if (sel.Length > 0)
                corrente.AddUndo();
        }

        /// <summary>
        /// The selected objects share a new group name, so that a click on one selects them all.
        /// </summary>
        private void tsRaggruppa_Click(object sender, EventArgs e)
        {
            BaseObject[] sel = corrente.getSelectedList();
            // Fewer than two objects form no group.
            if (sel.Length < 2)
                return;
            // The group names in use are read from the face shown. The null result becomes an
            // empty list.
            List<string> gruppi = Etichetta.GetAllGroups(getList().ToArray()) ?? new List<string>();
            int n = 1;
            // Takes the lowest free number: with GRUPPO1 and GRUPPO3 in use, the new group is
            // GRUPPO2.
            while (gruppi.Contains("GRUPPO" + n))
                n++;
            foreach (BaseObject bo in sel)
                bo.group = "GRUPPO" + n;
            corrente.AddUndo();
        }

        private void tsSepara_Click(object sender, EventArgs e)
        {
            BaseObject[] sel = corrente.getSelectedList();
            // Returns when the selection carries no group.
            if (Etichetta.GetAllGroups(sel) == null)
                return;
            // Every selected object loses its group, ungrouped ones included.
            foreach (BaseObject bo in sel)
                bo.group = null;
            corrente.AddUndo();
        }

        /// <summary>
        /// Each selected multilingual text gets a plain copy of its lines beside it; the canvas
        /// takes the undo step.
        /// </summary>
        private void tsTrasforma_Click(object sender, EventArgs e)
        {
            // Texts that are not multilingual, or have no lines, are left alone.
            foreach (TextObject t in corrente.getSelectedList().OfType<TextObject>().Where(t => t.Multilanguage && t.righe != null && t.righe.Count > 0).ToArray())
                t.trasforma();
        }

        /// <summary>
        /// A double click on a QR code reopens its dialog with the code's settings and text; what
        /// is confirmed is applied to it, as the drop does for a new one.
        /// </summary>
        public void modificaQRcode(QRcodeObject q)
        {
            // The dialog starts from the code's current text.
            q.QRcode.QRText = q.testo;
            using (FrmQrCodeSettings frm = new FrmQrCodeSettings(q))
            {
                frm.StartPosition = FormStartPosition.CenterScreen;
                if (frm.ShowDialog(this) != DialogResult.OK)
                    return;
            }
            // After OK, the settings come back through EditorSettings.getNewQRcodeSettings, and
            // the object's text is taken from them.
            q.QRcode = EditorSettings.getNewQRcodeSettings();
            q.testo = q.QRcode.QRText;
            q.redraw();
            ((Etichetta)q.Parent).AddUndo();
        }

        #endregion

        #region Progetto

        /// <summary>
        /// Local database query into copernicoDataTable, emptied first; a failed query leaves it
        /// empty.
        /// </summary>
        public void getData(string query)
        {
            // The table is emptied before the query, so a failure never leaves old rows behind.
            copernicoDataTable = new DataTable();
            DBManager db = new DBManager();
            // Opened outside the try: an exception from it reaches the caller, and the table stays
            // empty.
            SqlCeConnection cnn = db.openConnection();
            try
            {
                SqlCeDataReader dr = db.runQuery(cnn, query);
                // Columns are typed object, so any provider type fits.
                for (int i = 0; i < dr.FieldCount; i++)
                    copernicoDataTable.Columns.Add(dr.GetName(i), typeof(object));
                while (dr.Read())
                {
                    DataRow row = copernicoDataTable.NewRow();
                    for (int i = 0; i < dr.FieldCount; i++)
                        row[i] = dr[i] ?? DBNull.Value;
                    copernicoDataTable.Rows.Add(row);
                }
                dr.Close();
            }
            catch
            {
                // On any failure the rows read so far are dropped.
                copernicoDataTable = new DataTable();
            }
            finally
            {
                // Closed whether the query succeeded or failed.
                if (cnn != null)
                    cnn.Close();
            }
        }

        /// <summary>
        /// The project's EditorSettings in a ProgramSettings, objects not included.
        /// EditorSettings.dbName stays out: it names the local database.
        /// </summary>
        ProgramSettings leggiImpostazioni()
        {
            // leggiImpostazioni and applicaImpostazioni must list the same fields. A field added
            // to one and not the other is lost on save or on load.
            ProgramSettings ps = new ProgramSettings();
            ps.AppGUID = EditorSettings.AppGUID;
            ps.UILanguage = EditorSettings.UILanguage;
            // A new list, so edits made through ps do not change the current languages until they
            // are applied.
            ps.SelectedLanguages = new List<string>(EditorSettings.SelectedLanguages);
            ps.projectFileName = EditorSettings.projectFileName;
            ps.FronteRetro = EditorSettings.FronteRetro;
            ps.Ruota90 = EditorSettings.Ruota90;
            ps.ZoomFactor = EditorSettings.ZoomFactor;
            ps.Resolution = EditorSettings.Resolution;
            ps.totalWidth = EditorSettings.totalWidth;
            ps.totalHeight = EditorSettings.totalHeight;
            ps.ProjectWidth = EditorSettings.ProjectWidth;
            ps.ProjectHeight = EditorSettings.ProjectHeight;
            // The field names differ: stringConnection in the file and connectionString in
            // EditorSettings.
            ps.stringConnection = EditorSettings.connectionString;
            ps.MetricScale = EditorSettings.MetricScale;
            ps.HorizontalDivision = EditorSettings.HorizontalDivision;
            ps.VerticalDivision = EditorSettings.VerticalDivision;
            ps.LeftMargin = EditorSettings.LeftMargin;
            ps.RightMargin = EditorSettings.RightMargin;
            ps.Interline = EditorSettings.Interline;
            ps.Interspace = EditorSettings.Interspace;
            ps.GridSize = EditorSettings.GridSize;
            ps.DevModeArray = EditorSettings.DevModeArray;
            // The object counter lives on the form, not in EditorSettings.
            ps.objectCounter = objectCounter;
            // The constructor's one-element default arrays are replaced, never kept.
            ps.ArraySimboli = EditorSettings.ArraySimboli;
            ps.ArraySimboli_j = EditorSettings.ArraySimboli_j;
            ps.ArrayComposizioni = EditorSettings.ArrayComposizioni;
            ps.ArrayTesti = EditorSettings.ArrayTesti;
            ps.TxtSet = EditorSettings.TxtSet;
            ps.DataType = EditorSettings.DataType;
            ps.TipoPrompt = EditorSettings.TipoPrompt;
            ps.TipoFronteRetro = EditorSettings.TipoFronteRetro;
            return ps;
        }

        void applicaImpostazioni(ProgramSettings ps)
        {
            // The settings are replaced in place. Callers run preparaDocumento or impostaZoom
            // afterwards to update the view.
            EditorSettings.AppGUID = ps.AppGUID;
            EditorSettings.UILanguage = ps.UILanguage;
            // A file without languages keeps the current ones.
            if (ps.SelectedLanguages != null)
                EditorSettings.SelectedLanguages = ps.SelectedLanguages.ToArray();
            EditorSettings.projectFileName = ps.projectFileName;
            EditorSettings.FronteRetro = ps.FronteRetro;
            EditorSettings.Ruota90 = ps.Ruota90;
            // Only the value changes here; the canvases and rulers are zoomed by the caller.
            EditorSettings.ZoomFactor = ps.ZoomFactor;
            EditorSettings.Resolution = ps.Resolution;
            EditorSettings.totalWidth = ps.totalWidth;
            EditorSettings.totalHeight = ps.totalHeight;
            EditorSettings.ProjectWidth = ps.ProjectWidth;
            EditorSettings.ProjectHeight = ps.ProjectHeight;
            // The file's stringConnection becomes EditorSettings.connectionString.
            EditorSettings.connectionString = ps.stringConnection;
            EditorSettings.MetricScale = ps.MetricScale;
            EditorSettings.HorizontalDivision = ps.HorizontalDivision;
            EditorSettings.VerticalDivision = ps.VerticalDivision;
            EditorSettings.LeftMargin = ps.LeftMargin;
            EditorSettings.RightMargin = ps.RightMargin;
            EditorSettings.Interline = ps.Interline;
            EditorSettings.Interspace = ps.Interspace;
            EditorSettings.GridSize = ps.GridSize;
            EditorSettings.DevModeArray = ps.DevModeArray;
            EditorSettings.ArraySimboli = ps.ArraySimboli;
            EditorSettings.ArraySimboli_j = ps.ArraySimboli_j;
            // Iterated by the canvas and cleared by FrmComposizioni: never null.
            EditorSettings.ArrayComposizioni = ps.ArrayComposizioni ?? new List<EditorSettings.TipoComposizione[]>();
            EditorSettings.ArrayTesti = ps.ArrayTesti;
            EditorSettings.TxtSet = ps.TxtSet;
            EditorSettings.DataType = ps.DataType;
            EditorSettings.TipoPrompt = ps.TipoPrompt;
            EditorSettings.TipoFronteRetro = ps.TipoFronteRetro;
        }

        void svuota()
        {
            // Iterates over a copy, because rimuovi removes from e.oggetti, and a List changed
            // during foreach throws.
            foreach (Etichetta e in facciate())
            {
                foreach (BaseObject bo in e.oggetti.ToArray())
                    rimuovi(e, bo);
            }
            // The counter is reset with the objects.
            objectCounter = 0;
        }

        /// <summary>
        /// Asks for the label format and starts an empty project. False when the user cancels.
        /// </summary>
        public bool nuovoProgetto()
        {
            // The format dialog edits this object in place. On cancel nothing has been cleared,
            // and the current project stays as it was.
            ProgramSettings ps = new ProgramSettings();
            // A new project has no symbols or texts: the default one-element arrays of blank
            // entries would break FrmSimboliTessili.
            ps.ArraySimboli = null;
            ps.ArraySimboli_j = null;
            ps.ArrayTesti = null;
            // The new project keeps the interface language of the current session.
            ps.UILanguage = EditorSettings.UILanguage;
            // The interface language is the print language and the first language, as Lingue shows it.
            ps.SelectedLanguages.Add(ps.UILanguage);
            using FrmFormatoEtichetta frm = new FrmFormatoEtichetta(ps);
            if (frm.ShowDialog() != DialogResult.OK)
                return false;
            // The old objects go before the new settings take effect.
            svuota();
            applicaImpostazioni(ps);
            EditorSettings.LinguaPrimaria = ps.UILanguage;
            // Shows the empty front and sets the new undo baseline.
            preparaDocumento();
            return true;
        }

        /// <summary>
        /// Writes the project: settings plus, per face, each object's properties taken from its
        /// concrete type.
        /// </summary>
        public void salvaProgetto(string path)
        {
            // The file's path is set to the target path, not to the previous project name.
            ProgramSettings ps = leggiImpostazioni();
            ps.projectFileName = path;
            ps.OggettiFronte = proprietaOggetti(etichettaFronte);
            ps.OggettiRetro = proprietaOggetti(etichettaRetro);
            // File.Create overwrites any existing file. BinaryFormatter needs every type reachable
            // from ps to be serializable.
            using (FileStream fs = File.Create(path))
                new BinaryFormatter().Serialize(fs, ps);
            // Reached only after a successful write: if serializing throws, the name and Saved
            // flag stay as they were.
            EditorSettings.projectFileName = path;
            Text = "Copernico - " + Path.GetFileName(path);
            Saved = true;
        }

        List<BaseObjectProperties> proprietaOggetti(Etichetta e)
        {
            List<BaseObjectProperties> ret = new List<BaseObjectProperties>();
            // Objects of none of the listed types are not saved.
            foreach (BaseObject bo in e.oggetti)
            {
                // The z-order (0 = front) is restored from DesignLevel on load.
                bo.DesignLevel = e.Controls.GetChildIndex(bo);
                // The first matching "is" wins, so a type that derives from one listed later must
                // stay above it.
                if (bo is ImageObject)
                    ret.Add(((ImageObject)bo).getProperties());
                else if (bo is QRcodeObject)
                    ret.Add(((QRcodeObject)bo).getProperties());
                else if (bo is BarcodeObject)
                    ret.Add(((BarcodeObject)bo).getProperties());
                else if (bo is FieldObject)
                    ret.Add(((FieldObject)bo).getProperties());
                else if (bo is TextObject)
                    ret.Add(((TextObject)bo).getProperties());
                else if (bo is GraphicsObject)
                    ret.Add(((GraphicsObject)bo).getProperties());
                else if (bo is SimbolObject)
                    ret.Add(((SimbolObject)bo).getProperties());
            }
            return ret;
        }

        BaseObject costruisci(BaseObjectProperties bop)
        {
            // An unknown tipoBean returns null, and caricaOggetti skips it.
            switch (bop.tipoBean)
            {
                case beanType.TextObject:
                    TextObject t = new TextObject(this, bop.testo, bop.righe);
                    t.setProperties(bop);
                    return t;
                case beanType.FieldObject:
                    FieldObject f = new FieldObject(this, bop.FieldSettings);
                    f.setProperties(bop);
                    return f;
                case beanType.SimbolObject:
                    SimbolObject s = new SimbolObject(this, bop.image, bop.testo, bop.descrizione, bop.tipoSimbolo);
                    s.setProperties(bop);
                    return s;
                case beanType.ImageObject:
                    ImageObject i = new ImageObject(this, bop.image);
                    i.setProperties(bop);
                    return i;
                case beanType.GraphicObject:
                    // setProperties then supplies the saved geometry and properties.
                    GraphicsObject g = new GraphicsObject(this, bop.location, null, 0, 0);
                    g.setProperties(bop);
                    return g;
                case beanType.BarcodeObject:
                    BarcodeObject b = new BarcodeObject(this, bop.width, bop.height);
                    b.setProperties(bop);
                    return b;
                case beanType.QRCodeObject:
                    QRcodeObject q = new QRcodeObject(this, bop.width, bop.height);
                    q.setProperties(bop);
                    return q;
            }
            return null;
        }

        /// <summary>
        /// Opens a .cpn in place of the current project. closeCurrent tells that the user agreed to
        /// close an open project (FrmLoadTemplate); the third argument moves the progress bar.
        /// False when the file cannot be read.
        /// </summary>
        public bool doLoad(string path, bool closeCurrent, bool mostraAvanzamento)
        {
            ProgramSettings ps;
            // Any read or deserialize error returns false before svuota, so the current project is
            // untouched.
            try
            {
                using (FileStream fs = File.OpenRead(path))
                    ps = (ProgramSettings)new BinaryFormatter().Deserialize(fs);
            }
            catch
            {
                return false;
            }
            svuota();
            applicaImpostazioni(ps);
            EditorSettings.projectFileName = path;
            // The total of both faces, with a missing list counted as 0.
            int totale = (ps.OggettiFronte == null ? 0 : ps.OggettiFronte.Count) + (ps.OggettiRetro == null ? 0 : ps.OggettiRetro.Count);
            // Kept at least 1, so an empty project still gives the bar a valid range.
            sbProgressBar.Maximum = Math.Max(totale, 1);
            // The front loads first; one bar counts both faces.
            caricaOggetti(etichettaFronte, ps.OggettiFronte, mostraAvanzamento);
            caricaOggetti(etichettaRetro, ps.OggettiRetro, mostraAvanzamento);
            // addObject counted every object: the file's counter goes in afterwards.
            objectCounter = ps.objectCounter;
            // Runs after the objects are in place, so the undo baseline holds the loaded objects.
            preparaDocumento();
            foreach (Etichetta e in facciate())
            {
                // Texts are linked only after every object on both faces exists.
                e.updateSourceText();
                e.updateLinkedText();
                e.verifyLinkedText();
            }
            // Set only on success; nuovoDaModello reads it to tell whether a template loaded.
            ultimoCaricato = path;
            return true;
        }

        void caricaOggetti(Etichetta e, List<BaseObjectProperties> lista, bool mostraAvanzamento)
        {
            if (lista == null)
                return;
            // Back to front: addObject brings each one to the front.
            foreach (BaseObjectProperties bop in lista.OrderByDescending(p => p.DesignLevel))
            {
                BaseObject bo = costruisci(bop);
                if (bo != null)
                {
                    e.addObject(bo);
                    // A loaded project starts with nothing selected.
                    bo.setSelected(false);
                }
                // Capped at Maximum, since the bar rejects a Value above it.
                if (mostraAvanzamento && sbProgressBar.Value < sbProgressBar.Maximum)
                    sbProgressBar.Value++;
            }
            // Levels are renumbered from the actual child order.
            foreach (BaseObject bo in e.oggetti)
                bo.DesignLevel = e.Controls.GetChildIndex(bo);
        }

        /// <summary>
        /// "Save changes?" before the project is closed: Yes saves, No drops the changes, Cancel
        /// keeps the project. True when the project may be closed.
        /// </summary>
        bool chiediSalvataggio()
        {
            if (Saved)
                return true;
            DialogResult r = MessageBox.Show(this, Tools.getMessage("Carica-CloseText") + Environment.NewLine + "Salvare le modifiche?", Tools.getMessage("Carica-CloseTitle"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            // Yes returns salva's result, so cancelling the file dialog keeps the project open.
            if (r == DialogResult.Yes)
                return salva(false);
            // No returns true and drops the changes; Cancel returns false.
            return r == DialogResult.No;
        }

        bool salva(bool conNome)
        {
            string path = EditorSettings.projectFileName;
            // An unnamed project always asks for a name, even on plain Save.
            if (conNome || path == "")
            {
                using SaveFileDialog dlg = new SaveFileDialog();
                dlg.Filter = "Progetto Copernico (*.cpn)|*.cpn";
                dlg.DefaultExt = "cpn";
                // The dialog opens on the current path.
                dlg.FileName = path;
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return false;
                path = dlg.FileName;
            }
            salvaProgetto(path);
            return true;
        }

        /// <summary>
        /// Open dialog and load with the progress bar; false when nothing was opened.
        /// </summary>
        public bool apriProgetto(bool progettoAperto)
        {
            using OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Progetto Copernico (*.cpn)|*.cpn|Tutti i files (*.*)|*.*";
            if (dlg.ShowDialog() != DialogResult.OK)
                return false;
            // The bar starts at 0 and is shown only while doLoad runs.
            sbProgressBar.Value = 0;
            sbProgressBar.Visible = true;
            // progettoAperto passes through as doLoad's closeCurrent.
            bool ok = doLoad(dlg.FileName, progettoAperto, true);
            sbProgressBar.Visible = false;
            if (!ok)
                MessageBox.Show(Tools.getMessage("Carica-Errore"));
            return ok;
        }

        /// <summary>
        /// New project from a template of the given category (1 office, 2 other labels, 3
        /// shipment labels). The template's path is dropped, so Save asks for a new name.
        /// </summary>
        public bool nuovoDaModello(int tipo, bool progettoAperto)
        {
            // Cleared first, so a value after the dialog can only come from a successful load.
            ultimoCaricato = null;
            using (FrmLoadTemplate frm = new FrmLoadTemplate(this, progettoAperto, tipo)) frm.ShowDialog();
            if (ultimoCaricato == null)
                return false;
            // Clearing the path makes the next Save ask for a file name.
            EditorSettings.projectFileName = "";
            Text = "Copernico - Nuovo progetto";
            return true;
        }

        private void tsNuovo_Click(object sender, EventArgs e)
        {
            if (chiediSalvataggio())
                nuovoProgetto();
        }

        private void tsModello_Click(object sender, EventArgs e)
        {
            if (chiediSalvataggio())
                nuovoDaModello((int)((ToolStripItem)sender).Tag, false);
        }

        private void tsApri_Click(object sender, EventArgs e)
        {
            // Opening passes true to apriProgetto.
            if (chiediSalvataggio())
                apriProgetto(true);
        }

        private void tsSalva_Click(object sender, EventArgs e) { salva(false); }

        private void tsSalvaConNome_Click(object sender, EventArgs e) { salva(true); }

        private void tsEsci_Click(object sender, EventArgs e) { Close(); }

        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the question, or the save dialog it leads to, keeps the window open.
            if (!chiediSalvataggio())
                e.Cancel = true;
        }

        #endregion

        #region Finestre

        private void tsFormato_Click(object sender, EventArgs e)
        {
            // The dialog edits a copy of the current settings, which are applied only on OK.
            ProgramSettings ps = leggiImpostazioni();
            using FrmFormatoEtichetta frm = new FrmFormatoEtichetta(ps);
            if (frm.ShowDialog(this) != DialogResult.OK)
                return;
            applicaImpostazioni(ps);
            cboxFacciata.Enabled = EditorSettings.FronteRetro;
            // A project made single-sided goes back to the front through the selector's change
            // event.
            if (!EditorSettings.FronteRetro)
                cboxFacciata.SelectedIndex = 0;
            righelloH.Risoluzione = righelloV.Risoluzione = EditorSettings.Resolution;
            righelloH.SetScale(EditorSettings.MetricScale);
            righelloV.SetScale(EditorSettings.MetricScale);
            // Resizes the panels and rulers for the new label format.
            impostaZoom();
            Saved = false;
        }

        /// <summary>
        /// Care symbols: the canvas places the chosen symbols and their texts; the Japanese ones
        /// when Japanese is among the label languages.
        /// </summary>
        private void tsSimboli_Click(object sender, EventArgs e)
        {
            // The language name must match "Giapponese" exactly to add the Japanese texts.
            bool giapponese = EditorSettings.SelectedLanguages.Contains("Giapponese");
            using FrmSimboliTessili frm = new FrmSimboliTessili(this, giapponese);
            if (frm.ShowDialog(this) != DialogResult.OK)
                return;
            // Symbols and their texts go to the face shown.
            corrente.addSimboli();
            corrente.addTestoSimboli();
            if (giapponese)
                corrente.addTestoSimboliGiapponesi();
        }

        private void tsComposizioni_Click(object sender, EventArgs e)
        {
            using (FrmComposizioni frm = new FrmComposizioni(this)) frm.ShowDialog(this);
        }

        private void tsLingue_Click(object sender, EventArgs e)
        {
            using (FrmLingue frm = new FrmLingue()) frm.ShowDialog(this);
        }

        /// <summary>
        /// Prompt settings of the one selected text or barcode.
        /// </summary>
        private void tsPrompt_Click(object sender, EventArgs e)
        {
            BaseObject[] sel = corrente.getSelectedList();
            // Exactly one object, either a text or a barcode, is required.
            if (sel.Length != 1 || !(sel[0] is TextObject || sel[0] is BarcodeObject))
            {
                MessageBox.Show(this, "Selezionare un solo testo o barcode.", "Impostazioni prompt");
                return;
            }
            using FrmImpostazioniPrompt frm = new FrmImpostazioniPrompt(sel[0]);
            frm.StartPosition = FormStartPosition.CenterScreen;
            if (frm.ShowDialog(this) != DialogResult.OK)
                return;
            // A new settings value is built from the dialog and replaces the object's previous
            // one.
            EditorSettings.PromptSettingsType p = new EditorSettings.PromptSettingsType();
            p.attivo = frm.PromptEnabled;
            p.testo = frm.PromptText;
            p.tipo = frm.PromptType;
            p.alias = frm.PromptAlias;
            p.lMax = frm.LunghezzaMax;
            if (sel[0] is TextObject)
                ((TextObject)sel[0]).PromptSettings = p;
            else
                ((BarcodeObject)sel[0]).PromptSettings = p;
            corrente.AddUndo();
        }

        /// <summary>
        /// At print, prompts are asked once (Interactive) or read from a grid of job rows
        /// (DataCollection); the choice is saved with the project.
        /// </summary>
        private void tsPromptCommessa_Click(object sender, EventArgs e)
        {
            // Checked selects Interactive and unchecked selects DataCollection. The choice is
            // saved with the project, so it marks a change.
            EditorSettings.TipoPrompt = tsPromptCommessa.Checked ? EditorSettings.PromptType.Interactive : EditorSettings.PromptType.DataCollection;
            Saved = false;
        }

        private void tsEtichetta_DropDownOpening(object sender, EventArgs e)
        {
            // The tick shows DataCollection each time the menu opens.
            tsPromptCommessa.Checked = EditorSettings.TipoPrompt == EditorSettings.PromptType.DataCollection;
        }

        private void tsSorgenteDati_Click(object sender, EventArgs e)
        {
            using (FrmSelectSource frm = new FrmSelectSource()) frm.ShowDialog(this);
        }

        private void tsRubrica_Click(object sender, EventArgs e)
        {
            using FrmRubrica frm = new FrmRubrica();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowDialog(this);
        }

        private void tsPrinterUtility_Click(object sender, EventArgs e)
        {
            using (FrmPrinterPort frm = new FrmPrinterPort()) frm.ShowDialog(this);
        }

        private void tsTavolozza_Click(object sender, EventArgs e) { toggleTavolozza(); }

        private void tsProprieta_Click(object sender, EventArgs e) { toggleProprieta(); }

        /// <summary>
        /// The palette has no close box: this is the only way to show or hide it.
        /// </summary>
        public void toggleTavolozza()
        {
            // Created once, owned by this window, and placed near its right edge.
            if (frmTavolozza == null)
            {
                frmTavolozza = new FrmTavolozza(this);
                frmTavolozza.Owner = this;
                frmTavolozza.Location = new Point(Right - frmTavolozza.Width - 30, Top + 110);
            }
            // Later calls only flip Visible, and the menu tick follows.
            frmTavolozza.Visible = !frmTavolozza.Visible;
            tsTavolozza.Checked = frmTavolozza.Visible;
        }

        public void toggleProprieta()
        {
            if (frmProperties == null)
            {
                frmProperties = new FrmProperties(this);
                frmProperties.Owner = this;
                // Manual start position is needed for the Location set below to take effect.
                frmProperties.StartPosition = FormStartPosition.Manual;
                frmProperties.Location = new Point(Left + 130, Top + 110);
            }
            // The menu tick follows the window's visibility.
            frmProperties.Visible = !frmProperties.Visible;
            tsProprieta.Checked = frmProperties.Visible;
        }

        #endregion
    }
}
