/*
 * Draws a text label onto a WinForms control or a print Graphics, and keeps its settings in sync
 * with BaseObjectProperties. DrawContent first builds a row list: it splits testo on newlines, or
 * in Multilanguage mode takes righe, optionally sorts them by language and joins them into
 * continuous strings. It then uppercases the rows, wraps any too wide through the recursive
 * dividiRiga, and measures the total height for vertical alignment. Finally it draws each row,
 * placed by justify when justified, in a Graphics rotated to match Rotazione. Rendering also
 * writes the private counters and erroreLarghezza, and may resize the control when autoDimension
 * is set. getRenderedSize and UpdateSize run the same render off screen only for those side
 * effects.
 */
using System;
using Aldeza;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using ThoughtWorks.QRCode.Codec;
namespace Copernico
{
    /// <summary>
    /// A serializable label control whose appearance is driven entirely by its public fields; each
    /// render rebuilds the row layout from them, so changing a field only takes effect on the next
    /// DrawContent.
    /// </summary>
    [Serializable]
	public class TextObject : BaseObject {
		/// <summary>
		/// In single-language mode it is split into rows on '\n' at every render; in Continue
		/// multilanguage mode it becomes the opening text of the joined string.
		/// </summary>
		public string testo = "None";
		/// <summary>
		/// Its Size and Style are used for every font built while rendering; its Name is used only
		/// for European rows when ContinuitaTesto is not Continue.
		/// </summary>
		public Font fontTesto = new Font("Arial", 10);
        public Boolean Multilanguage = false;
        /// <summary>
        /// In DrawContent this only swaps the name to Times New Roman in the final drawing loop;
        /// wrapping and height measurement still use fontTesto.Name, and a row's own font still
        /// wins for non-European rows or Continue mode.
        /// </summary>
        public Boolean mustSobstituteFont = false;                      //Se true la font dell'oggetto viene sovrascritta dalle impostazioni del dispositivo al momento della stampa
		public EditorSettings.TextHorizontalAlignments HorizontalAlign = EditorSettings.TextHorizontalAlignments.LEFT;
		public EditorSettings.TextVerticalAlignments   VerticalAlign = EditorSettings.TextVerticalAlignments.TOP;
		/// <summary>
		/// In Multilanguage mode these are the per-language rows to render; otherwise DrawContent
		/// discards and rebuilds the list from testo on every call.
		/// </summary>
		public List<EditorSettings.TipoRiga> righe = new List<EditorSettings.TipoRiga>();
		/// <summary>
		/// The rotation last applied by Rotate; Rotate compares it with Rotazione to decide whether
		/// width and height must be swapped.
		/// </summary>
		public EditorSettings.ObjectRotation precRotazione=EditorSettings.ObjectRotation.NONE;
		public EditorSettings.ObjectRotation Rotazione=EditorSettings.ObjectRotation.NONE;
		public EditorSettings.MultitextType TipoTesto=EditorSettings.MultitextType.SIMPLE;
		/// <summary>
		/// With Continue, multilanguage rows are concatenated with "- " separators, and every row
		/// is drawn with its own font name instead of fontTesto.Name.
		/// </summary>
		public EditorSettings.TextRender ContinuitaTesto=EditorSettings.TextRender.Continue;
        public EditorSettings.CategoriaSimbolo tipoTextSimbolo=EditorSettings.CategoriaSimbolo.nullo;
        public EditorSettings.PromptSettingsType PromptSettings = new EditorSettings.PromptSettingsType();
		/// <summary>
		/// Multiplier applied to each measured row height when stacking rows, so 1.5 spaces a 20 px
		/// row by 30 px.
		/// </summary>
		public double interlinea = 1.0;
		public string refTextObject="";
		public string descrizione="";
		public string HardFontName="";
		public Boolean Stretched=false;
		public Boolean WrapText = true;
		public string linkedObject=null;							//Nome dell'oggetto collegato o null se non c'è collegamento
		public string sourceObject=null;							//Nome dell'oggetto sorgente o null se non da vita ad un collegamento
		public Boolean mustLink=false;								//Indica se l'oggetto deve essere collegato ad un altro al momento della stampa
		/// <summary>
		/// In Continue mode, starts a new joined row after each language group instead of producing
		/// a single joined row.
		/// </summary>
		public Boolean capoCiclo=false;
		/// <summary>
		/// When set, rows are sorted with Tools.ordina and the last row of each run of equal
		/// nomeLingua is marked as the end of a group.
		/// </summary>
		public Boolean raggruppaLingua=false;
		/// <summary>
		/// Draws a 1 px black line under each group's last row and raises the gap after it from 5
		/// to 10 px.
		/// </summary>
		public Boolean tracciaLinea=false;
		public Boolean PrintPrompt=false;
		/// <summary>
		/// Uppercases row text before wrapping, in both the joined and the separate-row paths.
		/// </summary>
		public Boolean tuttoMaiuscolo=true;
		public Boolean editable = true;
		public int percentuale=0;
		public EditorSettings.TipoComposizione Composizione = EditorSettings.TipoComposizione.Empty;
		/// <summary>
		/// Number of rows after wrapping in the latest DrawContent; in this class it is read only
		/// by ToString.
		/// </summary>
		private int rowCounter = 0;
        /// <summary>
        /// Reset to 0 before the wrap pass and incremented on every dividiRiga call, recursive ones
        /// included, so after a render it counts the split calls.
        /// </summary>
        private int iterate = 0;
        /// <summary>
        /// dividiRiga clears it on entry and sets it only when the width is too narrow to split, so
        /// after a render it reflects the last split call made, not every call.
        /// </summary>
        private bool erroreLarghezza = false;											//variabile usata per indicare se ho avuto un errore
        public EditorSettings.LinkedObjectPosition LinkPosition = EditorSettings.LinkedObjectPosition.BottomLeft;
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// One word of a justified row together with its horizontal offset, in pixels, from the
		/// row's starting x.
		/// </summary>
		public struct word {
			public string parola;
			public int posizione;
		}
		
        #region COSTRUTTORI
        
		/// <summary>
		/// Colours, font and alignments come from the current EditorSettings defaults, overriding
		/// the field initializers. righe is stored as given, so a caller that later sets
		/// Multilanguage must pass a real list, because DrawContent reads righe.Count.
		/// </summary>
		public TextObject(FrmMain main,string testo,List<EditorSettings.TipoRiga> righe=null):base(main){
			// Must run first so that the components container exists for Dispose.
			InitializeComponent();
			this.BackColor=Color.Transparent;
			this.testo=testo;
			colore=EditorSettings.ForeColor;
			sfondo=EditorSettings.BackColor;
			fontTesto=EditorSettings.SelectedFont;
			HorizontalAlign=EditorSettings.HorizAling;
			VerticalAlign=EditorSettings.VertAlign;
			// Records the starting size of the control.
			OriginalSize=new Rectangle(0,0,this.Width,this.Height);
			this.righe=righe;
			PromptSettings.attivo = false;
            this.MouseDown += new MouseEventHandler(TextObject_Mousedown);
		}
		
		#endregion																					
        
	    #region METODI DI RENDERING
	        
