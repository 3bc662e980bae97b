using System;
using System.Windows.Forms;
using System.Drawing;
using Copernico.Properties;
using System.Drawing.Drawing2D;

namespace Aldeza
{
    /// <summary>
    /// Owner-drawn list of templates: each row shows the same icon at the left and the item's text,
    /// in the list's colour or, selected, in the highlight text colour on the custom background.
    /// </summary>
    public class MyListBoxTemplates : ListBox
    {
        public MyListBoxTemplates()
        {
            this.DrawMode = DrawMode.OwnerDrawFixed;
            this.ItemHeight = 18;
            this.BackColor = System.Drawing.ColorTranslator.FromHtml("#f3ecf4");
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {

           
            if (e.Index >= 0)
            {
                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                {
                    // Windows draws the highlight from the state, so the Selected bit is cleared
                    // and the custom back colour is passed in instead; without this the system
                    // highlight colour would cover it.
                    e = new DrawItemEventArgs(e.Graphics,
                                              e.Font,
                                              e.Bounds,
                                              e.Index,
                                              e.State ^ DrawItemState.Selected,
                                              e.ForeColor,
                                              ColorTranslator.FromHtml("#165181"));//Choose the color
                    
                }

     
                e.DrawBackground();
                // A new Bitmap copy of the resource is made for every item drawn and is
                // disposed once it has been drawn.
                using (Bitmap res = Resources.formato_1)
                using (Bitmap bmp = new Bitmap(res))
                {
                    Point pos = new Point(5, e.Bounds.Y + 3);
                    e.Graphics.DrawImage(bmp, pos);
                }
                
                Rectangle bounds = e.Bounds;
                // The text starts 70 pixels in to clear the icon drawn at x = 5; the width shrinks
                // by only 20, so the text rectangle runs past the item's right edge.
                bounds.X += 70; //adjust as needed, and consider bounds.Height here as well
                bounds.Width -= 20;
                // In the designer there are no real items to read, so a fixed caption is drawn
                // instead.
                string text = this.DesignMode ? "MyListBox" : this.Items[e.Index].ToString();
                TextRenderer.DrawText(e.Graphics, text, e.Font, bounds, e.ForeColor, TextFormatFlags.VerticalCenter);
                e.DrawFocusRectangle();
                
            }
        }
    }
}
