/*
 * Provides a color palette control: a gradient picture, sixteen editable swatches and ARGB sliders
 * with text boxes, used to set a foreground color (left button) and a background color (right
 * button). Hovering over the gradient samples a pixel into pnlCurrent and the sliders. Clicking
 * the gradient commits that color to the palette and to the owner FrmMain through SetColori. The
 * color then goes either to EditorSettings or, when the owner has graphics or text selected, to
 * those objects. Double-clicking a swatch puts it in edit mode by setting selectedPanel, and while
 * that is not -1 every slider change rewrites the swatch. Edit mode ends on a gradient left click,
 * on btSaveRGB, or when the control loses focus.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Copernico
{
    public partial class Tavolozza : System.Windows.Forms.UserControl
    {
        // Foregournd color ( used for drawing stuff )
        public Color CurrentForeColor = Color.Black;


        // Background color ( used for shapes filling )
        public Color CurrentBackColor = Color.White;

        // For palette changes
        Panel[] pannelli = new Panel[16];
        /// <summary>
        /// Buffer that getColoriTavola fills from the swatches and returns; the same array instance
        /// is handed out on each call.
        /// </summary>
        Color[] coloritavola = new Color[16];
        /// <summary>
        /// Index into pannelli of the swatch being edited, or -1 for none. The slider handlers and
        /// the gradient left click check it before writing into pannelli[selectedPanel].
        /// updateFromTrack and refreshSelection index with it directly, so they need a value from 0
        /// to 15.
        /// </summary>
        int selectedPanel = -1;

        /// <summary>
        /// Bitmap copy of the gradient's background image, made in the constructor so that GetPixel
        /// can sample it on mouse move.
        /// </summary>
        Bitmap colori = null;
        /// <summary>
        /// Controls created, laid out and wired to their handlers in InitializeComponent.
        /// </summary>
        private PictureBox Gradient;
        private Panel pnlPen;
        private Panel pnlBack;
        private Panel pnlCurrent;
        private TrackBar TrackRed;
        private TrackBar TrackGreen;
        private TrackBar TrackBlue;
        private TextBox TbRed;
        private TextBox TbGreen;
        private TextBox TbBlue;
        private Label label4;
        private Label label5;
        private Label label6;
        private Button btEyeDropper;
        private Panel panel1;
        private Panel panel2;
        private Panel panel11;
        private Panel panel10;
        private Panel panel9;
        private Panel panel8;
        private Panel panel7;
        private Panel panel6;
        private Panel panel5;
        private Panel panel4;
        private Panel panel3;
        private Panel panel13;
        private Panel panel16;
        private Panel panel15;
        private Panel panel14;
        private Panel panel12;
        private Panel panel17;
        private Button button1;
        private Button btSaveRGB;
        private Label label2;
        private TextBox TbAlpha;
        private TrackBar TrackAlpha;
        private Panel pnlTransparent;
        private Panel pnlWhite;
        private Panel pnlBlack;
        private Panel panel18;
        /// <summary>
        /// Owner form; the gradient click reports colors to it and reads its selected graphics and
        /// text lists to decide where a color goes.
        /// </summary>
        private FrmMain _main = null;

        public Tavolozza(FrmMain main)
        {
            _main = main;
            InitializeComponent();

            // Indexes 0–7 map to the top swatch row from left to right (panel1–panel8 at y 264),
            // and 8–15 map to the bottom row (panel9–panel16 at y 297). This has to run after
            // InitializeComponent creates the panels. The indexes must match the selectedPanel
            // values set by the double-click handlers.
            pannelli[0] = panel1;
            pannelli[1] = panel2;
            pannelli[2] = panel3;
            pannelli[3] = panel4;
            pannelli[4] = panel5;
            pannelli[5] = panel6;
            pannelli[6] = panel7;
            pannelli[7] = panel8;
            pannelli[8] = panel9;
            pannelli[9] = panel10;
            pannelli[10] = panel11;
            pannelli[11] = panel12;
            pannelli[12] = panel13;
            pannelli[13] = panel14;
            pannelli[14] = panel15;
            pannelli[15] = panel16;

            // Needs InitializeComponent to have loaded Gradient.BackgroundImage from resources
            // first.
            colori = new Bitmap(Gradient.BackgroundImage);

        }

        private void Gradient_MouseMove(object sender, MouseEventArgs e)
        {
            // Ignores coordinates at 0 or at or beyond the bitmap's width or height, so GetPixel
            // is never asked for a pixel outside colori; the mouse position is used directly as
            // the pixel position.
            if (e.X > 0 && e.X < colori.Width && e.Y > 0 && e.Y < colori.Height)
            {
                pnlCurrent.BackColor = colori.GetPixel(e.X, e.Y);
                // Each slider assignment raises ValueChanged when the value differs, which updates
                // the matching text box. While a swatch is being edited, it also recolors that
                // swatch live as the pointer moves. The sliders run 0–255, so the byte components
                // always fit.
                TrackRed.Value = pnlCurrent.BackColor.R;
                TrackGreen.Value = pnlCurrent.BackColor.G;
                TrackBlue.Value = pnlCurrent.BackColor.B;
                TrackAlpha.Value = pnlCurrent.BackColor.A;
            }

        }

        private void Gradient_MouseClick(object sender, MouseEventArgs e)
        {
            Color tempback;

            // Left button: the hovered color becomes the foreground color.
            if (e.Button == MouseButtons.Left)
            {
                CurrentForeColor = pnlCurrent.BackColor;
                pnlPen.BackgroundImage = null;
                pnlPen.BackColor = CurrentForeColor;
                _main.SetColori(pnlPen.BackColor, EditorSettings.BackColor);
                // With nothing selected in the owner, the color becomes the editor default for new
                // drawing.
                if (_main.getSelectedGraphicsList().Length == 0 && _main.corrente.getSelectedTextList().Length == 0)
                    EditorSettings.ForeColor = pnlPen.BackColor;
                else
                {
                    // With a selection, the new color sits in EditorSettings.ForeColor only for
                    // the two update calls, and the previous value is then restored. This way,
                    // recoloring selected graphics and text leaves the default color unchanged.
                    tempback = EditorSettings.ForeColor;
                    EditorSettings.ForeColor = pnlPen.BackColor;
                    _main.updateObjects(EditorSettings.GraphicsProperties.colore);
                    _main.updateTextObjects(EditorSettings.TextProperties.colore, "", 1d, false);
                    EditorSettings.ForeColor = tempback;
                }
                // A swatch in edit mode receives the committed color and edit mode ends, so later
                // slider moves no longer touch it.
                if (selectedPanel != -1)
                {
                    pannelli[selectedPanel].BackColor = pnlCurrent.BackColor;
                    selectedPanel = -1;
                }

            }
            // Right button: the same steps for the background color, except that no swatch is
            // changed.
            if (e.Button == MouseButtons.Right)
            {
                CurrentBackColor = pnlCurrent.BackColor;
                pnlBack.BackgroundImage = null;
                pnlBack.BackColor = CurrentBackColor;
                _main.SetColori(EditorSettings.ForeColor, pnlBack.BackColor);
                if (_main.getSelectedGraphicsList().Length == 0 && _main.corrente.getSelectedTextList().Length == 0)
                    EditorSettings.BackColor = pnlBack.BackColor;

                else
                {
                    // Same temporary swap as the left-button path, using EditorSettings.BackColor
                    // and the sfondo property.
                    tempback = EditorSettings.BackColor;
                    EditorSettings.BackColor = pnlBack.BackColor;
                    _main.updateObjects(EditorSettings.GraphicsProperties.sfondo);
                    _main.updateTextObjects(EditorSettings.TextProperties.sfondo, "", 1d, false);
                    EditorSettings.BackColor = tempback;
                }
            }
        }

        /// <summary>
        /// Sets the foreground color in this control only; unlike a gradient click, it neither
        /// calls the owner nor changes EditorSettings. Clearing BackgroundImage first keeps a
        /// transparency image from hiding the new color.
        /// </summary>
        public void setForecolor(Color colore)
        {
            pnlPen.BackgroundImage = null;
            pnlPen.BackColor = colore;
            CurrentForeColor = colore;
        }

        /// <summary>
        /// Background counterpart of setForecolor, with the same limited reach.
        /// </summary>
        public void setBackcolor(Color colore)
        {
            pnlBack.BackgroundImage = null;
            pnlBack.BackColor = colore;
            CurrentBackColor = colore;
        }

        /// <summary>
        /// Draws a dashed black outline inside the swatch and, unless the swatch still holds
        /// Color.White, loads its ARGB into the sliders. Drawing done through CreateGraphics is not
        /// kept by the control, so the next repaint erases it; CleanSelection relies on that.
        /// </summary>
        private void doSelection(Control c, MouseButtons bott)
        {
            using (Graphics g = c.CreateGraphics())
            {
                using (Pen pp = new Pen(new SolidBrush(Color.Black)))
                {
                    pp.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                    // Inset by 2 pixels on each side: a client area 23 pixels wide gives a
                    // rectangle starting at x 2 and 19 pixels wide.
                    g.DrawRectangle(pp, new Rectangle(2, 2, c.ClientRectangle.Width - 4, c.ClientRectangle.Height - 4));
                    if (c.BackColor != Color.White)
                    {
                        // selectedPanel is held at -1 while the sliders move, so their
                        // ValueChanged handlers don't write partial mixes into the previously
                        // edited swatch. It is restored afterwards, and the double-click handlers
                        // overwrite it with the new index once this method returns.
                        int editing = selectedPanel;
                        selectedPanel = -1;
                        TrackRed.Value = c.BackColor.R;
                        TrackGreen.Value = c.BackColor.G;
                        TrackBlue.Value = c.BackColor.B;
                        TrackAlpha.Value = c.BackColor.A;
                        selectedPanel = editing;
                    }
                }
            }
        }

        /// <summary>
        /// Refresh repaints each of the 16 swatches, which wipes any dashed outline drawn by
        /// doSelection.
        /// </summary>
        private void CleanSelection()
        {
            for (int i = 0; i < 16; i++)
                pannelli[i].Refresh();
        }

        /// <summary>
        /// Erases all outlines and redraws the one on the edited swatch; selectedPanel must be 0–15
        /// when this is called.
        /// </summary>
        private void refreshSelection()
        {
            CleanSelection();
            doSelection(pannelli[selectedPanel], MouseButtons.None);
        }

        /// <summary>
        /// Losing focus ends swatch editing and removes the outline.
        /// </summary>
        private void Tavolozza_Leave(object sender, EventArgs e)
        {
            selectedPanel = -1;
            CleanSelection();
        }

        /// <summary>
        /// Combines all four sliders into the edited swatch's color even when only one slider
        /// changed; for example, A 200, R 255, G 128, B 0 gives Color.FromArgb(200, 255, 128, 0).
        /// </summary>
        private void updateFromTrack()
        {
            pannelli[selectedPanel].BackColor = Color.FromArgb(TrackAlpha.Value, Color.FromArgb(TrackRed.Value, TrackGreen.Value, TrackBlue.Value));
        }

        /// <summary>
        /// Runs both for user drags and for code that sets Value (text box leave, gradient hover,
        /// doSelection). The swatch is updated before the text box is synced.
        /// </summary>
        private void TrackRed_ValueChanged(object sender, EventArgs e)
        {
            if (selectedPanel != -1)
                updateFromTrack();

            TbRed.Text = TrackRed.Value.ToString();
        }

        private void TrackGreen_ValueChanged(object sender, EventArgs e)
        {
            if (selectedPanel != -1)
                updateFromTrack();
            TbGreen.Text = TrackGreen.Value.ToString();
        }

        private void TrackBlue_ValueChanged(object sender, EventArgs e)
        {
            if (selectedPanel != -1)
                updateFromTrack();
            TbBlue.Text = TrackBlue.Value.ToString();
        }

        /// <summary>
        /// The alpha slider sets the swatch's alpha through updateFromTrack; hovering over the
        /// gradient also sets it from the sampled pixel's alpha.
        /// </summary>
        private void TrackAlpha_ValueChanged(object sender, EventArgs e)
        {
            if (selectedPanel != -1)
                updateFromTrack();

            TbAlpha.Text = TrackAlpha.Value.ToString();
        }

        /// <summary>
        /// Makes the edited swatch the foreground color and ends edit mode; with no swatch in edit
        /// mode it does nothing.
        /// </summary>
        private void btSaveRGB_Click(object sender, EventArgs e)
        {

            if (selectedPanel != -1)
            {
                setForecolor(pannelli[selectedPanel].BackColor);
                selectedPanel = -1;
            }


        }

        /// <summary>
        /// Swaps the colors of the pen and background panels through a temporary, then copies both
        /// into the public fields. FromArgb(ToArgb()) rebuilds each color from its raw 32-bit ARGB
        /// value, so a named color such as Color.Black becomes an unnamed color with the same
        /// components.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Color backtemp = Color.FromArgb(pnlBack.BackColor.ToArgb());
            pnlBack.BackColor = Color.FromArgb(pnlPen.BackColor.ToArgb());
            pnlPen.BackColor = backtemp;

            CurrentForeColor = Color.FromArgb(pnlPen.BackColor.ToArgb());
            CurrentBackColor = Color.FromArgb(pnlBack.BackColor.ToArgb());
        }

        /// <summary>
        /// When Tools.checkValue accepts the text, the number is clamped to 0–255 and the text is
        /// rewritten with the clamped value; for example, 300 becomes 255 and -5 becomes 0. The
        /// clamp matters because TrackBar throws for a Value outside its 0–255 range. Setting the
        /// slider then raises ValueChanged, which updates the edited swatch.
        /// </summary>
        private void TbRed_Leave(object sender, EventArgs e)
        {
            if (Tools.checkValue(TbRed, 128, false, " ", false))
            {
                int v = int.Parse(TbRed.Text);
                if (v < 0)
                {
                    v = 0;
                    TbRed.Text = v.ToString();
                }
                else if (v > 255)
                {
                    v = 255;
                    TbRed.Text = v.ToString();
                }
                TrackRed.Value = v;
            }
        }

        /// <summary>
        /// Same parse, clamp and slider update as TbRed_Leave, applied to green.
        /// </summary>
        private void TbGreen_Leave(object sender, EventArgs e)
        {
            if (Tools.checkValue(TbGreen, 128, false, " ", false))
            {
                int v = int.Parse(TbGreen.Text);
                if (v < 0)
                {
                    v = 0;
                    TbGreen.Text = v.ToString();
                }
                else if (v > 255)
                {
                    v = 255;
                    TbGreen.Text = v.ToString();
                }
                TrackGreen.Value = v;

            }
        }

        private void TbBlue_Leave(object sender, EventArgs e)
        {
            if (Tools.checkValue(TbBlue, 128, false, " ", false))
            {
                int v = int.Parse(TbBlue.Text);
                if (v < 0)
                {
                    v = 0;
                    TbBlue.Text = v.ToString();
                }
                else if (v > 255)
                {
                    v = 255;
                    TbBlue.Text = v.ToString();
                }
                TrackBlue.Value = v;

            }
        }

        /// <summary>
        /// Same steps for alpha: 0 gives a fully transparent color in the edited swatch and 255 a
        /// fully opaque one.
        /// </summary>
        private void TbAlpha_Leave(object sender, EventArgs e)
        {
            if (Tools.checkValue(TbAlpha, 128, false, " ", false))
            {
                int v = int.Parse(TbAlpha.Text);
                if (v < 0)
                {
                    v = 0;
                    TbAlpha.Text = v.ToString();
                }
                else if (v > 255)
                {
                    v = 255;
                    TbAlpha.Text = v.ToString();
                }
                TrackAlpha.Value = v;

            }
        }

        private void btEyeDropper_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Casts the EventArgs to MouseEventArgs to read the button, relying on the Click being
        /// raised by the mouse. Left sets the foreground and right sets the background.
        /// </summary>
        private void pnlBlack_Click(object sender, EventArgs e)
        {
            if (((MouseEventArgs)e).Button == MouseButtons.Left)
                setForecolor(Color.Black);
            if (((MouseEventArgs)e).Button == MouseButtons.Right)
                setBackcolor(Color.Black);
        }

        private void pnlWhite_Click(object sender, EventArgs e)
        {
            if (((MouseEventArgs)e).Button == MouseButtons.Left)
                setForecolor(Color.White);
            if (((MouseEventArgs)e).Button == MouseButtons.Right)
                setBackcolor(Color.White);
        }

        /// <summary>
        /// Color.Transparent cannot show on the panel, so pnlTransparent's own image is displayed
        /// instead. The image is assigned after setForecolor or setBackcolor because those clear
        /// BackgroundImage.
        /// </summary>
        private void pnlTransparent_Click(object sender, EventArgs e)
        {
            if (((MouseEventArgs)e).Button == MouseButtons.Left)
            {
                setForecolor(Color.Transparent);
                pnlPen.BackgroundImage = pnlTransparent.BackgroundImage;
            }
            if (((MouseEventArgs)e).Button == MouseButtons.Right)
            {
                setBackcolor(Color.Transparent);
                pnlBack.BackgroundImage = pnlTransparent.BackgroundImage;
            }
        }

        private void pnlPen_BackColorChanged(object sender, EventArgs e)
        {

        }

        private void pnlBack_BackColorChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A single click picks the swatch's color: left for foreground, right for background. The
        /// first click of a double-click also raises MouseClick, so opening a swatch for editing
        /// also applies its color.
        /// </summary>
        private void panel1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                setForecolor(panel1.BackColor);
            if (e.Button == MouseButtons.Right)
                setBackcolor(panel1.BackColor);
        }

        /// <summary>
        /// Erases any earlier outline, outlines this swatch and loads its color into the sliders,
        /// then marks index 0 as edited. The index is set last, so it replaces the value that
        /// doSelection restores.
        /// </summary>
        private void panel1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CleanSelection();
            doSelection(panel1, e.Button);
            selectedPanel = 0;
        }

        private void panel2_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                setForecolor(panel2.BackColor);
            if (e.Button == MouseButtons.Right)
                setBackcolor(panel2.BackColor);
        }

        private void panel2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CleanSelection();
            doSelection(panel2, e.Button);
            selectedPanel = 1;
        }

        private void panel3_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                setForecolor(panel3.BackColor);
            if (e.Button == MouseButtons.Right)
                setBackcolor(panel3.BackColor);
        }

        private void panel3_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CleanSelection();
            doSelection(panel3, e.Button);
            selectedPanel = 2;
        }

        private void panel4_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                setForecolor(panel4.BackColor);
            if (e.Button == MouseButtons.Right)
                setBackcolor(panel4.BackColor);
        }

        private void panel4_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CleanSelection();
            doSelection(panel4, e.Button);
            selectedPanel = 3;
        }

        private void panel5_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                setForecolor(panel5.BackColor);
            if (e.Button == MouseButtons.Right)
                setBackcolor(panel5.BackColor);
        }

        private void panel5_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CleanSelection();
            doSelection(panel5, e.Button);
            selectedPanel = 4;
        }

        private void panel6_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                setForecolor(panel6.BackColor);
            if (e.Button == MouseButtons.Right)
                setBackcolor(panel6.BackColor);
        }

        private void panel6_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CleanSelection();
            doSelection(panel6, e.Button);
            selectedPanel = 5;
        }

        private void panel7_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                setForecolor(panel7.BackColor);
            if (e.Button == MouseButtons.Right)
                setBackcolor(panel7.BackColor);
        }

        private void panel7_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CleanSelection();
            doSelection(panel7, e.Button);
            selectedPanel = 6;
        }

        private void panel8_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                setForecolor(panel8.BackColor);
            if (e.Button == MouseButtons.Right)
                setBackcolor(panel8.BackColor);
        }

        private void panel8_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CleanSelection();
            doSelection(panel8, e.Button);
            selectedPanel = 7;
        }

        private void panel9_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                setForecolor(panel9.BackColor);
            if (e.Button == MouseButtons.Right)
                setBackcolor(panel9.BackColor);
        }

        private void panel9_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CleanSelection();
            doSelection(panel9, e.Button);
            selectedPanel = 8;
        }

        private void panel10_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                setForecolor(panel10.BackColor);
            if (e.Button == MouseButtons.Right)
                setBackcolor(panel10.BackColor);
        }

        private void panel10_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CleanSelection();
            doSelection(panel10, e.Button);
            selectedPanel = 9;
        }

        private void panel11_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                setForecolor(panel11.BackColor);
            if (e.Button == MouseButtons.Right)
                setBackcolor(panel11.BackColor);
        }

        private void panel11_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CleanSelection();
            doSelection(panel11, e.Button);
            selectedPanel = 10;
        }

        private void panel12_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                setForecolor(panel12.BackColor);
            if (e.Button == MouseButtons.Right)
                setBackcolor(panel12.BackColor);
        }

        /// <summary>
        /// Index 11 matches pannelli[11] = panel12 from the constructor; every double-click handler
        /// pairs its panel with its pannelli slot in the same way.
        /// </summary>
        private void panel12_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CleanSelection();
            doSelection(panel12, e.Button);
            selectedPanel = 11;
        }

        private void panel13_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                setForecolor(panel13.BackColor);
            if (e.Button == MouseButtons.Right)
                setBackcolor(panel13.BackColor);
        }

        private void panel13_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CleanSelection();
            doSelection(panel13, e.Button);
            selectedPanel = 12;
        }

        private void panel14_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                setForecolor(panel14.BackColor);
            if (e.Button == MouseButtons.Right)
                setBackcolor(panel14.BackColor);
        }

        private void panel14_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CleanSelection();
            doSelection(panel14, e.Button);
            selectedPanel = 13;
        }

        private void panel15_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                setForecolor(panel15.BackColor);
            if (e.Button == MouseButtons.Right)
                setBackcolor(panel15.BackColor);
        }

        private void panel15_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CleanSelection();
            doSelection(panel15, e.Button);
            selectedPanel = 14;
        }

        private void panel16_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                setForecolor(panel16.BackColor);
            if (e.Button == MouseButtons.Right)
                setBackcolor(panel16.BackColor);
        }

        private void panel16_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CleanSelection();
            doSelection(panel16, e.Button);
            selectedPanel = 15;
        }

        /// <summary>
        /// Copies the current color of each of the 16 swatches, in pannelli order, into
        /// coloritavola and returns that field itself, so the caller's array is refilled by the
        /// next call.
        /// </summary>
        public Color[] getColoriTavola()
        {
            for (int i = 0; i < 16; i++)
            {
                coloritavola[i] = pannelli[i].BackColor;
            }

            return coloritavola;
        }
    }
}