		/// <summary>
		/// Recursively splits one row into pieces narrower than lung and returns them in display
		/// order. Words are packed greedily, and a single word that is too wide is cut by
		/// characters. suCarta converts lung into print units and measures with the paper font
		/// size. Every piece keeps the source row's font, flag, language and description.
		/// </summary>
		private EditorSettings.TipoRiga[] dividiRiga(Graphics g,EditorSettings.TipoRiga riga,float lung,Boolean suCarta)
		{
			// Cleared on every call, including recursive ones, so only the innermost last call
			// decides the value seen after rendering.
			erroreLarghezza = false;
            iterate++;
			List<EditorSettings.TipoRiga> divisa = new List<EditorSettings.TipoRiga>();
			float larghezzaMax = lung;
			if(suCarta)
			{
				// For example, lung 300 with DpiX 600 and Resolution 300 gives larghezzaMax 150.
				larghezzaMax = lung / g.DpiX * Resolution ;
			}
			// Splits on single spaces after trimming; willFit is true only while current holds
			// just the first word of a row of several words.
			string[] words = riga.text.Trim().Split(' ');
			string current = "";
			Boolean willFit = (words.Length>1);
			string tryOut = "";
			string fontName=fontTesto.Name;
			// Non-European rows, and all rows in Continue mode, are measured in the row's own font
			// rather than in fontTesto.Name.
			if(!riga.European || ContinuitaTesto==EditorSettings.TextRender.Continue)
				fontName=riga.font.Name;
			Font font;
			// Paper font size comes from Tools.PuntiSuCarta (at 600 dpi 10 pt becomes 1.6 on Windows). Screen size is
			// Size*zoom/100, so 10 pt at zoom 150 becomes 15.
			if(suCarta)
				font = new Font(fontName, Tools.PuntiSuCarta(g, fontTesto.Size), fontTesto.Style);
			else
				font = new Font(fontName, fontTesto.Size*zoom/100, fontTesto.Style);
			// Splits only when the available length is wider than "ww" in this font; otherwise the
			// row is returned whole and erroreLarghezza is set, which also stops the recursion for
			// a box too narrow for two characters.
			if(lung > g.MeasureString("ww",font,500).Width || (!Multilanguage && lung > g.MeasureString("ww",font, 500 ).Width)){
				//Se non c'è una riga vuota
				if(words.Length == 1 && riga.text.Length >= 1){
					if(!riga.European || ContinuitaTesto==EditorSettings.TextRender.Continue)
						fontName=riga.font.Name;
					if(suCarta)
						font = new Font(fontName, Tools.PuntiSuCarta(g, fontTesto.Size), fontTesto.Style);
					else
						font = new Font(fontName, fontTesto.Size*zoom/100, fontTesto.Style);
					// Removes characters from the end until the prefix fits. For example, with
					// "ABCDEFG" and room for four characters, leniAggiunta falls from 6 to 4,
					// giving "ABCD" here and "EFG" as the remainder.
					if(g.MeasureString(riga.text,font,2000).Width > larghezzaMax ){
						string rigaS=riga.text.Trim();
						// A trailing "-" comes from the "- " joining separator and is dropped
						// before measuring.
						if(rigaS.EndsWith("-"))
							rigaS = rigaS.Remove(rigaS.LastIndexOf("-")).Trim();
						Boolean fits=false;
						int leniAggiunta=rigaS.Length-1;
						while(!fits && rigaS.Length >1)
						{
							if(g.MeasureString(rigaS.Remove(leniAggiunta), font,2000).Width <= larghezzaMax)
							{
								fits = true;
								rigaS = rigaS.Remove(leniAggiunta);
							}
							else
								leniAggiunta--;
						}
						// The leading piece never ends a group, so group spacing and the separator
						// line apply only to the last piece.
						EditorSettings.TipoRiga t=new EditorSettings.TipoRiga(){
							text=rigaS,
							font=riga.font,
							flag=riga.flag,
							European=riga.European,
							descrizione=riga.descrizione,
							nomeLingua=riga.nomeLingua,
							tipoSimbolo=riga.tipoSimbolo,
							lastRigaGruppo=false
						};
						divisa.Add(t);
						// The remainder keeps the source row's lastRigaGruppo and is split again
						// in case it still does not fit.
						EditorSettings.TipoRiga s=new EditorSettings.TipoRiga(){
							text=riga.text.Substring(leniAggiunta,riga.text.Length-leniAggiunta),
							font=riga.font,
							flag=riga.flag,
							descrizione=riga.descrizione,
							European=riga.European,
							tipoSimbolo=riga.tipoSimbolo,
							nomeLingua=riga.nomeLingua,
							lastRigaGruppo=riga.lastRigaGruppo
						};
						divisa.AddRange(dividiRiga(g,s,lung,suCarta));
					}
					else
						divisa.Add(riga);
				}
				else{
					// Greedy pass: words are appended to current until the trimmed text overflows
					// larghezzaMax.
					for(int i=0;i<words.Length;++i)
					{
						if(current.Length > 0)
						{
							willFit = false;
							current += " ";
						}
						current += words[i];
						if(!riga.European || ContinuitaTesto==EditorSettings.TextRender.Continue)
							fontName=riga.font.Name;
						if(suCarta)
							font = new Font(fontName, Tools.PuntiSuCarta(g, fontTesto.Size), fontTesto.Style);
						else
							font = new Font(fontName, fontTesto.Size*zoom/100, fontTesto.Style);
						// Measures without the trailing separator hyphen, so the "- " added when
						// rows are joined does not push a word onto the next row.
						tryOut = current.Trim();
						if(tryOut.EndsWith("-"))
							tryOut = tryOut.Remove(tryOut.Length - 1).Trim();
						//Se la riga così com'è è troppo lunga
						if(g.MeasureString(tryOut,font,2000).Width > larghezzaMax)
						{
							//Se la parola è l'inizio
							if(willFit)
							{
								// The first word alone overflows, so it is sent back through
								// dividiRiga to be cut by characters, and packing restarts empty.
								EditorSettings.TipoRiga t=new EditorSettings.TipoRiga()
								{
									text=tryOut,
									font=riga.font,
									flag=riga.flag,
									descrizione=riga.descrizione,
									European=riga.European,
									tipoSimbolo=riga.tipoSimbolo,
									nomeLingua=riga.nomeLingua
								};
								divisa.AddRange(dividiRiga(g,t,lung,suCarta));
								current = "";
							}
							else{
								// Otherwise the last word is taken off, the text before it is
								// emitted (split again if it is still too wide), and the
								// overflowing word starts the next piece. For example, "aa bb cc"
								// where "aa bb" fits yields "aa bb", and then "cc" is handled as
								// the final row.
								EditorSettings.TipoRiga t=new EditorSettings.TipoRiga()
								{
									text=tryOut,
									font=riga.font,
									flag=riga.flag,
									descrizione=riga.descrizione,
									European=riga.European,
									tipoSimbolo=riga.tipoSimbolo,
									nomeLingua=riga.nomeLingua,
									lastRigaGruppo = false
								};
								tryOut=tryOut.Remove(tryOut.Length - words[i].Length).Trim();
								if(tryOut.EndsWith("-"))
									tryOut = tryOut.Remove(tryOut.Length - 1).Trim();
								t.text=tryOut;
								divisa.AddRange(dividiRiga(g,t,lung,suCarta));
								current = words[i];
							}
						}
					}
				}
				//Riga finale
				if(current.Length != 0)
				{
					tryOut=current.Trim();
					if(tryOut.EndsWith("-"))
						tryOut = tryOut.Remove(tryOut.Length - 1).Trim();
					EditorSettings.TipoRiga w=new EditorSettings.TipoRiga()
					{
						text=tryOut,
						font=riga.font,
						flag=riga.flag,
						descrizione=riga.descrizione,
						European=riga.European,
						nomeLingua=riga.nomeLingua,
						lastRigaGruppo = riga.lastRigaGruppo
					};
					if(!riga.European || ContinuitaTesto==EditorSettings.TextRender.Continue)
						fontName=riga.font.Name;
					if(suCarta)
						font = new Font(fontName, Tools.PuntiSuCarta(g, fontTesto.Size), fontTesto.Style);
					else
						font = new Font(fontName, fontTesto.Size*zoom/100, fontTesto.Style);
					if(g.MeasureString(tryOut,font,2000).Width > larghezzaMax)
						divisa.AddRange(dividiRiga(g, w, lung, suCarta));
					else
						divisa.Add(w);
				}
				// This local array shadows the righe field; the field is not touched here.
				EditorSettings.TipoRiga[] righe = divisa.ToArray();
				// A right-to-left source row makes every piece right-to-left, so the alignment
				// code mirrors all of them.
				if(riga.flag==StringFormatFlags.DirectionRightToLeft)
				{
					for(int i=0;i<righe.Length;++i)
						righe[i].flag=StringFormatFlags.DirectionRightToLeft;
				}
				return righe;
			}
			else{
				// Too narrow to split: the row is returned as a single element and the width error
				// is flagged for the red warning in DrawContent.
				EditorSettings.TipoRiga[] righe=new EditorSettings.TipoRiga[1]{riga};
				erroreLarghezza = true;
				return righe;
			}
		}
		
