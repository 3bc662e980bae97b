/*
 * Edits a TextObject's or GraphicsObject's text in place, in a panel that holds a multiline text
 * box. The constructor loads the object's font, colour and text and keeps the starting text. On
 * Leave the text is written back, the parent Etichetta updates its source and linked text and
 * repaints, an undo step is added for a real change, and the panel disposes itself. Two helpers
 * find a font size whose measured width fits a given space.
 */
using System;
using Copernico;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Aldeza
{
    public class AdvancedTextBox : Panel
    {

        /// <summary>
        /// The object being edited. The casts below expect a TextObject or GraphicsObject, and the
        /// Leave handler expects its Parent to be an Etichetta.
        /// </summary>
        private BaseObject _sender = null;
        // testo all'apertura: solo una modifica diversa e non vuota diventa un passo di annulla
        private string testoIniziale;
        private Panel panel1;
        private TextBox textBox1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Result of getOptimizedFontSize: the chosen font size and a vertical offset derived from
        /// how many sizes were tried.
        /// </summary>
        struct optimizedFont
        {
          
          public int Size;
        
          public int offsetY;
        }
        
        public AdvancedTextBox(BaseObject b)
        {
            InitializeComponent();
            
         
            this._sender = b;
            // inizializzo le variabili
           try
           {
               // A failed cast to TextObject throws and sends control to the catch, which reads
               // the same fields as a GraphicsObject. An object of neither type makes the second
               // cast throw out of the constructor.
               Font f = ((TextObject)_sender).fontTesto;
               this.Font = new Font(f.Name, f.Size, f.Style, GraphicsUnit.Point);
               this.ForeColor = ((TextObject)_sender).colore;
               // Text is split on LF into Lines, and the text box joins them back with CRLF, which
               // is why Leave converts CRLF back to LF.
               textBox1.Lines = ((TextObject)_sender).testo.Split('\n');
           }
           catch
           {
               
               Font  f = ((GraphicsObject)_sender).fontTesto;
               this.Font = new Font(f.Name, f.Size, f.Style, GraphicsUnit.Point  );
               this.ForeColor = ((GraphicsObject)_sender).colore;
               textBox1.Lines = ((GraphicsObject)_sender).testo.Split('\n');

           }
           // Read back after the Lines assignment, so it is in the same CRLF form that Leave
           // compares textBox1.Text against.
           testoIniziale = textBox1.Text;
          
        }

        protected override void OnPaint(PaintEventArgs pe)
        {


          
            base.OnPaint(pe);
         
              
           
        }

      //se non si perde il focus per esempio
        private void AdvancedTextBox_Leave(object sender, EventArgs e)
        {
           
            try
            {
                // An empty box leaves a TextObject's text unchanged; the GraphicsObject branch in
                // the catch has no such check and writes whatever is there.
                if (!this.textBox1.Text.Equals(""))
                { 
                 ((TextObject)this._sender).testo = this.textBox1.Text.Replace("\r\n", "\n");
                 ((TextObject)this._sender).redraw();
                }
            }
            catch
            {
                ((GraphicsObject)this._sender).testo = this.textBox1.Text.Replace("\r\n", "\n");
                ((GraphicsObject)this._sender).redraw();
            }
            ((Etichetta)_sender.Parent).updateSourceText();
            ((Etichetta)_sender.Parent).Refresh();
              ((Etichetta)_sender.Parent).updateLinkedText();
            // The undo step comes after the write-back and parent updates, and only for non-empty
            // text that differs from the starting text, so leaving without edits adds nothing.
            if (!this.textBox1.Text.Equals("") && !this.textBox1.Text.Equals(testoIniziale))
                ((Etichetta)_sender.Parent).AddUndo();
            // Each edit session ends by disposing this panel, so the next edit needs a new
            // instance.
            this.Dispose();
        }

        //seleziona tutto il testo
        public void selectAll()
        {
            this.textBox1.SelectAll();
        }

        //problemi agganciati al panello per eliminarlo serve anche al leave
        private void AdvancedTextBox_Deactivate(object sender, EventArgs e)
        {
            try
            {
                // Same write-back as Leave, but the text keeps its CRLF line breaks and no undo
                // step is recorded.
                if (!this.textBox1.Text.Equals(""))
                { 
                  ((TextObject)this._sender).testo = this.textBox1.Text;
                  ((TextObject)this._sender).redraw();
                }
            }
            catch
            {
                ((GraphicsObject)this._sender).testo = this.textBox1.Text;
                ((GraphicsObject)this._sender).redraw();
            }
            ((Etichetta)_sender.Parent).updateSourceText();
            ((Etichetta)_sender.Parent).Refresh();
              ((Etichetta)_sender.Parent).updateLinkedText();
            this.Dispose();

        }
        // calcola l'indice verticale per l'allineamento interno
        private optimizedFont getOptimizedFontSize(string fontName,int startFontSize,float freeSpace,string testo)
         {
          //contiene i dati della misurazione del font
           int count = 0;
           
           optimizedFont maxFont = new optimizedFont();
           
           if(! String.IsNullOrEmpty (testo))
           {
           
                 maxFont.Size = startFontSize;
                 maxFont.offsetY = 0;   
                 decimal width = getTextWidth(fontName, startFontSize, testo);
                 int w = Convert.ToInt32(width);
                 // If the start size is too wide, sizes are tried downward from the start size
                 // itself. With start 12 fitting first at 10, three sizes are tried, so Size
                 // becomes 10 and offsetY becomes 3 / 2 = 1. If nothing down to 2 fits, the start
                 // size and offset 0 stay.
                 if ( w > freeSpace)
                 {
           
                     for(int i=startFontSize;i>=2;i--)
           
                         {
           
                                   count++;
                                   decimal wDec = getTextWidth(fontName, i, testo);
                                   int w1 = Convert.ToInt32(wDec);
           
                                    if((w1) <=  freeSpace)
                                    {
                                         maxFont.Size = i;
                                         maxFont.offsetY = count / 2;
                                        break;
                                    }
           
                          }
           
                    }
           
                    return maxFont;
            }
            else
            {
                maxFont.Size = startFontSize;
                maxFont.offsetY = 0;   
                return maxFont; 
            }
           
         }
       
     // misura la larghezza del testo date le caratteristiche del font
       private decimal getTextWidth(string fontName,int fontSize,string testo)
        
        {
           
                 // Width is always measured in bold, whatever style the object uses.
                 Font fnt = new Font(fontName, fontSize, FontStyle.Bold);
                 Bitmap bmp = new Bitmap(1, 1);
                 Graphics g = Graphics.FromImage(bmp);
                 SizeF sz = g.MeasureString(testo, fnt);
                 bmp.Dispose();
                 g.Dispose();
                 
                 // This bitmap serves only for its resolution, set to 304 dpi: a 304-pixel-wide
                 // measure gives 304 * 25.4 / 304 / 2 = 12.7.
                 bmp = new Bitmap((int)sz.Width,(int)sz.Height );
                 bmp.SetResolution (304F,304F);
                
                // ritorno il valore del testo in mm rispetto alla risoluzione
                 return (decimal)((sz.Width  *25.4) / (bmp.HorizontalResolution)) / 2 ;
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(233, 90);
            this.panel1.TabIndex = 1;
            // 
            // textBox1
            // 
            this.textBox1.AcceptsReturn = true;
            this.textBox1.AcceptsTab = true;
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Location = new System.Drawing.Point(4, 4);
            this.textBox1.Margin = new System.Windows.Forms.Padding(0);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(225, 82);
            this.textBox1.TabIndex = 1;
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // AdvancedTextBox
            // 
            this.BackColor = System.Drawing.SystemColors.HighlightText;
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Size = new System.Drawing.Size(233, 90);
            this.Leave += new System.EventHandler(this.AdvancedTextBox_Leave);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {

        }

       
        #endregion


        #endregion
    }
}
