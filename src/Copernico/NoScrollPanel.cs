/*
 * Draws configurable border lines on a panel and keeps it from scrolling on its own when a child
 * control gets focus. The style, line set, colour and thickness live in fields that OnPaint reads.
 * The four property setters write those fields and call Refresh, so the panel repaints at once.
 * Mouse wheel turns are also forwarded to the owning form through _main. Double buffering is
 * turned on in the constructor so that repeated repaints do not flicker.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Copernico
{
    public class NoScrollPanel : System.Windows.Forms.Panel
    {
        /// <summary>
        /// The colour, line set and style here are read by OnPaint; change them through the
        /// properties below so that the panel repaints.
        /// </summary>
        private Color BorderColor = Color.Black;
        private BorderLineType BorderLine = BorderLineType.None;
        private BorderStyleType BorderType = BorderStyleType.Standard;
        /// <summary>
        /// Sets the pen width in pixels and the offset used for every line position in OnPaint.
        /// Because the field is public, writing it directly skips the Refresh that SpessoreBordo
        /// performs.
        /// </summary>
        public int BorderTichness = 1;

        /// <summary>
        /// Chooses which lines are drawn: Square means the four outer edges, Center adds a vertical
        /// line through the middle, Middle adds a horizontal one, and All draws all six.
        /// </summary>
        public enum BorderLineType
        {
            None,
            Left,
            Right,
            Top,
            Bottom,
            LeftRight,
            TopBottom,
            Center,
            Middle,
            Square,
            All
        }

        public enum BorderStyleType
        {
            Standard,
            Border3D,
            DoubleLine,
            Dotted,
            Dash,
            DashDotted
        }

		/// <summary>
		/// Holds the owning form that receives mouse wheel notifications; it stays null until a
		/// caller assigns it.
		/// </summary>
		public FrmMain _main=null;

        private System.ComponentModel.IContainer components = null;

        public NoScrollPanel()
        {

            InitializeComponent();
            //Per Eliminare Lo Sfarfallìo
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            // The wheel handler calls _main without a check, so _main has to be set before the
            // panel can receive wheel input.
            MouseWheel += new MouseEventHandler(NoScrollPanel_Wheel);
        }

		/// <summary>
		/// Returning the current AutoScrollPosition keeps the panel where it is when a child
		/// control is activated, instead of scrolling to bring that control into view.
		/// </summary>
		protected override Point ScrollToControl(Control activeControl)
		{
			return this.AutoScrollPosition;
		}

		protected void NoScrollPanel_Wheel(object Sender, MouseEventArgs e)
		{
			_main.Desktop_MouseWheel(this);
		}


		/// <summary>
		/// Lines are drawn with a pen of width BorderTichness, and the stroke is centred on the
		/// given coordinates, so the left and top lines sit at BorderTichness / 2 to make the
		/// stroke start at the edge. With thickness 4 on a 100 x 50 panel, the left line is at x 2,
		/// the right at x 96, the top at y 2, the bottom at y 46, and a Center line at x (100 - 4)
		/// / 2 = 48.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            switch (BorderType)
            {
                case BorderStyleType.Standard:
                    if (BorderLine == BorderLineType.All || BorderLine == BorderLineType.Left || BorderLine == BorderLineType.Square || BorderLine == BorderLineType.LeftRight)
                        g.DrawLine(new Pen(BorderColor, BorderTichness), new Point(BorderTichness / 2, 0), new Point(BorderTichness / 2, Height - 1));

                    if (BorderLine == BorderLineType.All || BorderLine == BorderLineType.Right || BorderLine == BorderLineType.Square || BorderLine == BorderLineType.LeftRight)
                        g.DrawLine(new Pen(BorderColor, BorderTichness), new Point(Width - BorderTichness, 0), new Point(Width - BorderTichness, Height - 1));

                    if (BorderLine == BorderLineType.All || BorderLine == BorderLineType.Top || BorderLine == BorderLineType.Square || BorderLine == BorderLineType.TopBottom)
                        g.DrawLine(new Pen(BorderColor, BorderTichness), new Point(0, BorderTichness / 2), new Point(Width - 1, BorderTichness / 2));

                    if (BorderLine == BorderLineType.All || BorderLine == BorderLineType.Bottom || BorderLine == BorderLineType.Square || BorderLine == BorderLineType.TopBottom)
                        g.DrawLine(new Pen(BorderColor, BorderTichness), new Point(0, Height - BorderTichness), new Point(Width - 1, Height - BorderTichness));

                    if (BorderLine == BorderLineType.All || BorderLine == BorderLineType.Center)
                        g.DrawLine(new Pen(BorderColor, BorderTichness), new Point((Width - BorderTichness) / 2, 0), new Point((Width - BorderTichness) / 2, Height - 1));

                    if (BorderLine == BorderLineType.All || BorderLine == BorderLineType.Middle)
                        g.DrawLine(new Pen(BorderColor, BorderTichness), new Point(0, (Height - BorderTichness) / 2), new Point(Width - 1, (Height - BorderTichness) / 2));
                    break;
                // Draws the same outer and centre lines as Standard, plus a shade line in a darker
                // tone of BackColor just inside each outer edge. The shade lines are drawn
                // whatever BorderLine is, even None. With thickness 2 on a 100 x 50 panel they
                // fall at x 2, x 97, y 2 and y 47.
                case BorderStyleType.Border3D:
                    if (BorderLine == BorderLineType.All || BorderLine == BorderLineType.Left || BorderLine == BorderLineType.Square || BorderLine == BorderLineType.LeftRight)
                        g.DrawLine(new Pen(BorderColor, BorderTichness), new Point(BorderTichness / 2, 0), new Point(BorderTichness / 2, Height - 1));

                    g.DrawLine(new Pen(ControlPaint.Dark(this.BackColor), BorderTichness), new Point(BorderTichness, 0), new Point(BorderTichness, Height - 1));

                    if (BorderLine == BorderLineType.All || BorderLine == BorderLineType.Right || BorderLine == BorderLineType.Square || BorderLine == BorderLineType.LeftRight)
                        g.DrawLine(new Pen(BorderColor, BorderTichness), new Point(Width - BorderTichness, 0), new Point(Width - BorderTichness, Height - 1));
                    g.DrawLine(new Pen(ControlPaint.Dark(this.BackColor), BorderTichness), new Point(Width - (BorderTichness + BorderTichness / 2), 0), new Point(Width - (BorderTichness + BorderTichness / 2), Height - 1));

                    if (BorderLine == BorderLineType.All || BorderLine == BorderLineType.Top || BorderLine == BorderLineType.Square || BorderLine == BorderLineType.TopBottom)
                        g.DrawLine(new Pen(BorderColor, BorderTichness), new Point(0, BorderTichness / 2), new Point(Width - 1, BorderTichness / 2));
                    g.DrawLine(new Pen(ControlPaint.Dark(this.BackColor), BorderTichness), new Point(0, BorderTichness), new Point(Width - 1, BorderTichness));

                    if (BorderLine == BorderLineType.All || BorderLine == BorderLineType.Bottom || BorderLine == BorderLineType.Square || BorderLine == BorderLineType.TopBottom)
                        g.DrawLine(new Pen(BorderColor, BorderTichness), new Point(0, Height - BorderTichness), new Point(Width - 1, Height - BorderTichness));

                    g.DrawLine(new Pen(ControlPaint.Dark(this.BackColor), BorderTichness), new Point(0, Height - (BorderTichness + BorderTichness / 2)), new Point(Width - 1, Height - (BorderTichness + BorderTichness / 2)));

                    if (BorderLine == BorderLineType.All || BorderLine == BorderLineType.Center)
                        g.DrawLine(new Pen(BorderColor, BorderTichness), new Point((Width - BorderTichness) / 2, 0), new Point((Width - BorderTichness) / 2, Height - 1));

                    if (BorderLine == BorderLineType.All || BorderLine == BorderLineType.Middle)
                        g.DrawLine(new Pen(BorderColor, BorderTichness), new Point(0, (Height - BorderTichness) / 2), new Point(Width - 1, (Height - BorderTichness) / 2));
                    break;
            }
        }

        /// <summary>
        /// Each of the four property setters stores its value and calls Refresh, which repaints the
        /// panel at once with the new border.
        /// </summary>
        public BorderStyleType TipoBordo
        {
            get
            {
                return BorderType;
            }
            set
            {
                BorderType = value;
                Refresh();
            }
        }

        public BorderLineType TipoLinea
        {
            get
            {
                return BorderLine;
            }
            set
            {
                BorderLine = value;
                Refresh();
            }
        }

        public int SpessoreBordo
        {
            get
            {
                return BorderTichness;
            }
            set
            {
                BorderTichness = value;
                Refresh();
            }
        }

        public Color ColoreBordo
        {
            get
            {
                return BorderColor;
            }
            set
            {
                BorderColor = value;
                Refresh();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		/// <summary>
		/// Creates the container that Dispose releases.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();


		}
	}
}