		public string spaziaparole(Graphics g,string riga,Font font,float lung)
		{
			string r=riga;
			EditorSettings.TipoRiga tr=new EditorSettings.TipoRiga();
			EditorSettings.TipoRiga[] splitted=dividiRiga(g,tr,this.Size.Width-12,false);
			float singolo=g.MeasureString(" ",font).Width;
			foreach(EditorSettings.TipoRiga t in splitted)
			{
			}
			return r;
		}
		
		/// <summary>
		/// Renders the whole label. Displacement is the print offset in page axes and is used only
		/// when onPaper is true. Besides drawing, the method rebuilds righe in single-language
		/// mode, updates rowCounter, iterate and erroreLarghezza, and may change Height or Width
		/// when autoDimension is set.
		/// </summary>
		protected override void DrawContent(Graphics g,Point Displacement, Boolean onPaper){
			
            #region Preparazione
            StringFormat sf=new StringFormat();
			Boolean WeAreOnPaper=false;
			WeAreOnPaper=onPaper;
			// Single-language mode: a null testo is replaced by a placeholder that is stored back
			// into the field, and each text line becomes a European row in fontTesto.
			if(!Multilanguage){
				if(this.testo==null)
				{
					testo="Fare doppio click per inserire il testo";
				}
				// Removing '\r' first lets CRLF text split cleanly on '\n' without leaving
				// carriage returns in the rows.
				string[] righeTesto=testo.Replace("\r","").Split('\n');
				righe=new List<EditorSettings.TipoRiga>();
				foreach(string rgtx in righeTesto)
				{
					EditorSettings.TipoRiga rg=new EditorSettings.TipoRiga{
						text=rgtx,
						font=fontTesto,
						European=true
					};
					righe.Add(rg);
				}
			}
			// The translate-then-rotate pair maps the rotated text axes into the control box. For
			// RIGHT, a point (x, y) lands at (Width - y, x), so rows run down the control and
			// Height becomes the row length used below.
			switch(Rotazione){
					case EditorSettings.ObjectRotation.NONE:
						g.TranslateTransform(0,0);
						g.RotateTransform(0);
						break;
					case EditorSettings.ObjectRotation.RIGHT:
						g.TranslateTransform(this.Width,0);
						g.RotateTransform(90);
						break;
					case EditorSettings.ObjectRotation.LEFT:
						g.TranslateTransform(0,this.Height);
						g.RotateTransform(270);
						break;
					case EditorSettings.ObjectRotation.INVERTED:
						g.TranslateTransform(this.Width,this.Height);
						g.RotateTransform(180);
						break;
				}
			List<EditorSettings.TipoRiga> rgs=new List<EditorSettings.TipoRiga>();
			List<EditorSettings.TipoRiga> righeConCapo=new List<EditorSettings.TipoRiga>();
			if(Multilanguage){
				for(int i=0;i<righe.Count;++i)
				{
					EditorSettings.TipoRiga rigaCorrente=righe[i];
					if(!righe[i].European)
						rigaCorrente.font=new Font(righe[i].font.Name,fontTesto.Size,fontTesto.Style);
					else
						rigaCorrente.font=new Font(fontTesto.Name,fontTesto.Size,fontTesto.Style);
				}
				EditorSettings.TipoRiga[] ordinati;
				// After sorting, a row is marked as the end of its group when the next row's
				// language differs. For example, IT, IT, EN marks the second IT; the final row
				// keeps whatever flag it already had.
				if(raggruppaLingua && righe.Count > 0){
					ordinati=new EditorSettings.TipoRiga[righe.Count];
					ordinati=Tools.ordina(righe.ToArray());
					string precel = ordinati[0].nomeLingua;
					//Se se la riga raggruppata è l'unica manualo l'ultima di gruppo
					if(ordinati.Length > 1)
					{
						for(int i=1;i<ordinati.Length;++i)
							if(!precel.Equals(ordinati[i].nomeLingua))
							{
								ordinati[i-1].lastRigaGruppo = true;
								precel = ordinati[i].nomeLingua;
							}
							else
								ordinati[i].lastRigaGruppo = false;
					}
				}
				else
					ordinati=righe.ToArray();
				// Continue without capoCiclo: testo followed by every row plus "- " becomes one
				// row. For example, rows "Latte" and "Milk" with empty testo give "LATTE- MILK- "
				// when tuttoMaiuscolo is set, and the trailing hyphen is dropped at draw time.
				if(ContinuitaTesto==EditorSettings.TextRender.Continue){
					if(!capoCiclo){
						//Creo un'unica stringa
						StringBuilder sb=new StringBuilder(this.testo);
						EditorSettings.TipoRiga tr;
						for(int i=0;i<ordinati.Length;++i)
						{
							// The joined row is flagged left-to-right, so justify will not reverse
							// it; right-to-left rows are therefore word-reversed here, but only
							// when justifying.
							if(ordinati[i].flag==StringFormatFlags.DirectionRightToLeft && this.HorizontalAlign==EditorSettings.TextHorizontalAlignments.JUSTIFY)
								sb.Append(ribalta(ordinati[i].text)+"- ");
							else
								sb.Append(ordinati[i].text+"- ");
						}
						tr=new EditorSettings.TipoRiga();
						tr.European=false;
						if(tuttoMaiuscolo)
							tr.text=sb.ToString().ToUpper();
						else
							tr.text=sb.ToString();
						tr.text.Remove(tr.text.Length-1);
						// The joined row's font name is the one used for wrapping and drawing,
						// because Continue mode always takes each row's own font name.
						tr.font=new Font("Arial Unicode MS",this.fontTesto.Size,this.fontTesto.Style);
						tr.flag=0;
						righeConCapo.Add(tr);
					}
					else{
						// With capoCiclo, one joined row is produced per group and flushed at each
						// group end or at the last row. Because sb restarts empty, testo prefixes
						// only the first group.
						StringBuilder sb=new StringBuilder(this.testo);
						EditorSettings.TipoRiga tr;
						for(int i=0;i<ordinati.Length;++i)
						{
							sb.Append(ordinati[i].text+"- ");
							if(ordinati[i].lastRigaGruppo || i==ordinati.Length-1)
							{
								tr=new EditorSettings.TipoRiga();
								tr.European=ordinati[i].European;
								if(tuttoMaiuscolo)
									tr.text=sb.ToString().ToUpper();
								else
									tr.text=sb.ToString();
								tr.text.Remove(tr.text.Length-1);
								tr.font=new Font("Arial Unicode MS",this.fontTesto.Size,this.fontTesto.Style);
								tr.lastRigaGruppo = ordinati[i].lastRigaGruppo;
								tr.flag = ordinati[i].flag;
								righeConCapo.Add(tr);
								sb=new StringBuilder();
							}
						}
					}
				}
				else{
					// Not Continue: rows stay separate and are uppercased in place before being
					// queued.
					if(tuttoMaiuscolo)
					{
						for(int i=0;i<ordinati.Length;++i)
							ordinati[i].text=ordinati[i].text.ToUpper();
					}
					righeConCapo.AddRange(ordinati);
				}
			}
			else{
				// Single-language rows are queued as built, after optional uppercasing.
				EditorSettings.TipoRiga[] ordinati=righe.ToArray();
				if(tuttoMaiuscolo)
				{
					for(int i=0;i<ordinati.Length;++i)
						ordinati[i].text=ordinati[i].text.ToUpper();
				}
				righeConCapo.AddRange(ordinati);
			}	
			// Each row is measured in the font it will be drawn with, and only rows wider than the
			// length minus 12 px (6 px margin per side) go through dividiRiga. Rotated LEFT or
			// RIGHT, that length is Height.
			if(WrapText){
				iterate = 0;
				for(int i=0;i<righeConCapo.Count;++i)
				{
					string FontName=fontTesto.Name;
					if(!righeConCapo[i].European || ContinuitaTesto==EditorSettings.TextRender.Continue)
						FontName = righeConCapo[i].font.Name;
					Font currentFont;
					if(WeAreOnPaper)
						currentFont = new Font(FontName,Tools.PuntiSuCarta(g, fontTesto.Size), fontTesto.Style);
					else
						currentFont = new Font(FontName, fontTesto.Size *zoom / 100, fontTesto.Style);
					float wid = g.MeasureString(righeConCapo[i].text,currentFont,2000,StringFormat.GenericDefault).Width;
					if(Rotazione==EditorSettings.ObjectRotation.NONE || Rotazione==EditorSettings.ObjectRotation.INVERTED){
						if(wid > this.Width - 12)
							rgs.AddRange(dividiRiga(g,righeConCapo[i],this.Width-12,WeAreOnPaper));
						else
							rgs.Add(righeConCapo[i]);
					}
					else{
						if(wid > this.Height - 12 )
							rgs.AddRange(dividiRiga(g,righeConCapo[i],this.Height-12,WeAreOnPaper));
						else
							rgs.Add(righeConCapo[i]);
					}
				}
			}
			else
			{
				for(int i=0;i<righeConCapo.Count;++i)
					rgs.Add(righeConCapo[i]);
			}
			rowCounter = rgs.Count;						//Memorizza il numero di righe nella variabile rowCounter
			// Text starts 6 px in. height6 sums, starting from 6, each row's height times
			// interlinea plus the group gap (5 px, or 10 px with tracciaLinea); blank rows are
			// measured as "H" so they still take one line.
			float ourPos=6;
			float ourVert=6;
			float height6=6;
			string LocalFName=fontTesto.Name;
			for(int i=0;i<rgs.Count;++i)
			{
				if(ContinuitaTesto==EditorSettings.TextRender.Continue)
					LocalFName=rgs[i].font.Name;
				Font currentFont;
				if(WeAreOnPaper)
					currentFont = new Font(LocalFName,Tools.PuntiSuCarta(g, fontTesto.Size), fontTesto.Style);
				else
					currentFont = new Font(LocalFName, fontTesto.Size *zoom / 100, fontTesto.Style);
				int ret=0;
				if(rgs[i].lastRigaGruppo)
				{
					if(tracciaLinea)
						ret = 10;
					else
						ret = 5;
				}
				if(!rgs[i].text.Trim().Equals(""))
					height6 += (g.MeasureString(rgs[i].text,currentFont,2000,StringFormat.GenericTypographic).Height*(float)this.interlinea + ret);
				else
					height6 += (g.MeasureString("H",currentFont,2000,StringFormat.GenericTypographic).Height*(float)this.interlinea + ret);
			}
			// TOP keeps ourVert at 6. For example, with Height 100 and height6 46, BOTTOM gives
			// 100 - 12 - 46 = 42 and MIDDLE gives (100 - 46) / 2 = 27; rotated boxes use Width
			// instead.
			switch(VerticalAlign)
			{
				case EditorSettings.TextVerticalAlignments.BOTTOM:
					if(Rotazione==EditorSettings.ObjectRotation.NONE || Rotazione==EditorSettings.ObjectRotation.INVERTED)
						(ourVert )= this.Height - 12 - height6;
					else
						(ourVert )= this.Width - 6 - height6;
					break;
				case EditorSettings.TextVerticalAlignments.MIDDLE:
					if(Rotazione==EditorSettings.ObjectRotation.NONE || Rotazione==EditorSettings.ObjectRotation.INVERTED)
						(ourVert )=(this.Height-height6)/2;
					else
						(ourVert )=(this.Width-height6)/2;
					break;
			}
			// Each row is positioned and drawn, then ourVert advances by the same amount used for
			// height6, so the alignment computed above holds.
			for(int i=0;i<rgs.Count;++i)
			{
				ourPos=6;
				string FontName=fontTesto.Name;
				// Font name priority, lowest to highest: fontTesto.Name, Times New Roman when
				// mustSobstituteFont is set, then the row's own font for non-European rows or
				// Continue mode.
				if(mustSobstituteFont)
					FontName = "Times New Roman";
				if(!rgs[i].European || ContinuitaTesto==EditorSettings.TextRender.Continue)
					FontName = rgs[i].font.Name;
				Font currentFont;
				if(WeAreOnPaper)
					currentFont = new Font(FontName,Tools.PuntiSuCarta(g, fontTesto.Size),fontTesto.Style);
				else
					currentFont=new Font(FontName,fontTesto.Size * zoom / 100,fontTesto.Style);
				SizeF sizeFirst=new SizeF();
				// Drops the joining separator at the end of a row so the last word is shown
				// without "-".
				string displayText=rgs[i].text.Trim();
				if(displayText.EndsWith("-"))
					displayText = displayText.Remove(displayText.Length - 1).Trim();
				sizeFirst.Width=Tools.MeasureDisplayStringWidth(g, displayText, currentFont);
				sizeFirst.Height=g.MeasureString(displayText,currentFont,1000,StringFormat.GenericTypographic).Height;
				// For right-to-left rows LEFT alignment places the text against the right edge;
				// RIGHT and JUSTIFY keep x at 6. For example, with Width 200 and a text 80 px
				// wide, the right edge gives 114 and CENTER gives 60.
				if(rgs[i].flag==StringFormatFlags.DirectionRightToLeft)
				{
					switch(this.HorizontalAlign)
					{
						case EditorSettings.TextHorizontalAlignments.LEFT:
							if(Rotazione==EditorSettings.ObjectRotation.NONE || Rotazione==EditorSettings.ObjectRotation.INVERTED)
								(ourPos ) = this.Width - 6 - sizeFirst.Width;
							else
								(ourPos ) = this.Height -6 - sizeFirst.Width;
							break;
						case EditorSettings.TextHorizontalAlignments.CENTER:
							if(Rotazione==EditorSettings.ObjectRotation.NONE || Rotazione==EditorSettings.ObjectRotation.INVERTED)
								(ourPos ) = (this.Width - sizeFirst.Width)/2;
							else
								(ourPos ) = (this.Height -sizeFirst.Width)/2;
							break;
					}
				}
				else
				{
					// Left-to-right rows: RIGHT moves the text against the right margin, CENTER
					// centres it, and LEFT and JUSTIFY keep x at 6.
					switch(this.HorizontalAlign)
					{
						case EditorSettings.TextHorizontalAlignments.RIGHT:
							if(Rotazione==EditorSettings.ObjectRotation.NONE || Rotazione==EditorSettings.ObjectRotation.INVERTED)
								(ourPos ) = this.Width - sizeFirst.Width - 6;
							else
								(ourPos ) = this.Height - sizeFirst.Width - 6;
							break;
						case EditorSettings.TextHorizontalAlignments.CENTER:
							if(Rotazione==EditorSettings.ObjectRotation.NONE || Rotazione==EditorSettings.ObjectRotation.INVERTED)
								(ourPos ) = (this.Width - sizeFirst.Width)/2;
							else
								(ourPos ) = (this.Height - sizeFirst.Width)/2;
							break;
					}
				}
				// Only filled for JUSTIFY; each offset is added to ourPos when the words are
				// drawn.
				List<word> parole = new List<word>();
				if(this.HorizontalAlign==EditorSettings.TextHorizontalAlignments.JUSTIFY)
				{
					if(Rotazione == EditorSettings.ObjectRotation.LEFT || Rotazione == EditorSettings.ObjectRotation.RIGHT)
						parole = justify(g, displayText, currentFont, this.Height-12,rgs[i].flag);
					else
						parole = justify(g,displayText,currentFont,this.Width-12,rgs[i].flag);
				}
				float height = g.MeasureString(displayText, currentFont, 1000, StringFormat.GenericTypographic).Height;
				
				// On screen the rotated Graphics already maps the layout into the control, so rows
				// are drawn at ourPos and ourVert directly, and the separator spans from 6 to the
				// length minus 12.
				if(!WeAreOnPaper)
				{
					if(!(this.HorizontalAlign==EditorSettings.TextHorizontalAlignments.JUSTIFY))
						g.DrawString(displayText,currentFont,new SolidBrush(colore),ourPos,ourVert, StringFormat.GenericDefault);
					else
					{
						for(int p=0;p<parole.Count;++p)
							g.DrawString(parole[p].parola,currentFont,new SolidBrush(colore),ourPos+parole[p].posizione,ourVert);
					}
					if(tracciaLinea && rgs[i].lastRigaGruppo)
					{
						if(Rotazione==EditorSettings.ObjectRotation.NONE || Rotazione==EditorSettings.ObjectRotation.INVERTED)
							g.DrawLine(new Pen(Color.Black,1),new PointF(6,ourVert+height+1),new PointF((this.Width-12),ourVert+height+1));
						else
							g.DrawLine(new Pen(Color.Black,1),new PointF(6,ourVert+height+1),new PointF((this.Height-12),ourVert+height+1));
					}
				}
				else
                {
                    #region Stampa sotto forma di immagine
				    // On paper, Displacement is in page axes but the Graphics is rotated, so the
				    // offset is rotated back: NONE adds (X, Y), LEFT uses (-Y, X), RIGHT (Y, -X)
				    // and INVERTED (-X, -Y).
				    if(Rotazione==EditorSettings.ObjectRotation.NONE)
				    	{
                        if (!(this.HorizontalAlign == EditorSettings.TextHorizontalAlignments.JUSTIFY))
                            g.DrawString(displayText, currentFont, new SolidBrush(this.colore), ourPos + Displacement.X, Displacement.Y + ourVert);
                        else
                        {
                            for (int p = 0; p < parole.Count; ++p)
                                g.DrawString(parole[p].parola, currentFont, new SolidBrush(this.colore), ourPos + parole[p].posizione + Displacement.X, Displacement.Y + ourVert);
                        }
						if(tracciaLinea && rgs[i].lastRigaGruppo)
							g.DrawLine(new Pen(Color.Black,1),new PointF(6+Displacement.X,Displacement.Y+ourVert+height+1),new PointF(6+Displacement.X+this.Width-12,Displacement.Y+ourVert+height+1));
				    	}
				    else if(Rotazione==EditorSettings.ObjectRotation.LEFT)
				    	{
                        if (!(this.HorizontalAlign == EditorSettings.TextHorizontalAlignments.JUSTIFY))
                            g.DrawString(displayText, currentFont, new SolidBrush(this.colore), ourPos - Displacement.Y, Displacement.X + ourVert);
                        else
                        {
                            for (int p = 0; p < parole.Count; ++p)
                                g.DrawString(parole[p].parola, currentFont, new SolidBrush(this.colore), ourPos + parole[p].posizione - Displacement.Y, Displacement.X + ourVert);
                        }
                        if(tracciaLinea && rgs[i].lastRigaGruppo)
							g.DrawLine(new Pen(Color.Black,1),new PointF(6-Displacement.Y,Displacement.X+ourVert+height+1),new PointF(6-Displacement.Y+this.Height-12,Displacement.X+ourVert+height+1));
				    	}
				    else if(Rotazione==EditorSettings.ObjectRotation.RIGHT)
				    	{
                        if (!(this.HorizontalAlign == EditorSettings.TextHorizontalAlignments.JUSTIFY))
                            g.DrawString(displayText, currentFont, new SolidBrush(this.colore), ourPos + Displacement.Y, (-Displacement.X + ourVert));
                        else
                        {
                            for (int p = 0; p < parole.Count; ++p)
                                g.DrawString(parole[p].parola, currentFont, new SolidBrush(this.colore), ourPos + parole[p].posizione + Displacement.Y, (-Displacement.X + ourVert));
                        }
                        if(tracciaLinea && rgs[i].lastRigaGruppo)
							g.DrawLine(new Pen(Color.Black,1),new PointF(6+Displacement.Y,-Displacement.X+ourVert+height+1),new PointF(6+Displacement.Y+this.Height-12,-Displacement.X+ourVert+height+1));
				    	}
				    else if(Rotazione==EditorSettings.ObjectRotation.INVERTED)
				    	{
                        if (!(this.HorizontalAlign == EditorSettings.TextHorizontalAlignments.JUSTIFY))
                            g.DrawString(displayText, currentFont, new SolidBrush(this.colore), ourPos - Displacement.X, (-Displacement.Y + ourVert));
                        else
                        {
                            for (int p = 0; p < parole.Count; ++p)
                                g.DrawString(parole[p].parola, currentFont, new SolidBrush(this.colore), ourPos + parole[p].posizione - Displacement.X, (-Displacement.Y + ourVert));
                        }
                        if(tracciaLinea && rgs[i].lastRigaGruppo)
							g.DrawLine(new Pen(Color.Black,1),new PointF(6-Displacement.X,-Displacement.Y+ourVert+height+1),new PointF(6-Displacement.X+this.Width-12,-Displacement.Y+ourVert+height+1));
				    	}
                    #endregion
				}
				// Same group gap as in the height6 pass, so the rows land exactly where the
				// vertical alignment expected them.
				int rett=0;
				if(rgs[i].lastRigaGruppo)
				{
					if(tracciaLinea)
						rett = 10;
					else
						rett = 5;
				}
				if(!displayText.Trim().Equals(""))
					ourVert += g.MeasureString(displayText,currentFont,1000,StringFormat.GenericTypographic).Height * (float) this.interlinea + rett;
				else
					ourVert += g.MeasureString("H", currentFont, 1000, StringFormat.GenericTypographic).Height * (float) this.interlinea + rett;
			}
			// Later steps work in unrotated control coordinates, so the rotation set above is
			// cleared before resizing and drawing the warning.
			g.ResetTransform();
			// After the loop, ourVert is the bottom of the last row, so the size becomes ourVert +
			// 8 (for example 46 gives 54). For NONE this is the Height; for LEFT and RIGHT it is
			// the Width. suspendResize is held true only around the change.
			if(this.autoDimension)
            {
                suspendResize = true;
				if(Rotazione==EditorSettings.ObjectRotation.NONE || Rotazione==EditorSettings.ObjectRotation.INVERTED && this.Height != ourVert + 6)
					this.Height=Convert.ToInt32(ourVert+8);
				else
					this.Width=Convert.ToInt32(ourVert+8);
                suspendResize = false;
            }
			// On screen only, and when not auto-sized or after a width error, overflowing content
			// shows a red triangle with an exclamation mark at the centre. The "Errore Larghezza"
			// caption is added only for a width error.
			if(!WeAreOnPaper && (!this.autoDimension || this.erroreLarghezza))
			{
				int posXErrore=this.Width/2;
				int posYErrore=this.Height/2;
				if((Rotazione==EditorSettings.ObjectRotation.NONE || Rotazione==EditorSettings.ObjectRotation.INVERTED) && ourVert + 6 > this.Height || (Rotazione ==EditorSettings.ObjectRotation.LEFT || Rotazione == EditorSettings.ObjectRotation.RIGHT) && ourVert + 6 > this.Width)
				{
					g.DrawLine(new Pen(Color.Red,3),new Point(posXErrore,posYErrore-20),new Point(posXErrore-20,posYErrore+15));
					g.DrawLine(new Pen(Color.Red,3),new Point(posXErrore,posYErrore-20),new Point(posXErrore+20,posYErrore+15));
					g.DrawLine(new Pen(Color.Red,3),new Point(posXErrore-20,posYErrore+15),new Point(posXErrore+20,posYErrore+15));
					g.DrawLine(new Pen(Color.Red,3),new Point(posXErrore,posYErrore-12),new Point(posXErrore,posYErrore+5));
					g.DrawLine(new Pen(Color.Red,3),new Point(posXErrore,posYErrore+7),new Point(posXErrore,posYErrore+10));
					StringFormat sa=new StringFormat();
					sa.Alignment=StringAlignment.Center;
					if(erroreLarghezza)
						g.DrawString("Errore\nLarghezza",new Font("Arial",9,FontStyle.Bold),new SolidBrush(Color.Red),new RectangleF(6,posYErrore+30,this.Width-12,30),sa);
				}
			}
			#endregion
		}
		
