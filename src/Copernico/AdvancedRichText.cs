using System;
using System.Windows.Forms;

namespace Copernico
{
    /// <summary>SKELETON (issue 5).</summary>
    public class AdvancedRichText : RichTextBox
    {
        public enum ScrollBarType { HorizontalScrollBar, VerticalScrollBar }

        public int getScrollPosition(ScrollBarType type) { return 0; }

        public void setLinesPosition(bool[] positions) { }
    }
}
