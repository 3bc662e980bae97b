/*
 * Fills three catalogues from the database through _main: the 'Composizione' materials, as
 * TextElement controls laid out on the GENERALE panel, and the 'Produzione' and 'Altro' texts, as
 * checkable ListView items. For each named group the form builds a tab holding copies of the
 * GENERALE materials. The user sets percentages per material, and lbMaterieScelte shows the chosen
 * ones in the order given by each element's ordinale. The constructor reloads groups already in
 * the document from _main.getCompositionList. Ok turns every tab and the checked texts into
 * EditorSettings.ArrayComposizioni and ArrayTesti and has _main rebuild its objects. The field
 * composizioni is a snapshot that salvascelte takes whenever focus leaves the tab control, and the
 * Ok button uses it to check for totals over 100.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace Copernico
{
    public partial class FrmComposizioni : Form
    {
        /// <summary>
        /// Supplies all data (getData filling copernicoDataTable, getCompositionList) and receives
        /// the result on Ok (removeComposizioni, addComposizioni, addTesti).
        /// </summary>
        FrmMain _main = null;
        /// <summary>
        /// Last item the ItemCheck handler saw in listViewProduzione, used to keep at most one
        /// production text checked.
        /// </summary>
        private ListViewItem lastItemChecked = null;
        /// <summary>
        /// Index in lbMaterieScelte picked by the user for the up and down buttons; -1 until
        /// something is selected.
        /// </summary>
        int  lbMaterialPos = -1;
        /// <summary>
        /// Per-group totals taken by salvascelte; only groups whose percentages add up to more than
        /// zero are kept.
        /// </summary>
        private List<composiz> composizioni = new List<composiz>();

        /// <summary>
        /// The order matters here: signTesti looks up TextElements by Tag on panels that
        /// PopolaListViews and addTabPage have already filled.
        /// </summary>
        public FrmComposizioni(FrmMain main)
        {
            InitializeComponent();
            _main = main;
            PopolaListViews();
            // Selecting GENERALE makes it the current tab before signTesti, which reads the
            // selected tab through updateLista.
            lbComposizioni.SelectedIndex = 0;
            signTesti();

            this.SetStyle(
               ControlStyles.AllPaintingInWmPaint |
               ControlStyles.OptimizedDoubleBuffer, true);

            // When EditorSettings.ExtractControls is set, the names of all controls are written to
            // FrmComposizioni.txt in the current directory.
            if (EditorSettings.ExtractControls)
            {
                System.IO.StreamWriter file = null;
                string strNomeFile;
                strNomeFile = "FrmComposizioni.txt";
                file = new System.IO.StreamWriter(strNomeFile);
                Tools.WriteControlsNames(this.Name, file, this);
                file.Close();
            }

            // For any UI language other than Italiano, control captions are replaced with those
            // SdfManager returns for this form's name.
            if (!EditorSettings.UILanguage.Equals("Italiano"))
            {
                List<SdfManager.controllo> all_controls = SdfManager.LeggiControlli(this.Name);
                Tools.ApplyControlsNames(this, all_controls);
            }
        }

        /// <summary>
        /// Rebuilds EditorSettings.ArrayComposizioni from the document's composition objects as one
        /// array per group, in the order of the sorted list. When _main returns no objects, the
        /// existing ArrayComposizioni is left as it is.
        /// </summary>
        public void updateComposizioni()
        {
            TextObject[] all_objects = _main.getCompositionList();
            if (all_objects.Length > 0)
            {
                EditorSettings.ArrayComposizioni.Clear();
                EditorSettings.TipoComposizione[] all_compositions = new EditorSettings.TipoComposizione[all_objects.Length];
                for (int k = 0; k < all_objects.Length; k++)
                {
                    all_compositions[k] = all_objects[k].Composizione.Copy();
                }

                //ordino l'array di tutte le composizioni x Gruppo X Ordine
                all_compositions = Tools.ordinaCompGroup(all_compositions);
                // Starting from "" means the first composition always opens a new group, because a
                // non-empty gruppo differs from "".
                string group = "";
                //lavoro sulle composizioni ordinate
                List<EditorSettings.TipoComposizione> compositions = null;
                int count = 0;
                // Groups are cut wherever gruppo changes between neighbours, so this relies on the
                // sort placing equal groups next to each other. For example A, A, B gives [A, A]
                // when B arrives, and [B] on the last element.
                foreach (EditorSettings.TipoComposizione comp in all_compositions)
                {
                    count++;
                    //verifico se il gruppo cambia
                    if (!comp.gruppo.Equals(group))
                    {
                        // A group is stored only once the next one begins; the empty-list check
                        // stops a first, null or empty list from being added.
                        if (compositions != null && compositions.Count > 0)
                        {
                            EditorSettings.ArrayComposizioni.Add(compositions.ToArray());
                        }
                        //devo creare un nuovo gruppo
                        compositions = new List<EditorSettings.TipoComposizione>();
                        group = comp.gruppo;
                    }
                    //devo aggiungere la composizione al gruppo 
                    compositions.Add(comp.Copy());
                    // The last group has no following change to flush it, so it is stored when
                    // count reaches the array length.
                    if (count == all_compositions.Length && compositions.Count > 0)
                        EditorSettings.ArrayComposizioni.Add(compositions.ToArray());

                }

            }
        }


        /// <summary>
        /// Syncs the form with the document: it rebuilds the group list (GENERALE always first),
        /// creates a tab for each other stored group, and copies each stored percentage and order
        /// onto the TextElement whose Tag equals its descrizione.
        /// </summary>
        public void signTesti()
        {
            updateComposizioni();
            if (EditorSettings.ArrayComposizioni != null)
            {
                lbComposizioni.Items.Clear();
                //inizializzo il generale
                lbComposizioni.Items.Add("GENERALE");
                foreach (EditorSettings.TipoComposizione[] compositions in EditorSettings.ArrayComposizioni)
                {
                    //aggiungo un nuovo gruppo
                    if (compositions.Length > 0 && !compositions[0].gruppo.Equals("GENERALE"))
                    {
                        // addTabPage skips creation when a tab with that caption already exists,
                        // so repeated loads do not duplicate tabs.
                        addTabPage(compositions[0].gruppo);
                        lbComposizioni.Items.Add(compositions[0].gruppo);
                    }

                    foreach (EditorSettings.TipoComposizione comp in compositions)
                    {
                        // Tabs are found by Name "tab" + group; this matches tabGENERALE from the
                        // designer and the names addTabPage gives.
                        TabPage Gprup = this.AreeSimboli.TabPages["tab" + comp.gruppo];

                        foreach (TextElement txtElmt in Gprup.Controls[0].Controls)
                        {
                            if (txtElmt.Tag.Equals(comp.descrizione))
                            {
                                txtElmt.percentuale = comp.percentuale;
                                txtElmt.ordinale = comp.index;
                            }
                        }
                    }
                }
            }
            // Rebuilds the chosen-material list for the selected tab now that percentages and
            // ordinals are restored.
            updateLista();
            lbComposizioni.SelectedIndex = 0;
        }

        /// <summary>
        /// Returns an array of five empty (null) slots.
        /// </summary>
        public Image[] getArrayImage()
        {
            return new Image[5];
        }

        /// <summary>
        /// Fills panel p with TextElements, either from the database (the GENERALE panel) or as
        /// copies of what pnlGenerale already holds (new group tabs). Each element keeps the
        /// material's Descrizione in Tag, and other methods match materials by that Tag.
        /// </summary>
        private void popolaListaMateriali(Panel p, bool importaTabellaDatabase)
        {
            if (importaTabellaDatabase)
            {
                // Single quotes in the language name are doubled so the value stays inside the SQL
                // string literal; the rows are then read from _main.copernicoDataTable.
                _main.getData("Select a.[Descrizione], b.[Testo], b.[Invertito] From [Testi] a Join [Codifiche]b on a.[Descrizione] = b.[Descrizione] Where a.[Categoria] = 'Composizione' and b.[NomeLingua]='" + EditorSettings.UILanguage.Replace("'", "''") + "' Order by a.[IdTesto]");

                // Flow layout with a 10-pixel margin and gap: each element goes at X, and the line
                // wraps when a next element as wide as this one would pass p.Width - 10. With
                // width 708 and elements 150 wide, X runs 10, 170, 330, 490; then 650 + 160 > 698
                // wraps to the next row.
                int X = 10;
                int Y = 10;
                foreach (DataRow Row in _main.copernicoDataTable.Rows)
                {
                    TextElement txtElmt = new TextElement(this, -1, Row["Testo"].ToString(), 0);
                    txtElmt.Location = new Point(X, Y);
                    txtElmt.Tag = Row["Descrizione"].ToString();
                    if (Boolean.Parse(Row["Invertito"].ToString())) txtElmt.invertito = true;
                    txtElmt.Visible = true;
                    p.Controls.Add(txtElmt);

                    X += txtElmt.Width + 10;
                    if (X + txtElmt.Width + 10 > p.Width - 10)
                    {
                        X = 10;
                        Y += txtElmt.Height + 10;
                    }
                }
            }
            else
            {
                int X = 10;
                int Y = 10;
                // Copies text, Tag and invertito from the GENERALE elements, so every group tab
                // offers the same materials in the same order.
                foreach (TextElement txt in pnlGenerale.Controls)
                {
                    TextElement txtElmt = new TextElement(this, -1, txt.testo, 0);
                    txtElmt.Location = new Point(X, Y);
                    txtElmt.Tag = txt.Tag;
                    txtElmt.invertito = txt.invertito;
                    txtElmt.Visible = true;
                    p.Controls.Add(txtElmt);

                    X += txtElmt.Width + 10;
                    if (X + txtElmt.Width + 10 > p.Width - 10)
                    {
                        X = 10;
                        Y += txtElmt.Height + 10;
                    }
                }
            }

        }

        /// <summary>
        /// Loads the GENERALE materials, then the Produzione and Altro texts into the two list
        /// views. Each item shows the translated Testo and keeps Descrizione in Tag for
        /// button1_Click.
        /// </summary>
        public void PopolaListViews()
        {
            popolaListaMateriali(pnlGenerale, true);

            _main.getData("Select a.[Descrizione], b.[Testo], b.[Invertito] From [Testi] a Join [Codifiche]b on a.[Descrizione] = b.[Descrizione] Where a.[Categoria] = 'Produzione' and b.[NomeLingua]='" + EditorSettings.UILanguage.Replace("'", "''") + "' Order by [IdTesto]");

            foreach (ColumnHeader column in listViewProduzione.Columns)
            {
                // A width of -2 tells a ListView column to size itself to its header text.
                column.Width = -2;
            }

            foreach (DataRow Row in _main.copernicoDataTable.Rows)
            {
                listViewProduzione.Items.Add(Row["Testo"].ToString());
                listViewProduzione.Items[listViewProduzione.Items.Count - 1].Tag = Row["Descrizione"].ToString();
            }

            _main.getData("Select a.[Descrizione], b.[Testo], b.[Invertito] From [Testi] a Join [Codifiche]b on a.[Descrizione] = b.[Descrizione] Where a.[Categoria] = 'Altro' and b.[NomeLingua]='" + EditorSettings.UILanguage.Replace("'", "''") + "' Order by [IdTesto]");

            foreach (ColumnHeader column in listViewAltro.Columns)
            {
                column.Width = -2;
            }

            foreach (DataRow Row in _main.copernicoDataTable.Rows)
            {
               listViewAltro.Items.Add(Row["Testo"].ToString());
               listViewAltro.Items[listViewAltro.Items.Count - 1].Tag = Row["Descrizione"].ToString();
            }
        }

        /// <summary>
        /// Ok handler. It asks first if any group stored by salvascelte adds up to more than 100.
        /// Yes or no prompt saves and closes; No closes without saving; Cancel skips both branches,
        /// so nothing is saved or closed by this method.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            DialogResult result = DialogResult.None;
            string GruppoFallato = null;


            // Only the first group over 100 is named in the question.
            for (int i = 0; i < composizioni.Count; i++)
            {
                if (composizioni[i].totPerc > 100)
                {
                    GruppoFallato = composizioni[i].composizione[0].gruppo;
                    break;
                }
            }

            if (GruppoFallato != null)
            {
                result = MessageBox.Show(Tools.getMessage("SommaComposizioni-Text1") + GruppoFallato + Tools.getMessage("SommaComposizioni-Text2"), Tools.getMessage("SommaComposizioniTitle"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            }

            // DialogResult.None means no group went over 100, so the question was never shown.
            if (result == DialogResult.Yes || result == DialogResult.None)
            {
                // Built again from every tab page, not from the salvascelte snapshot; a tab with
                // no percentage still adds an empty array.
                EditorSettings.ArrayComposizioni = new List<EditorSettings.TipoComposizione[]>();
                foreach (TabPage tPage in AreeSimboli.TabPages)
                {
                    // This local list shadows the field of the same name; the field is only read
                    // above.
                    List<EditorSettings.TipoComposizione> composizioni = new List<EditorSettings.TipoComposizione>();
                    foreach (TextElement txtElmt in ((Panel)tPage.Controls[0]).Controls)
                    {
                        if (txtElmt.percentuale > 0)
                        {
                            EditorSettings.TipoComposizione composizione = default(EditorSettings.TipoComposizione);
                            composizione.accorpa = ckIncorpora.Checked;
                            composizione.percentuale = txtElmt.percentuale;
                            composizione.testo = txtElmt.testo;
                            composizione.descrizione = txtElmt.Tag.ToString();
                            // Group name is the caption text after the first colon, so "Materiali:
                            // LANA" gives "LANA".
                            composizione.gruppo = tPage.Text.Split(':')[1].Trim();
                            composizione.index = txtElmt.ordinale;
                            // groupIndex is the group's position in lbComposizioni, where GENERALE
                            // sits at 0.
                            composizione.groupIndex = lbComposizioni.Items.IndexOf(composizione.gruppo);
                            composizioni.Add(composizione);
                        }
                    }
                    EditorSettings.ArrayComposizioni.Add(composizioni.ToArray());
                }

                // Checked items of both list views become EditorSettings.ArrayTesti, tagged
                // PRODUCTION or OTHER by the view they came from.
                List<EditorSettings.TipoTesto> testo = new List<EditorSettings.TipoTesto>();
                foreach (object obj in listViewProduzione.Items)
                {                    
                    ListViewItem item = (ListViewItem)obj;
                    if (item.Checked)
                    {
                        EditorSettings.TipoTesto text = default(EditorSettings.TipoTesto);
                        text.descrizione = item.Tag.ToString();
                        text.testo = item.Text;
                        text.tipo = EditorSettings.MultitextType.PRODUCTION;                        
                        testo.Add(text);
                    }
                }
                foreach (object obj in listViewAltro.Items)
                {                    
                    ListViewItem item = (ListViewItem)obj;
                    if (item.Checked)
                    {
                        EditorSettings.TipoTesto text = default(EditorSettings.TipoTesto);
                        text.descrizione = item.Tag.ToString();
                        text.testo = item.Text;
                        text.tipo = EditorSettings.MultitextType.OTHER;
                        testo.Add(text);
                    }
                }
                EditorSettings.ArrayTesti = testo.ToArray();
                // _main drops its current composition objects before adding the new ones, then
                // adds the texts.
                _main.removeComposizioni();
                _main.addComposizioni();
                _main.addTesti();
                this.Close();
            }
            else if (result == DialogResult.No)
            {
                this.Close();
            }
        }

        /// <summary>
        /// One group's non-zero materials plus the sum of all percentages on its panel.
        /// </summary>
        private struct composiz
        {
            public EditorSettings.TipoComposizione[] composizione;
            public int totPerc;
            /// <summary>
            /// Default value, returned by ExtractComposition when a panel's total is zero and
            /// compared against in salvascelte.
            /// </summary>
            public static composiz Empty;
        }

        /// <summary>
        /// Keeps a single production text checked. For example, with A checked, checking B unchecks
        /// A and makes B the last item. Unchecking A raises ItemCheck again for A itself, where
        /// lastItemChecked equals that item, so it does not recurse further.
        /// </summary>
        private void listViewProduzione_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (lastItemChecked != null && lastItemChecked.Checked && lastItemChecked != listViewProduzione.Items[e.Index])
            {
                lastItemChecked.Checked = false;                
            }
            lastItemChecked = listViewProduzione.Items[e.Index];
        }

        /// <summary>
        /// Closes without writing anything back to EditorSettings or _main.
        /// </summary>
        private void btChiudi_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Adds a group if the name is not blank and not already listed. The list gets the text as
        /// typed, while the tab gets the trimmed text. The wait cursor set here is put back by
        /// addTabPage.
        /// </summary>
        private void btAdd_Click(object sender, EventArgs e)
        {
            if (!tboxNomeComposizione.Text.Trim().Equals("") && !lbComposizioni.Items.Contains(tboxNomeComposizione.Text))
            {
                Cursor.Current = Cursors.WaitCursor;
                lbComposizioni.Items.Add(tboxNomeComposizione.Text);
                AreeSimboli.Enabled = true;
                addTabPage(tboxNomeComposizione.Text.Trim());
                tboxNomeComposizione.Text = "";
            }
        }

        /// <summary>
        /// Creates the tab "Materiali: " + testo with Name "tab" + testo, unless a tab with that
        /// caption exists, and fills it with copies of the GENERALE materials. Any exception while
        /// building is reported with a message and the tab is not added. The cursor is reset to the
        /// arrow on every path.
        /// </summary>
        private void addTabPage(string testo)
        {
            //cerco il tabpage con quel nome 
            //se non lo trovo ne creo uno nuovo
            bool finded = false;
            for (int i = 0; i < AreeSimboli.TabPages.Count; i++)
                if (AreeSimboli.TabPages[i].Text.Equals("Materiali: " + testo))
                {
                    finded = true;
                    break;
                }
            if (!finded)
            {
                try
                {
                    TabPage tp = new TabPage();
                    tp.Text = "Materiali: " + testo;
                    tp.Name = "tab" + testo;
                    tp.Size = new System.Drawing.Size(791, 409);
                    tp.UseVisualStyleBackColor = tabGENERALE.UseVisualStyleBackColor;
                    tp.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
                    Panel pnl = new Panel();
                    pnl.Name = "pnl" + testo;
                    pnl.Size = new System.Drawing.Size(785, 403);
                    pnl.AutoScroll = true;
                    pnl.BackColor = Color.Transparent;
                    // Filled before Dock is set, so the wrap in popolaListaMateriali uses the
                    // fixed width of 785 set just above.
                    popolaListaMateriali(pnl, false);
                    pnl.Dock = System.Windows.Forms.DockStyle.Fill;
                    pnl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
                    pnl.Location = new System.Drawing.Point(3, 3);
                    tp.Controls.Add(pnl);
                    pnl.Parent = tp;
                    AreeSimboli.TabPages.Add(tp);

                }
                catch
                {
                    MessageBox.Show(Tools.getMessage("addTabPageError"));
                }
            }
            Cursor.Current = Cursors.Arrow;
        }

        /// <summary>
        /// Removes tabs whose caption is exactly "Materiali: " + testo; an exception shows a
        /// message instead of propagating.
        /// </summary>
        private void removeTabPage(string testo)
        {
            try
            {
                for (int i = 0; i < AreeSimboli.TabPages.Count; i++)
                    if (AreeSimboli.TabPages[i].Text.Equals("Materiali: " + testo))
                        AreeSimboli.TabPages.RemoveAt(i);
            }
            catch 
            {
                MessageBox.Show(Tools.getMessage("removeTabPageError"));
            }
        }

        /// <summary>
        /// Delete removes the selected group and its tab; GENERALE cannot be removed and shows a
        /// message instead.
        /// </summary>
        private void lbComposizioni_KeyDown(object sender, KeyEventArgs e)
        {
            if (lbComposizioni.SelectedIndex != -1)
            {
                if (e.KeyCode == Keys.Delete)
                {
                    if (!lbComposizioni.Items[lbComposizioni.SelectedIndex].ToString().Equals("GENERALE"))
                    {
                        //cerco il tabpage con quel nome 
                        removeTabPage(lbComposizioni.Items[lbComposizioni.SelectedIndex].ToString());
                        lbComposizioni.Items.RemoveAt(lbComposizioni.SelectedIndex);
                    }
                    else 
                        MessageBox.Show(Tools.getMessage("lbComposizioni_KeyDownError"));
                }
                // With no groups left, the tab control is disabled.
                if (lbComposizioni.Items.Count == 0)
                    this.AreeSimboli.Enabled = false;
            }
        }

        /// <summary>
        /// Enter in the name box does the same as the add button.
        /// </summary>
        private void tboxNomeComposizione_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (!tboxNomeComposizione.Text.Trim().Equals("") && !lbComposizioni.Items.Contains(tboxNomeComposizione.Text))
                {
                    Cursor.Current = Cursors.WaitCursor;
                    lbComposizioni.Items.Add(tboxNomeComposizione.Text);
                    AreeSimboli.Enabled = true;
                    addTabPage(tboxNomeComposizione.Text.Trim());
                    tboxNomeComposizione.Text = "";
                }
            }
        }

        /// <summary>
        /// Shows the first tab whose caption contains the selected group name, then rebuilds the
        /// chosen-material list. AreeSimboli_SelectedIndexChanged does the reverse, so the list and
        /// the tabs stay in step.
        /// </summary>
        private void lbComposizioni_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.lbComposizioni.SelectedIndex != -1 && this.lbComposizioni.SelectedItem != null)
            {
                //punto al tabpage corrispondente
                foreach (TabPage page in AreeSimboli.TabPages)
                {
                    if (page.Text.Contains(this.lbComposizioni.SelectedItem.ToString()))
                    {
                        AreeSimboli.SelectedTab = page;
                        break;
                    }
                }
                lbMaterieScelte.Items.Clear();
                updateLista();
            }
        }

        /// <summary>
        /// Takes a fresh snapshot of every tab's totals into the field composizioni; called when
        /// focus leaves the tab control, and read by the over-100 check on Ok.
        /// </summary>
        private void salvascelte()
        {
            composizioni.Clear();
            foreach (TabPage tPage in AreeSimboli.TabPages)
            {
                composiz composizione = ExtractComposition((Panel)tPage.Controls[0]);
                if (!composizione.Equals(composiz.Empty))
                    composizioni.Add(composizione);
            }

        }

        private void caricascelte()
        {
        }

        /// <summary>
        /// Sums every element's percentage on panel p and collects the non-zero ones with the group
        /// taken from the parent tab's caption. For 60% and 50% it returns totPerc 110, which Ok
        /// reports. groupIndex stays at its default here.
        /// </summary>
        private composiz ExtractComposition(Panel p)
        {
            int totPerc = 0;
            foreach (TextElement txtElmt in p.Controls)
                totPerc += txtElmt.percentuale;

            List<EditorSettings.TipoComposizione> composizioni = new List<EditorSettings.TipoComposizione>();
            foreach (TextElement txtElmt in p.Controls)
            {
                if (txtElmt.percentuale > 0)
                {
                    EditorSettings.TipoComposizione composizione = default(EditorSettings.TipoComposizione);
                    composizione.accorpa = ckIncorpora.Checked;
                    composizione.percentuale = txtElmt.percentuale;
                    composizione.testo = txtElmt.testo;
                    composizione.descrizione = txtElmt.Tag.ToString();
                    composizione.gruppo = ((TabPage)p.Parent).Text.Split(':')[1].Trim();
                    composizione.index = txtElmt.ordinale;
                    composizioni.Add(composizione);
                }
            }
            // A zero total returns Empty, so salvascelte leaves that group out.
            if (totPerc > 0)
            {
                composiz list = new composiz();
                list.composizione = composizioni.ToArray();
                list.totPerc = totPerc;
                return list;
            }
            else
                return composiz.Empty;
        }

        /// <summary>
        /// Rebuilds lbMaterieScelte for the selected tab as "percent% - text" entries placed by
        /// each element's ordinale, then renumbers the ordinals from the resulting list.
        /// </summary>
        public void updateLista()
        {
            TabPage myTab = AreeSimboli.SelectedTab;

            // Last ordinal still held by a material whose percentage is now 0; the slots above it
            // shift down by one to close the gap.
            int massRilevato = -1;
            int count = 0;
            foreach (TextElement txtElmt in ((Panel)myTab.Controls[0]).Controls)
            {
                if (txtElmt.percentuale > 0)
                    count++;
                else if (txtElmt.ordinale != -1)
                    massRilevato = txtElmt.ordinale;
            }
            // One slot per material with a percentage; for example A at 0, B at 1 set to 0% and C
            // at 2 give count 2 and massRilevato 1, so A fills slot 0 and C moves to slot 1.
            string[] vMateriali = new string[count];

            try
            {
                foreach (TextElement txtElmt in ((Panel)myTab.Controls[0]).Controls)
                {
                    if (txtElmt.percentuale > 0)
                    {
                        // An index outside the array throws, and the empty catch ends the fill
                        // with what was placed so far; slots left null are skipped below.
                        if (massRilevato != -1 && txtElmt.ordinale > massRilevato)
                            vMateriali[txtElmt.ordinale - 1] = txtElmt.percentuale + "% - " + txtElmt.testo;
                        else
                            vMateriali[txtElmt.ordinale] = txtElmt.percentuale + "% - " + txtElmt.testo;
                    }
                }
            }
            catch
            {
            }

            lbMaterieScelte.Items.Clear();

            //riempo lista materiali
            for (int i = 0; i < count; i++)
                if (vMateriali[i] != null) lbMaterieScelte.Items.Add(vMateriali[i]);

            // Rewrites each element's ordinale to its new position in the list just built.
            resetOrdinals();
        }

        /// <summary>
        /// Mirrors the tab selection into lbComposizioni by matching the group name inside the tab
        /// caption, then refreshes the material list.
        /// </summary>
        private void AreeSimboli_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.lbComposizioni.SelectedIndex != -1 && this.lbComposizioni.SelectedItem != null)
            {
                //punto al tabpage corrispondente
                foreach (Object page in lbComposizioni.Items)
                {
                    if (this.AreeSimboli.SelectedTab.Text.Contains(page.ToString()))
                    {
                        lbComposizioni.SelectedItem = page;
                        break;
                    }
                }
                lbMaterieScelte.Items.Clear();
                updateLista();
            }
        }

        /// <summary>
        /// Stores the position for up and down, and focuses the percentage box of the element whose
        /// "percent% - text" matches the entry, ignoring case.
        /// </summary>
        private void lbMaterieScelte_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.lbMaterieScelte.SelectedItem != null)
            {
                lbMaterialPos = lbMaterieScelte.SelectedIndex;
                TabPage myTab = AreeSimboli.SelectedTab;

                foreach (TextElement txtElmt in ((Panel)myTab.Controls[0]).Controls)
                {
                    if ((txtElmt.percentuale + "% - " + txtElmt.testo).ToUpper().Equals(lbMaterieScelte.SelectedItem.ToString().ToUpper()))
                    {
                        txtElmt.numericPercento.Focus();
                        txtElmt.Refresh();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Enter focuses the first material on the current tab whose text contains the search
        /// string, ignoring case; an empty string matches the first one.
        /// </summary>
        private void tboxFind_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                TabPage myTab = AreeSimboli.SelectedTab;

                foreach (TextElement txtElmt in ((Panel)myTab.Controls[0]).Controls)
                {
                    if (txtElmt.testo.ToUpper().Contains(tboxFind.Text.ToUpper()))
                    {
                        txtElmt.numericPercento.Focus();
                        txtElmt.Refresh();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same case-insensitive substring search as Enter in the search box.
        /// </summary>
        private void btFind_Click(object sender, EventArgs e)
        {
            TabPage myTab = AreeSimboli.SelectedTab;

            foreach (TextElement txtElmt in ((Panel)myTab.Controls[0]).Controls)
            {
                if (txtElmt.testo.ToUpper().Contains(tboxFind.Text.ToUpper()))
                {
                    txtElmt.numericPercento.Focus();
                    txtElmt.Refresh();
                    break;
                }
            }
        }

        /// <summary>
        /// Moves the selected entry one place down; with three entries only positions 0 and 1 can
        /// move. The new order is written back to the ordinals.
        /// </summary>
        private void btDown_Click(object sender, EventArgs e)
        {
            if (lbMaterialPos >= 0 && lbMaterialPos < lbMaterieScelte.Items.Count - 1)
            {
                int pos = lbMaterialPos;
                string matName = lbMaterieScelte.Items[lbMaterialPos].ToString();
                lbMaterieScelte.Items.RemoveAt(pos);
                lbMaterieScelte.Items.Insert(pos + 1, matName);
                lbMaterialPos = pos + 1;
                resetOrdinals();

            }
        }

        /// <summary>
        /// Moves the selected entry one place up; position 0 cannot move. The ordinals are
        /// rewritten afterwards.
        /// </summary>
        private void btUp_Click(object sender, EventArgs e)
        {
            if (lbMaterialPos > 0)
            {
                int pos = lbMaterialPos;
                string matName = lbMaterieScelte.Items[lbMaterialPos].ToString();
                lbMaterieScelte.Items.RemoveAt(pos);
                lbMaterieScelte.Items.Insert(pos - 1, matName);
                lbMaterialPos = pos - 1;
                resetOrdinals();
            }
        }

        /// <summary>
        /// Snapshot for the over-100 check on Ok, taken whenever focus moves out of the tab
        /// control.
        /// </summary>
        private void AreeSimboli_Leave(object sender, EventArgs e)
        {
            salvascelte();
        }

        /// <summary>
        /// Position of a material in lbMaterieScelte, compared with the text between the first and
        /// second '-' of each entry. For example, with "40% - COTONE" and "60% - LANA", LANA gives
        /// 1.
        /// </summary>
        public int getOrdinale(string materiale)
        {
            int i = -1;
            for (int j = 0; j < lbMaterieScelte.Items.Count; j++)
                if (lbMaterieScelte.Items[j].ToString().Split('-')[1].Trim().Equals(materiale))
                {
                    i = j;
                    break;
                }
            // An unlisted material gets Count, the slot after the last entry, so SETA in the list
            // above gives 2.
            if (i == -1) i = lbMaterieScelte.Items.Count;
            return i;
        }

        /// <summary>
        /// Sets each element on the current tab to its index in lbMaterieScelte, or -1 when no
        /// entry matches. With an empty list the inner loop never runs, so the ordinals keep their
        /// previous values.
        /// </summary>
        public void resetOrdinals()
        {
            TabPage myTab = AreeSimboli.SelectedTab;

            foreach (TextElement txtElmt in ((Panel)(myTab.Controls[0])).Controls)
            {
                for (int i = 0; i < lbMaterieScelte.Items.Count; i++)
                {
                    if (lbMaterieScelte.Items[i].ToString().Split('-')[1].Trim().Equals(txtElmt.testo))
                    {
                        txtElmt.ordinale = i;
                        break;
                    }
                    // Marks the element as unmatched so far; a later match overwrites this and
                    // breaks out.
                    txtElmt.ordinale = -1;
                }
            }
        }

        private void FrmComposizioni_Load(object sender, EventArgs e)
        {
        }
    }
}