		/// <summary>
		/// Reverses the word order and drops empty tokens, so "a  b c" becomes "c b a".
		/// </summary>
		private string ribalta(string inputString)
		{
			string[] words=inputString.Split(' ');
			List<string> toReturn=new List<string>();
			for(int i=words.Length-1;i>=0;--i)
			{
				if(words[i]!=null && words[i].Trim().Length>0)
					toReturn.Add(words[i].Trim());
			}
			return string.Join(" ", toReturn.ToArray());
		}
		
		/// <summary>
		/// Returns the row's words with pixel offsets. A row wider than half of maxWidth is
		/// stretched to fill it; a shorter row comes back as one word at offset 0, or right-aligned
		/// for right-to-left text.
		/// </summary>
		private List<word> justify(Graphics g,string s,Font f,int maxWidth,StringFormatFlags fl )
		{
			List<word> r=new List<word>();
			// Right-to-left text is reversed first so that its words are laid out left to right in
			// visual order.
			if(fl==StringFormatFlags.DirectionRightToLeft)
				s=ribalta(s);
			int totalWidth=Tools.MeasureDisplayStringWidth(g, s, f);
			int spaceWidth=Tools.MeasureDisplayStringWidth(g, "s u", f)-Tools.MeasureDisplayStringWidth(g, "su", f);
			string[] words=s.Split(' ');
			List<string> rws=new List<string>();
			foreach(string ws in words)
			if(ws!=null && ws.Trim().Length>0)
				rws.Add(ws.Trim());
			words=rws.ToArray();
			// gap is the leftover width shared between word boundaries. For example, maxWidth 200,
			// 140 px of words and 4 words give gap 20; word i then starts at the width of words
			// 0..i-1 plus 20 × i. With one word only offset 0 is ever computed.
			if(totalWidth>maxWidth/2.0d){
				int wordsWidth=Tools.MeasureDisplayStringWidth(g,string.Join("",words),f);
				double gap=(maxWidth-wordsWidth)/(double)(words.Length-1);
				double current=0;
				string attuale="";
				for(int i=0;i<words.Length;++i)
				{
					word t=new word(){parola=words[i],posizione=Convert.ToInt32(current)};
					r.Add(t);
					attuale+=words[i];
					current=Tools.MeasureDisplayStringWidth(g,attuale,f)+(gap*(i+1));
				}
			}
			else{
				word t=new word();
				// Undoes the earlier ribalta, so a short right-to-left row keeps its original
				// order and sits against maxWidth.
				if(fl==StringFormatFlags.DirectionRightToLeft)
				{
					List<string> temp=new List<string>();
					for(int i=words.Length-1;i>=0;--i)
						temp.Add(words[i]);
					words=temp.ToArray();
				}
				t.parola=string.Join(" ",words);
				if(fl==StringFormatFlags.DirectionRightToLeft)
					t.posizione=maxWidth-Tools.MeasureDisplayStringWidth(g,t.parola,f);
				else
					t.posizione=0;
				r.Add(t);
			}
			return r;
		}
		
