using System;
using System.Drawing;
using System.Windows.Forms;

namespace Copernico
{
    /// <summary>
    /// The preview box of FrmDBText: a RichTextBox that draws a vertical line at each column break
    /// chosen for a fixed-width text file, and tells how far its text is scrolled.
    /// </summary>
    public class AdvancedRichText : RichTextBox
    {
        public enum ScrollBarType { HorizontalScrollBar, VerticalScrollBar }

        /// <summary>
        /// Width in pixels of one character column: FrmDBText's interval for its Courier New 8.25
        /// preview font.
        /// </summary>
        private const int larghezzaColonna = 7;
        private const int WM_PAINT = 0x000F;

        private bool[] linee = null;

        /// <summary>
        /// How many pixels the text is scrolled. The first character stands at (1, 1) when the box
        /// is not scrolled and moves left (up) by the scrolled amount, so the offset is read from
        /// its position; an empty box is not scrolled.
        /// </summary>
        public int getScrollPosition(ScrollBarType type)
        {
            if (TextLength == 0)
                return 0;
            Point primo = GetPositionFromCharIndex(0);
            if (type == ScrollBarType.HorizontalScrollBar)
                return 1 - primo.X;
            return 1 - primo.Y;
        }

        /// <summary>
        /// One flag per character column; a line is drawn before each flagged column from the next
        /// paint on. The caller refreshes the box.
        /// </summary>
        public void setLinesPosition(bool[] positions)
        {
            linee = positions;
        }

        /// <summary>
        /// The text box paints itself without OnPaint, so the lines are drawn over it once its
        /// WM_PAINT is done: column i at i·7 pixels less the horizontal scroll, under the arrows
        /// FrmDBText draws at the same positions.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT && linee != null)
            {
                int scroll = getScrollPosition(ScrollBarType.HorizontalScrollBar);
                Graphics g = CreateGraphics();
                for (int i = 0; i < linee.Length; i++)
                {
                    if (linee[i])
                        g.DrawLine(Pens.Blue, i * larghezzaColonna - scroll, 0, i * larghezzaColonna - scroll, Height);
                }
                g.Dispose();
            }
        }
    }
}