		#endregion
		
        #region METODI
        
        public void UpdateRelativePosition(Rectangle LinkedParentObjectRect)
        {
            switch(this.LinkPosition)
            {
                case EditorSettings.LinkedObjectPosition.TopRight:
                    break;
                case EditorSettings.LinkedObjectPosition.TopLeft:
                    break;
                case EditorSettings.LinkedObjectPosition.TopCenter:
                    break;
                case EditorSettings.LinkedObjectPosition.BottomRight:
                    break;
                case EditorSettings.LinkedObjectPosition.BottomLeft:
                    break;
                case EditorSettings.LinkedObjectPosition.BottomCenter:
                    break;
                case EditorSettings.LinkedObjectPosition.MiddleRight:
                    break;
                case EditorSettings.LinkedObjectPosition.MiddleLeft:
                    break;
            }
        }
        
		/// <summary>
		/// Swaps Width and Height only when the rotation crosses between horizontal (underlying
		/// value 0, or INVERTED) and vertical (LEFT or RIGHT). For example, 200×50 going to RIGHT
		/// becomes 50×200. Saving precRotazione afterwards makes a repeated call leave the size
		/// alone.
		/// </summary>
		public void Rotate(){
            bool checkFirst = 
                (
                    (Convert.ToInt32(precRotazione) == 0 || precRotazione == EditorSettings.ObjectRotation.INVERTED) && (Rotazione == EditorSettings.ObjectRotation.LEFT || Rotazione == EditorSettings.ObjectRotation.RIGHT)
                ) ||
                (
                    (precRotazione == EditorSettings.ObjectRotation.LEFT || precRotazione == EditorSettings.ObjectRotation.RIGHT) && (Convert.ToInt32(Rotazione) == 0 || Rotazione == EditorSettings.ObjectRotation.INVERTED)
                );
            if (checkFirst)
            {
                Size = new Size(Height, Width);
            }

            precRotazione = Rotazione;
		}
		
		//Rende ufficiale la trasformazione al momento della trasformazione
		public void trasforma(){
			((Etichetta)this.Parent).addTrasformed(this);
		}
		
		/// <summary>
		/// Builds the tooltip text: the type, the prompt details only when the prompt is active,
		/// and the linked, source and group lines only when they are non-null. It attaches the text
		/// to this control as a balloon tip that appears after 3 s and stays for 10 s.
		/// </summary>
		protected override void updateHint(){
			string s="\n";
			s+=" - Tipo di oggetto: TEXT";
			if(Multilanguage)
				s+=" MULTILANGUAGE\n";
			else
				s+="\n";
			if(PromptSettings.attivo)
            {
                s += " - Prompt: ATTIVO\n";
                s = s + " - Prompt Alias: " + PromptSettings.alias + "\n";
                s = s + " - Testo Prompt: " + PromptSettings.testo + "\n";
                s = s + " - Tipo dati prompt: " + PromptSettings.tipo.ToString() + "\n";
                s = s + " - Lungh. max prompt: " + PromptSettings.lMax.ToString() + "  \n";
            }
            else
				s+=" - Prompt: NESSUNO\n";
			if(linkedObject!=null)
				s=s+" - Oggetto collegato: "+linkedObject+"\n";
			if(sourceObject != null)
				s=s+" - Oggetto sorgente: "+sourceObject+"\n";
			if(group!=null)
				s=s+" - Gruppo: "+group+"\n";
			s+=" - Dimensioni: "+(Width).ToString()+" px X "+(Height).ToString()+" px";
			hint.SetToolTip(this,s);
			hint.ToolTipTitle="Gartevia LP: TextObject";
			hint.AutoPopDelay=10000;
			hint.ToolTipIcon=ToolTipIcon.Info;
			hint.UseAnimation=true;
			hint.UseFading=true;
			hint.IsBalloon=true;
			hint.InitialDelay=3000;
			hint.ReshowDelay=2000;
		}
        
		/// <summary>
		/// Renders into a throwaway 5000×5000 bitmap only for the side effects of DrawContent, such
		/// as auto-dimension resizing, and then returns the possibly updated Size.
		/// </summary>
		public Size getRenderedSize(){
			Bitmap bmp=new Bitmap(5000,5000);
			Graphics g=System.Drawing.Graphics.FromImage(bmp);
			DrawContent(g,new Point(0,0),false);
			g.Dispose();
			bmp.Dispose();
			return Size;
		}
		
		/// <summary>
		/// Same off-screen render as getRenderedSize, used only for its resizing and counter side
		/// effects.
		/// </summary>
		public void UpdateSize()
		{
			Bitmap bmp=new Bitmap(5000,5000);
			Graphics g=System.Drawing.Graphics.FromImage(bmp);
			DrawContent(g,new Point(0,0),false);
			g.Dispose();
			bmp.Dispose();
		}
		
		#endregion
        
        #region Gestione copia-clonazione ed estrazione delle proprietà BaseObjectProperties
		
        /// <summary>
        /// The constructor applies the EditorSettings defaults first, and the initializer then
        /// overwrites them with this object's values. The font is rebuilt and Composizione is
        /// copied, but the righe list is passed to the constructor and so is shared with the clone.
        /// precRotazione is not set and keeps its initial value.
        /// </summary>
        public new object Clone(){
			TextObject to=new TextObject(this._main,this.testo,righe){
				Width=this.Width,Height=this.Height,
				colore=colore, sfondo=sfondo, Name=this.Name, field=this.field,Resolution=this.Resolution,
                Location = new Point(this.Location.X,this.Location.Y),
				WrapText=this.WrapText,
				fontTesto=new Font(fontTesto.Name,fontTesto.Size,fontTesto.Style,fontTesto.Unit),
				HorizontalAlign=HorizontalAlign,
				VerticalAlign=VerticalAlign,
				
				interlinea=interlinea,
				descrizione=descrizione,
				capoCiclo=capoCiclo,
				raggruppaLingua=raggruppaLingua,
				
				Composizione = Composizione.Copy(),

				tracciaLinea=tracciaLinea,
				tuttoMaiuscolo=tuttoMaiuscolo,
				Multilanguage = this.Multilanguage,
				tipoTextSimbolo=this.tipoTextSimbolo,
				PromptSettings = this.PromptSettings,
				percentuale =this.percentuale,
				
				HardFontName=this.HardFontName,
				mustSobstituteFont=this.mustSobstituteFont,
				
				zoom=zoom,
				ObjDimension=ObjDimension,
				autoDimension=autoDimension,
				
				TipoTesto = TipoTesto,
				ContinuitaTesto = ContinuitaTesto,
				refTextObject=refTextObject,
				sourceObject=sourceObject,
				
				linkedObject=linkedObject,
                LinkPosition = LinkPosition,
                
				mustLink=mustLink,
				
				Rotazione=this.Rotazione,
				Stretched=this.Stretched,
				Locked=Locked, group=group
			};
			return to;
		}

        /// <summary>
        /// Copies this object's settings onto the base property bag. The font is rebuilt so later
        /// edits to the bag's font don't reach this object, and righe is copied into a new list
        /// only in Multilanguage mode.
        /// </summary>
        public BaseObjectProperties getProperties()
        {
            BaseObjectProperties bop = base.getProperties();
            bop.AddressType = this.AddressType;
            bop.WrapText = this.WrapText;
            bop.testo = this.testo;
            bop.fontTesto = new Font(this.fontTesto.Name, this.fontTesto.Size, this.fontTesto.Style, this.fontTesto.Unit);
            bop.HorizontalAlign = this.HorizontalAlign;
            bop.VerticalAlign = this.VerticalAlign;
            bop.tipoBean = beanType.TextObject;
            bop.InterlineaTesto = this.interlinea;
            bop.descrizione = this.descrizione;
            bop.capoCiclo = this.capoCiclo;
            bop.raggruppaLingua = this.raggruppaLingua;
            bop.Composizione = this.Composizione.Copy();
            bop.tracciaLinea = this.tracciaLinea;
            bop.tuttoMaiuscolo = this.tuttoMaiuscolo;
            bop.tipoSimbolo = this.tipoTextSimbolo;
            bop.TipoTesto = this.TipoTesto;
            bop.HardFontName = this.HardFontName;
            bop.Multilanguage = this.Multilanguage;
            bop.ContinuitaTesto = this.ContinuitaTesto;
            bop.PromptSettings = this.PromptSettings;
            bop.percentuale = this.percentuale;
            bop.mustSobstituteFont = this.mustSobstituteFont;
            if (Multilanguage)
            {
                bop.righe = new List<EditorSettings.TipoRiga>();
                bop.righe.AddRange(this.righe.ToArray());
            }
            bop.linkedObject = this.linkedObject;
            bop.LinkPosition = this.LinkPosition;
            bop.mustLink = this.mustLink;
            bop.refTextObject = this.refTextObject;
            bop.Rotazione = this.Rotazione;
            bop.Stretched = this.Stretched;
            bop.editable = this.editable;
            bop.sourceObject = this.sourceObject;
            return bop;
        }

        /// <summary>
        /// Applies the base properties first and then the text-specific ones. fontTesto is taken as
        /// given, not rebuilt. righe is replaced only when bop.Multilanguage is set, so bop.righe
        /// must be non-null in that case; otherwise DrawContent rebuilds righe from testo.
        /// </summary>
        public void setProperties(BaseObjectProperties bop)
        {
            base.setProperties(bop);
            this.AddressType = bop.AddressType;
            this.WrapText = bop.WrapText;
            this.testo = bop.testo;
            this.fontTesto = bop.fontTesto;
            this.HardFontName = bop.HardFontName;
            this.HorizontalAlign = bop.HorizontalAlign;
            this.VerticalAlign = bop.VerticalAlign;
            this.Multilanguage = bop.Multilanguage;
            this.Rotazione = bop.Rotazione;
            this.interlinea = bop.InterlineaTesto;
            this.capoCiclo = bop.capoCiclo;
            this.raggruppaLingua = bop.raggruppaLingua;
            this.Composizione = bop.Composizione.Copy();
            this.tracciaLinea = bop.tracciaLinea;
            this.tuttoMaiuscolo = bop.tuttoMaiuscolo;
            this.tipoTextSimbolo = bop.tipoSimbolo;
            this.PromptSettings = bop.PromptSettings;
            this.percentuale = bop.percentuale;
            this.mustSobstituteFont = bop.mustSobstituteFont;
            if (bop.Multilanguage)
            {
                this.righe = new List<EditorSettings.TipoRiga>();
                this.righe.AddRange(bop.righe.ToArray());
            }
            this.linkedObject = bop.linkedObject;
            this.descrizione = bop.descrizione;
            this.LinkPosition = bop.LinkPosition;
            this.mustLink = bop.mustLink;
            this.TipoTesto = bop.TipoTesto;
            this.ContinuitaTesto = bop.ContinuitaTesto;
            this.refTextObject = bop.refTextObject;
            this.Stretched = bop.Stretched;
            this.editable = bop.editable;
            this.sourceObject = bop.sourceObject;
        }
        #endregion
        
        #region Gestione eventi mouse
        
		protected void TextObject_Mousedown(object sender,MouseEventArgs m)
		{
		}
		#endregion
		
		#region TOSTRING
		//Mostra in forma stringa le caratteristiche dell'oggetto
		public override string ToString()
		{
			// The size is written between "testo: " and the text with no separator, for example
			// "testo: 200 ; 50Hello"; righe, refTextObject and linkedObject are skipped when null.
			string toString="testo: ";
			toString+=(this.Width+" ; "+this.Height);
			toString+=testo;
			toString+=" - fontTesto: ";
			toString+=fontTesto.ToString();
			toString+=" - Multilanguage: ";
			toString+=Multilanguage.ToString();
			toString+=" - HorizontalAlign: ";
			toString+=HorizontalAlign.ToString();
			toString+=" - VerticalAlign: ";
			toString+=VerticalAlign.ToString();
			toString+=" - righe: ";
			if(righe!=null)
				toString+=righe.ToString();
			toString+=" - precRotazione: ";
			toString+=precRotazione.ToString();
			toString+=" - Rotazione: ";
			toString+=Rotazione.ToString();
			toString+=" - TipoTesto: ";
			toString+=TipoTesto.ToString();
			toString+=" - ContinuitaTesto: ";
			toString+=ContinuitaTesto.ToString();
			toString+=" - interlinea: ";
			toString+=interlinea.ToString();
			toString+=" - refTextObject: ";
			if(refTextObject!=null)
				toString+=refTextObject.ToString();
			toString+=" - descrizione: ";
			toString+=descrizione.ToString();
			toString+=" - Stretched: ";
			toString+=Stretched.ToString();
			toString+=" - WrapText: ";
			toString+=WrapText.ToString();
			toString+=" - linkedObject: ";
			if(linkedObject!=null)
				toString+=linkedObject.ToString();
			toString+=" - mustLink: ";
			toString+=mustLink.ToString();
			toString+=" - capoCiclo: ";
			toString+=capoCiclo.ToString();
			toString+=" - raggruppaLingua: ";
			toString+=raggruppaLingua.ToString();
			toString+=" - tracciaLinea: ";
			toString+=tracciaLinea.ToString();
			toString+=" - tuttoMaiuscolo: ";
			toString+=tuttoMaiuscolo.ToString();
			toString+=" - autoDimensione: ";
			toString+=autoDimension.ToString();
			toString+=" - ordinaleComposizione: ";
			toString+=Composizione.index.ToString();
			toString+=" - rowCounter: ";
			toString+=rowCounter.ToString();
			toString+=" - iterate: ";
			toString+=iterate.ToString();
			toString+=" - LinkPosition: ";
			toString+=LinkPosition.ToString();
			return toString;
		}
		#endregion

		/// <summary>
		/// Releases the components container created by InitializeComponent before the base class
		/// disposes the control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Creates the container that Dispose releases; the constructor calls this before anything
		/// else.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
	}
}
