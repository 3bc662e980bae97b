/*
 * Fills twelve checkbox list views with care-label symbols read from the database, one view per
 * category, and keeps each view to a single checked item. The constructor loads every category
 * through PopolaListViews, hides the five Japanese tabs unless asked for them, and re-checks the
 * symbols saved in EditorSettings.ArraySimboli and ArraySimboli_j by matching each item's Tag.
 * Each ItemCheck handler remembers the last item touched in its own view in a matching
 * lastItemChecked field and unchecks it when a different item is checked. On OK, btOK_Click
 * rebuilds both EditorSettings arrays from the checked items, giving each symbol a category and a
 * priority. The order matters: _main must be set before the lists are filled, and the lists must
 * be filled before any item can be matched and checked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Copernico
{
    public partial class FrmSimboliTessili : Form
    {
        /// <summary>
        /// Main form that runs the queries; PopolaListViews reads each result set from its
        /// copernicoDataTable right after the getData call.
        /// </summary>
        FrmMain _main = null;
        /// <summary>
        /// One field per list view, holding the item that last raised ItemCheck there; the names do
        /// not always match the views (Tamburo goes with listViewAsciugatrice, Lavasecco with
        /// listViewSecco).
        /// </summary>
        ListViewItem lastItemCheckedLavaggio;
        ListViewItem lastItemCheckedLavaggio_j;
        ListViewItem lastItemCheckedCandeggio;
        ListViewItem lastItemCheckedCandeggio_j;
        ListViewItem lastItemCheckedTamburo;
        ListViewItem lastItemCheckedAsciugatura;
        ListViewItem lastItemCheckedAsciugatura_j;
        ListViewItem lastItemCheckedStiro;
        ListViewItem lastItemCheckedStiro_j;
        ListViewItem lastItemCheckedProfessionale;
        ListViewItem lastItemCheckedLavasecco;
        ListViewItem lastItemCheckedLavasecco_j;

        #region costruttori

        /// <summary>
        /// enableJapanese decides whether the Japanese tabs stay in the tab control and whether the
        /// saved Japanese symbols are checked; the normal symbols are checked in either case.
        /// </summary>
        public FrmSimboliTessili(FrmMain main, Boolean enableJapanese)
        {
            // The designer code creates the list views and image lists that PopolaListViews fills,
            // so it has to run first.
            InitializeComponent();

            // salvo il riferimento al main dell'app
            _main = main;

            //leggo dal DB le varie categorie di simboli
            PopolaListViews();

            #region se la variabile enableJapanese è false --> nascondo le tab
            //con la variabile a true bisognerà far vedere le relative tab	
            if (!enableJapanese)
            {
                // Setting Parent to null takes the page out of AreeSimboli. Its list view is still
                // filled, but the user cannot reach it, so nothing in it gets checked, and
                // btOK_Click then saves an empty ArraySimboli_j.
                tabAsciugatura_j.Parent = null;
                tabLavaggio_j.Parent = null;
                tabLavasecco_j.Parent = null;
                tabCandeggio_j.Parent = null;
                tabStiro_j.Parent = null;
            }
            else
            {
                //in ogni caso spunto i simboli relativi a quelli giapponesi
                if ((EditorSettings.ArraySimboli_j != null)) signJapanese();

            }
            #endregion



            //popolo i simboli selezionati
            if ((EditorSettings.ArraySimboli != null)) signNormal();

            #region extract controls

            // Writes the names of the form's controls to a text file named after the form, in the
            // current working directory; the writer is closed right after.
            if(EditorSettings.ExtractControls)
            {
                String logName = "FrmSimboliTessili.txt";
                System.IO.StreamWriter streamLog = new System.IO.StreamWriter(logName);
                Tools.WriteControlsNames(this.Name, streamLog, this);
                streamLog.Close();
            }

            // For any UI language other than Italiano, the control list stored for this form name
            // is read and applied to the form's controls. This runs after the items are loaded,
            // and the item texts already come from the language-filtered queries.
            if(!EditorSettings.UILanguage.Equals("Italiano"))
            { 
                List<SdfManager.controllo> lista = SdfManager.LeggiControlli(this.Name);
                Tools.ApplyControlsNames(this, lista);
            }

            #endregion
        }

        #endregion


        /// <summary>
        /// For each saved Japanese symbol, this looks in the list view for its category and checks
        /// the first item whose Tag equals the symbol's descrizione. The search stops at the first
        /// match, so a duplicate Tag further down is never checked. A symbol whose description is
        /// not in the list is skipped silently.
        /// </summary>
        public void signJapanese()
        {

            foreach (EditorSettings.TipoSimbolo sim in EditorSettings.ArraySimboli_j)
            {
                Boolean trovato = false;
                Int32 j = 0;
                ListView.ListViewItemCollection collectionLW = null;
                // Only the five Japanese categories are mapped here; each if picks the item
                // collection of one Japanese list view.
                if (sim.tipo == EditorSettings.CategoriaSimbolo.lavaggio_j) collectionLW = listViewLavaggio_j.Items;
                if (sim.tipo == EditorSettings.CategoriaSimbolo.lavasecco_j) collectionLW = listViewSecco_j.Items;
                if (sim.tipo == EditorSettings.CategoriaSimbolo.candeggio_j) collectionLW = listViewCandeggio_j.Items;
                if (sim.tipo == EditorSettings.CategoriaSimbolo.asciugatura_j) collectionLW = listViewAsciugatura_j.Items;
                if (sim.tipo == EditorSettings.CategoriaSimbolo.stiro_j) collectionLW = listViewStiro_j.Items;

                // This is a linear scan that ends either on a match or at the end of the
                // collection. With an empty collection (Count = 0) the loop body never runs.
                while (!trovato && (j < collectionLW.Count))
                {
                    //per ogni simbolo che ho

                    if (sim.descrizione.Equals(collectionLW[j].Tag))
                    {
                        //se lo trovo nella collezione, spunto

                        trovato = true;
                        // At run time, checking an item here goes through the single-check rule of
                        // the list's ItemCheck handler.
                        collectionLW[j].Checked = true;
                    }
                    j++;
                }
            }
        }


        /// <summary>
        /// This mirrors signJapanese for the seven normal categories, using
        /// EditorSettings.ArraySimboli. The constructor calls it after the Japanese pass.
        /// </summary>
        public void signNormal()
        {
            foreach (EditorSettings.TipoSimbolo sim in EditorSettings.ArraySimboli)
            {
                Boolean trovato = false;
                Int32 j = 0;
                ListView.ListViewItemCollection collectionLW = null;
                // The enum names differ from the view names in two places: tamburo maps to
                // listViewAsciugatrice and lavasecco maps to listViewSecco.
                if (sim.tipo == EditorSettings.CategoriaSimbolo.lavaggio) collectionLW = listViewLavaggio.Items;
                if (sim.tipo == EditorSettings.CategoriaSimbolo.lavasecco) collectionLW = listViewSecco.Items;
                if (sim.tipo == EditorSettings.CategoriaSimbolo.professionale) collectionLW = listViewProfessionale.Items;
                if (sim.tipo == EditorSettings.CategoriaSimbolo.candeggio) collectionLW = listViewCandeggio.Items;
                if (sim.tipo == EditorSettings.CategoriaSimbolo.asciugatura) collectionLW = listViewAsciugatura.Items;
                if (sim.tipo == EditorSettings.CategoriaSimbolo.tamburo) collectionLW = listViewAsciugatrice.Items;
                if (sim.tipo == EditorSettings.CategoriaSimbolo.stiro) collectionLW = listViewStiro.Items;



                // Each saved symbol checks at most one item, the first whose Tag matches its
                // descrizione.
                while (!trovato && (j < collectionLW.Count))
                {
                    //per ogni simbolo che ho

                    if (sim.descrizione.Equals(collectionLW[j].Tag))
                    {
                        //se lo trovo nella collezione, spunto

                        trovato = true;
                        collectionLW[j].Checked = true;

                    }
                    j++;
                }
            }

        }

        /// <summary>
        /// Returns a new five-slot Image array. Every slot is null, because nothing here fills it.
        /// </summary>
        public Image[] getArrayImage()
        {
            return new Image[5];
        }




        #region Metodi

        /// <summary>
        /// Runs one query per category and appends a row's image to both image lists of that view,
        /// and an item to the view. The method only appends, so a second call would add every
        /// symbol again.
        /// </summary>
        public void PopolaListViews()
        {
            // Single quotes are doubled because the language name is pasted into an SQL string
            // literal. For example, a name l'x becomes l''x inside the quotes, and a null language
            // becomes an empty string.
            String lingua = (EditorSettings.UILanguage ?? String.Empty).Replace("'", "''");

            #region lavaggio
            // The join keeps symbols that have a Codifiche row for the chosen language, and Order
            // by IdSimbolo fixes the order of the items. The category text must match
            // Simboli.Categoria exactly, or the tab stays empty.
            _main.getData("Select a.[Descrizione], a.[Figura], b.[Testo] From [Simboli] a Join [Codifiche]b on a.[Descrizione] = b.[Descrizione] Where a.[Categoria] = 'Lavaggio' and b.[NomeLingua]='" + lingua + "' Order by [IdSimbolo]");
            //Setto la larghezza automatica delle colonne
            foreach (ColumnHeader header in this.listViewLavaggio.Columns)
            {
                // In WinForms, a width of -2 sizes a column to fit its header text. Only
                // listViewStiro and listViewStiro_j have columns, so for the other views this loop
                // does nothing.
                header.Width = -2;
            }
            // The rows read here are the ones getData just loaded, so each block must finish
            // reading them before the next query runs.
            foreach (DataRow row in _main.copernicoDataTable.Rows)
            {
                // The same Figura bytes are added to both the 256x256 list used as LargeImageList
                // and the 64x64 list used as SmallImageList. Because both lists grow together, one
                // index points to the matching image in each.
                this.imageList0.Images.Add(SdfManager.ByteArrayToImage((Byte[])row["Figura"]));
                this.imageList00.Images.Add(SdfManager.ByteArrayToImage((Byte[])row["Figura"]));
                // The image index is the position of the image just added. For example, for the
                // third row the large list holds 3 images, so the item gets index 2. Testo is the
                // language-specific label shown to the user.
                this.listViewLavaggio.Items.Add(row["Testo"].ToString(), this.imageList0.Images.Count - 1);
                // The new item is the last one in the collection. Its Tag gets the
                // language-neutral Descrizione, which signNormal and signJapanese match against
                // and btOK_Click saves as descrizione.
                this.listViewLavaggio.Items[listViewLavaggio.Items.Count - 1].Tag = row["Descrizione"].ToString();
            }
            #endregion


            #region lavaggio giap
            // This is the Japanese washing category, filling listViewLavaggio_j through imageList7
            // and imageList07.
            _main.getData("Select a.[Descrizione], a.[Figura], b.[Testo] From [Simboli] a Join [Codifiche]b on a.[Descrizione] = b.[Descrizione] Where a.[Categoria] = 'Lavaggio Giapponese' and b.[NomeLingua]='" + lingua + "' Order by [IdSimbolo]");
            //Setto la larghezza automatica delle colonne
            foreach (ColumnHeader header in this.listViewLavaggio_j.Columns)
            {
                header.Width = -2;
            }
            foreach (DataRow row in _main.copernicoDataTable.Rows)
            {
                //carica
                this.imageList7.Images.Add(SdfManager.ByteArrayToImage((Byte[])row["Figura"]));
                this.imageList07.Images.Add(SdfManager.ByteArrayToImage((Byte[])row["Figura"]));
                this.listViewLavaggio_j.Items.Add(row["Testo"].ToString(), this.imageList7.Images.Count - 1);
                this.listViewLavaggio_j.Items[listViewLavaggio_j.Items.Count - 1].Tag = row["Descrizione"].ToString();
            }
            #endregion

            #region lavaggio a secco
            // The dry-cleaning category goes into listViewSecco; the category text is 'Lavaggio a
            // secco', not the tab caption.
            _main.getData("Select a.[Descrizione], a.[Figura], b.[Testo] From [Simboli] a Join [Codifiche]b on a.[Descrizione] = b.[Descrizione] Where a.[Categoria] = 'Lavaggio a secco' and b.[NomeLingua]='" + lingua + "' Order by [IdSimbolo]");
            //Setto la larghezza automatica delle colonne
            foreach (ColumnHeader header in this.listViewSecco.Columns)
            {
                header.Width = -2;
            }
            foreach (DataRow row in _main.copernicoDataTable.Rows)
            {
                this.imageList1.Images.Add(SdfManager.ByteArrayToImage((Byte[])row["Figura"]));
                this.imageList01.Images.Add(SdfManager.ByteArrayToImage((Byte[])row["Figura"]));
                this.listViewSecco.Items.Add(row["Testo"].ToString(), this.imageList1.Images.Count - 1);
                this.listViewSecco.Items[listViewSecco.Items.Count - 1].Tag = row["Descrizione"].ToString();
            }
            #endregion


            #region lavaggio a secco giap
            // The Japanese dry-cleaning rows go into listViewSecco_j, with imageList8 as the large
            // list and imageList08 as the small list.
            _main.getData("Select a.[Descrizione], a.[Figura], b.[Testo] From [Simboli] a Join [Codifiche]b on a.[Descrizione] = b.[Descrizione] Where a.[Categoria] = 'Lavaggio a secco Giapponese' and b.[NomeLingua]='" + lingua + "' Order by [IdSimbolo]");
            //Setto la larghezza automatica delle colonne
            foreach (ColumnHeader header in this.listViewSecco_j.Columns)
            {
                header.Width = -2;
            }
            foreach (DataRow row in _main.copernicoDataTable.Rows)
            {
                //carica
                this.imageList8.Images.Add(SdfManager.ByteArrayToImage((Byte[])row["Figura"]));
                this.imageList08.Images.Add(SdfManager.ByteArrayToImage((Byte[])row["Figura"]));
                this.listViewSecco_j.Items.Add(row["Testo"].ToString(), this.imageList8.Images.Count - 1);
                this.listViewSecco_j.Items[listViewSecco_j.Items.Count - 1].Tag = row["Descrizione"].ToString();
            }
            #endregion


            #region lavaggio professionale
            // The professional-cleaning rows go into listViewProfessionale, using imageList2 and
            // imageList02.
            _main.getData("Select a.[Descrizione], a.[Figura], b.[Testo] From [Simboli] a Join [Codifiche]b on a.[Descrizione] = b.[Descrizione] Where a.[Categoria] = 'Lavaggio professionale' and b.[NomeLingua]='" + lingua + "' Order by [IdSimbolo]");
            //Setto la larghezza automatica delle colonne
            foreach (ColumnHeader header in this.listViewProfessionale.Columns)
            {
                header.Width = -2;
            }
            foreach (DataRow row in _main.copernicoDataTable.Rows)
            {
                this.imageList2.Images.Add(SdfManager.ByteArrayToImage((Byte[])row["Figura"]));
                this.imageList02.Images.Add(SdfManager.ByteArrayToImage((Byte[])row["Figura"]));
                this.listViewProfessionale.Items.Add(row["Testo"].ToString(), this.imageList2.Images.Count - 1);
                this.listViewProfessionale.Items[listViewProfessionale.Items.Count - 1].Tag = row["Descrizione"].ToString();
            }
            #endregion


            #region candeggio
            // The bleaching rows go into listViewCandeggio, using imageList3 and imageList03.
            _main.getData("Select a.[Descrizione], a.[Figura], b.[Testo] From [Simboli] a Join [Codifiche]b on a.[Descrizione] = b.[Descrizione] Where a.[Categoria] = 'Candeggio' and b.[NomeLingua]='" + lingua + "' Order by [IdSimbolo]");
            //Setto la larghezza automatica delle colonne
            foreach (ColumnHeader header in this.listViewCandeggio.Columns)
            {
                header.Width = -2;
            }
            foreach (DataRow row in _main.copernicoDataTable.Rows)
            {
                this.imageList3.Images.Add(SdfManager.ByteArrayToImage((Byte[])row["Figura"]));
                this.imageList03.Images.Add(SdfManager.ByteArrayToImage((Byte[])row["Figura"]));
                this.listViewCandeggio.Items.Add(row["Testo"].ToString(), this.imageList3.Images.Count - 1);
                this.listViewCandeggio.Items[listViewCandeggio.Items.Count - 1].Tag = row["Descrizione"].ToString();
            }
            #endregion

            #region candeggio giap
            // The Japanese bleaching rows go into listViewCandeggio_j, using imageList9 and
            // imageList09.
            _main.getData("Select a.[Descrizione], a.[Figura], b.[Testo] From [Simboli] a Join [Codifiche]b on a.[Descrizione] = b.[Descrizione] Where a.[Categoria] = 'Candeggio Giapponese' and b.[NomeLingua]='" + lingua + "' Order by [IdSimbolo]");
            //Setto la larghezza automatica delle colonne
            foreach (ColumnHeader header in this.listViewCandeggio_j.Columns)
            {
                header.Width = -2;
            }
            foreach (DataRow row in _main.copernicoDataTable.Rows)
            {
                this.imageList9.Images.Add(SdfManager.ByteArrayToImage((Byte[])row["Figura"]));
                this.imageList09.Images.Add(SdfManager.ByteArrayToImage((Byte[])row["Figura"]));
                this.listViewCandeggio_j.Items.Add(row["Testo"].ToString(), this.imageList9.Images.Count - 1);
                this.listViewCandeggio_j.Items[listViewCandeggio_j.Items.Count - 1].Tag = row["Descrizione"].ToString();
            }
            #endregion

            #region Asciugatura

            // The 'Asciugatura naturale' category fills listViewAsciugatura, the view on the tab
            // captioned Asciugatura.
            _main.getData("Select a.[Descrizione], a.[Figura], b.[Testo] From [Simboli] a Join [Codifiche]b on a.[Descrizione] = b.[Descrizione] Where a.[Categoria] = 'Asciugatura naturale' and b.[NomeLingua]='" + lingua + "' Order by [IdSimbolo]");
            //Setto la larghezza automatica delle colonne
            foreach (ColumnHeader header in this.listViewAsciugatura.Columns)
            {
                header.Width = -2;
            }
            foreach (DataRow row in _main.copernicoDataTable.Rows)
            {
                this.imageList4.Images.Add(SdfManager.ByteArrayToImage((Byte[])row["Figura"]));
                this.imageList04.Images.Add(SdfManager.ByteArrayToImage((Byte[])row["Figura"]));
                this.listViewAsciugatura.Items.Add(row["Testo"].ToString(), this.imageList4.Images.Count - 1);
                this.listViewAsciugatura.Items[listViewAsciugatura.Items.Count - 1].Tag = row["Descrizione"].ToString();
            }
            #endregion

            #region Asciugatura giap 
            // The Japanese natural-drying rows go into listViewAsciugatura_j, using imageList10
            // and imageList010.
            _main.getData("Select a.[Descrizione], a.[Figura], b.[Testo] From [Simboli] a Join [Codifiche]b on a.[Descrizione] = b.[Descrizione] Where a.[Categoria] = 'Asciugatura naturale Giapponese' and b.[NomeLingua]='" + lingua + "' Order by [IdSimbolo]");
            //Setto la larghezza automatica delle colonne
            foreach (ColumnHeader header in this.listViewAsciugatura_j.Columns)
            {
                header.Width = -2;
            }
            foreach (DataRow row in _main.copernicoDataTable.Rows)
            {
                this.imageList10.Images.Add(SdfManager.ByteArrayToImage((Byte[])row["Figura"]));
                this.imageList010.Images.Add(SdfManager.ByteArrayToImage((Byte[])row["Figura"]));
                this.listViewAsciugatura_j.Items.Add(row["Testo"].ToString(), this.imageList10.Images.Count - 1);
                this.listViewAsciugatura_j.Items[listViewAsciugatura_j.Items.Count - 1].Tag = row["Descrizione"].ToString();
            }
            #endregion

            #region Asciugatrice
            // The tumble-drying rows ('Asciugatura in tamburo') go into listViewAsciugatrice, the
            // view on tabTamburo.
            _main.getData("Select a.[Descrizione], a.[Figura], b.[Testo] From [Simboli] a Join [Codifiche]b on a.[Descrizione] = b.[Descrizione] Where a.[Categoria] = 'Asciugatura in tamburo' and b.[NomeLingua]='" + lingua + "' Order by [IdSimbolo]");
            //Setto la larghezza automatica delle colonne
            foreach (ColumnHeader header in this.listViewAsciugatrice.Columns)
            {
                header.Width = -2;
            }
            foreach (DataRow row in _main.copernicoDataTable.Rows)
            {
                this.imageList5.Images.Add(SdfManager.ByteArrayToImage((Byte[])row["Figura"]));
                this.imageList05.Images.Add(SdfManager.ByteArrayToImage((Byte[])row["Figura"]));
                this.listViewAsciugatrice.Items.Add(row["Testo"].ToString(), this.imageList5.Images.Count - 1);
                this.listViewAsciugatrice.Items[listViewAsciugatrice.Items.Count - 1].Tag = row["Descrizione"].ToString();
            }
            #endregion

            #region Stiro

            // The 'Stiratura' rows go into listViewStiro, the view with two 300-pixel columns that
            // the -2 width step then resizes.
            _main.getData("Select a.[Descrizione], a.[Figura], b.[Testo] From [Simboli] a Join [Codifiche]b on a.[Descrizione] = b.[Descrizione] Where a.[Categoria] = 'Stiratura' and b.[NomeLingua]='" + lingua + "' Order by [IdSimbolo]");
            //Setto la larghezza automatica delle colonne
            foreach (ColumnHeader header in this.listViewStiro.Columns)
            {
                header.Width = -2;
            }
            foreach (DataRow row in _main.copernicoDataTable.Rows)
            {
                this.imageList6.Images.Add(SdfManager.ByteArrayToImage((Byte[])row["Figura"]));
                this.imageList06.Images.Add(SdfManager.ByteArrayToImage((Byte[])row["Figura"]));
                this.listViewStiro.Items.Add(row["Testo"].ToString(), this.imageList6.Images.Count - 1);
                this.listViewStiro.Items[listViewStiro.Items.Count - 1].Tag = row["Descrizione"].ToString();
            }
            #endregion

            #region Stiro giap
            // The Japanese ironing rows go into listViewStiro_j, the other view with columns,
            // using imageList11 and imageList011.
            _main.getData("Select a.[Descrizione], a.[Figura], b.[Testo] From [Simboli] a Join [Codifiche]b on a.[Descrizione] = b.[Descrizione] Where a.[Categoria] = 'Stiratura Giapponese' and b.[NomeLingua]='" + lingua + "' Order by [IdSimbolo]");
            //Setto la larghezza automatica delle colonne
            foreach (ColumnHeader header in this.listViewStiro_j.Columns)
            {
                header.Width = -2;
            }
            foreach (DataRow row in _main.copernicoDataTable.Rows)
            {
                this.imageList11.Images.Add(SdfManager.ByteArrayToImage((Byte[])row["Figura"]));
                this.imageList011.Images.Add(SdfManager.ByteArrayToImage((Byte[])row["Figura"]));
                this.listViewStiro_j.Items.Add(row["Testo"].ToString(), this.imageList11.Images.Count - 1);
                this.listViewStiro_j.Items[listViewStiro_j.Items.Count - 1].Tag = row["Descrizione"].ToString();
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// Rebuilds the saved selection from the checked boxes and replaces both EditorSettings
        /// arrays. The button's DialogResult is OK, so the form closes after this handler returns.
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            // This list collects the normal symbols; they are added in priority order 0 to 6:
            // washing, bleaching, tumble drying, natural drying, ironing, dry cleaning,
            // professional.
            List<EditorSettings.TipoSimbolo> collezione = new List<EditorSettings.TipoSimbolo>();
            // This list collects the Japanese symbols, with priorities 0 to 4: washing, bleaching,
            // drying, ironing, dry cleaning.
            List<EditorSettings.TipoSimbolo> collezione2 = new List<EditorSettings.TipoSimbolo>();


            // The Items collection is untyped when enumerated this way, so each element is cast to
            // ListViewItem before reading it.
            foreach (Object item in listViewLavaggio.Items)
            {

                if (((ListViewItem)item).Checked)
                {
                    EditorSettings.TipoSimbolo sim = new EditorSettings.TipoSimbolo();
                    // The Tag set in PopolaListViews becomes descrizione, the key that signNormal
                    // uses to check this item again when the form is next opened.
                    sim.descrizione = ((ListViewItem)item).Tag.ToString();
                    sim.testo = ((ListViewItem)item).Text;
                    // The saved image comes from the 256x256 large list. The index is the one
                    // assigned when the item was created.
                    sim.figura = listViewLavaggio.LargeImageList.Images[((ListViewItem)item).ImageIndex];
                    sim.tipo = EditorSettings.CategoriaSimbolo.lavaggio;
                    // The priority is fixed per category: washing is 0 here, and the other normal
                    // categories count up in the order they are collected below.
                    sim.priority = 0;
                    collezione.Add(sim);
                }
            }

            #region jap lav
            // This is the Japanese washing list. Its items go into collezione2 with priority 0.
            foreach (Object item in listViewLavaggio_j.Items)
            {

                if (((ListViewItem)item).Checked)
                {
                    EditorSettings.TipoSimbolo sim = new EditorSettings.TipoSimbolo();
                    sim.descrizione = ((ListViewItem)item).Tag.ToString();
                    sim.testo = ((ListViewItem)item).Text;
                    sim.figura = listViewLavaggio_j.LargeImageList.Images[((ListViewItem)item).ImageIndex];
                    sim.tipo = EditorSettings.CategoriaSimbolo.lavaggio_j;
                    sim.priority = 0;
                    collezione2.Add(sim);
                }
            }
            #endregion

            // Checked bleaching symbols get priority 1.
            foreach (Object item in listViewCandeggio.Items)
            {

                if (((ListViewItem)item).Checked)
                {
                    EditorSettings.TipoSimbolo sim = new EditorSettings.TipoSimbolo();
                    sim.descrizione = ((ListViewItem)item).Tag.ToString();
                    sim.testo = ((ListViewItem)item).Text;
                    sim.figura = listViewCandeggio.LargeImageList.Images[((ListViewItem)item).ImageIndex];
                    sim.tipo = EditorSettings.CategoriaSimbolo.candeggio;
                    sim.priority = 1;
                    collezione.Add(sim);
                }
            }


            #region jap
            // Checked Japanese bleaching symbols get priority 1 in the Japanese array.
            foreach (Object item in listViewCandeggio_j.Items)
            {

                if (((ListViewItem)item).Checked)
                {
                    EditorSettings.TipoSimbolo sim = new EditorSettings.TipoSimbolo();
                    sim.descrizione = ((ListViewItem)item).Tag.ToString();
                    sim.testo = ((ListViewItem)item).Text;
                    sim.figura = listViewCandeggio_j.LargeImageList.Images[((ListViewItem)item).ImageIndex];
                    sim.tipo = EditorSettings.CategoriaSimbolo.candeggio_j;
                    sim.priority = 1;
                    collezione2.Add(sim);
                }
            }
            #endregion
            // The tumble-drying view is saved under the tamburo category with priority 2.
            foreach (Object item in listViewAsciugatrice.Items)
            {

                if (((ListViewItem)item).Checked)
                {
                    EditorSettings.TipoSimbolo sim = new EditorSettings.TipoSimbolo();
                    sim.descrizione = ((ListViewItem)item).Tag.ToString();
                    sim.testo = ((ListViewItem)item).Text;
                    sim.figura = listViewAsciugatrice.LargeImageList.Images[((ListViewItem)item).ImageIndex];
                    sim.tipo = EditorSettings.CategoriaSimbolo.tamburo;
                    sim.priority = 2;
                    collezione.Add(sim);
                }
            }

            // The natural-drying view is saved under asciugatura with priority 3.
            foreach (Object item in listViewAsciugatura.Items)
            {

                if (((ListViewItem)item).Checked)
                {
                    EditorSettings.TipoSimbolo sim = new EditorSettings.TipoSimbolo();
                    sim.descrizione = ((ListViewItem)item).Tag.ToString();
                    sim.testo = ((ListViewItem)item).Text;
                    sim.figura = listViewAsciugatura.LargeImageList.Images[((ListViewItem)item).ImageIndex];
                    sim.tipo = EditorSettings.CategoriaSimbolo.asciugatura;
                    sim.priority = 3;
                    collezione.Add(sim);
                }
            }

            #region asciugatura

            // Japanese drying is saved with priority 2, because the Japanese set has no tumble
            // category.
            foreach (Object item in listViewAsciugatura_j.Items)
            {

                if (((ListViewItem)item).Checked)
                {
                    EditorSettings.TipoSimbolo sim = new EditorSettings.TipoSimbolo();
                    sim.descrizione = ((ListViewItem)item).Tag.ToString();
                    sim.testo = ((ListViewItem)item).Text;
                    sim.figura = listViewAsciugatura_j.LargeImageList.Images[((ListViewItem)item).ImageIndex];
                    sim.tipo = EditorSettings.CategoriaSimbolo.asciugatura_j;
                    sim.priority = 2;
                    collezione2.Add(sim);
                }
            }
            #endregion
            // Ironing is saved with priority 4.
            foreach (Object item in listViewStiro.Items)
            {

                if (((ListViewItem)item).Checked)
                {
                    EditorSettings.TipoSimbolo sim = new EditorSettings.TipoSimbolo();
                    sim.descrizione = ((ListViewItem)item).Tag.ToString();
                    sim.testo = ((ListViewItem)item).Text;
                    sim.figura = listViewStiro.LargeImageList.Images[((ListViewItem)item).ImageIndex];
                    sim.tipo = EditorSettings.CategoriaSimbolo.stiro;
                    sim.priority = 4;
                    collezione.Add(sim);
                }
            }

            #region stiro
            // Japanese ironing is saved with priority 3.
            foreach (Object item in listViewStiro_j.Items)
            {

                if (((ListViewItem)item).Checked)
                {
                    EditorSettings.TipoSimbolo sim = new EditorSettings.TipoSimbolo();
                    sim.descrizione = ((ListViewItem)item).Tag.ToString();
                    sim.testo = ((ListViewItem)item).Text;
                    sim.figura = listViewStiro_j.LargeImageList.Images[((ListViewItem)item).ImageIndex];
                    sim.tipo = EditorSettings.CategoriaSimbolo.stiro_j;
                    sim.priority = 3;
                    collezione2.Add(sim);
                }
            }
            #endregion
            // listViewSecco is saved under the lavasecco category with priority 5.
            foreach (Object item in listViewSecco.Items)
            {

                if (((ListViewItem)item).Checked)
                {
                    EditorSettings.TipoSimbolo sim = new EditorSettings.TipoSimbolo();
                    sim.descrizione = ((ListViewItem)item).Tag.ToString();
                    sim.testo = ((ListViewItem)item).Text;
                    sim.figura = listViewSecco.LargeImageList.Images[((ListViewItem)item).ImageIndex];
                    sim.tipo = EditorSettings.CategoriaSimbolo.lavasecco;
                    sim.priority = 5;
                    collezione.Add(sim);
                }
            }
            // Professional cleaning is last in the normal array, with priority 6.
            foreach (Object item in listViewProfessionale.Items)
            {

                if (((ListViewItem)item).Checked)
                {
                    EditorSettings.TipoSimbolo sim = new EditorSettings.TipoSimbolo();
                    sim.descrizione = ((ListViewItem)item).Tag.ToString();
                    sim.testo = ((ListViewItem)item).Text;
                    sim.figura = listViewProfessionale.LargeImageList.Images[((ListViewItem)item).ImageIndex];
                    sim.tipo = EditorSettings.CategoriaSimbolo.professionale;
                    sim.priority = 6;
                    collezione.Add(sim);
                }
            }

            #region a secco

            // Japanese dry cleaning is saved with priority 4, the highest value in the Japanese
            // array.
            foreach (Object item in listViewSecco_j.Items)
            {

                if (((ListViewItem)item).Checked)
                {
                    EditorSettings.TipoSimbolo sim = new EditorSettings.TipoSimbolo();
                    sim.descrizione = ((ListViewItem)item).Tag.ToString();
                    sim.testo = ((ListViewItem)item).Text;
                    sim.figura = listViewSecco_j.LargeImageList.Images[((ListViewItem)item).ImageIndex];
                    sim.tipo = EditorSettings.CategoriaSimbolo.lavasecco_j;
                    sim.priority = 4;
                    collezione2.Add(sim);
                }
            }
            #endregion

            // Both arrays are replaced, never merged. If nothing is checked they become empty
            // arrays rather than null, so signNormal and signJapanese still run on the next
            // opening but find nothing to check.
            EditorSettings.ArraySimboli = collezione.ToArray();
            EditorSettings.ArraySimboli_j = collezione2.ToArray();
        }

        /// <summary>
        /// Keeps at most one checked item in the view. ItemCheck is raised before the clicked item
        /// changes state, so the handler only has to clear the item it remembers. Example: A is
        /// checked and the user checks B; A is remembered, still checked and not B, so A is
        /// unchecked and B is remembered. Unchecking B then changes nothing else.
        /// </summary>
        private void listViewLavaggio_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // All three conditions are needed: a first click has nothing remembered, an item
            // already unchecked must stay as it is, and toggling the remembered item itself must
            // not uncheck it.
            if ((lastItemCheckedLavaggio != null) && lastItemCheckedLavaggio.Checked && lastItemCheckedLavaggio != listViewLavaggio.Items[e.Index])
            {
                lastItemCheckedLavaggio.Checked = false;
            }
            // The clicked item is remembered whether it is being checked or unchecked; the Checked
            // test above tells the two cases apart on the next click.
            lastItemCheckedLavaggio = listViewLavaggio.Items[e.Index];
        }

        /// <summary>
        /// The same one-check rule applies to the Japanese washing view, using its own field.
        /// </summary>
        private void listViewLavaggio_j_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if ((lastItemCheckedLavaggio_j != null) && lastItemCheckedLavaggio_j.Checked && lastItemCheckedLavaggio_j != listViewLavaggio_j.Items[e.Index])
            {
                lastItemCheckedLavaggio_j.Checked = false;
            }
            lastItemCheckedLavaggio_j = listViewLavaggio_j.Items[e.Index];
        }

        /// <summary>
        /// The one-check rule for listViewSecco uses the lastItemCheckedLavasecco field.
        /// </summary>
        private void listViewSecco_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if ((lastItemCheckedLavasecco != null) && lastItemCheckedLavasecco.Checked && lastItemCheckedLavasecco != listViewSecco.Items[e.Index])
            {
                lastItemCheckedLavasecco.Checked = false;
            }
            lastItemCheckedLavasecco = listViewSecco.Items[e.Index];
        }

        /// <summary>
        /// The one-check rule for listViewSecco_j uses lastItemCheckedLavasecco_j.
        /// </summary>
        private void listViewSecco_j_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if ((lastItemCheckedLavasecco_j != null) && lastItemCheckedLavasecco_j.Checked && lastItemCheckedLavasecco_j != listViewSecco_j.Items[e.Index])
            {
                lastItemCheckedLavasecco_j.Checked = false;
            }
            lastItemCheckedLavasecco_j = listViewSecco_j.Items[e.Index];

        }

        /// <summary>
        /// The one-check rule for the professional-cleaning view.
        /// </summary>
        private void listViewProfessionale_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if ((lastItemCheckedProfessionale != null) && lastItemCheckedProfessionale.Checked && lastItemCheckedProfessionale != listViewProfessionale.Items[e.Index])
            {
                lastItemCheckedProfessionale.Checked = false;
            }
            lastItemCheckedProfessionale = listViewProfessionale.Items[e.Index];

        }

        /// <summary>
        /// The one-check rule for the bleaching view.
        /// </summary>
        private void listViewCandeggio_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if ((lastItemCheckedCandeggio != null) && lastItemCheckedCandeggio.Checked && lastItemCheckedCandeggio != listViewCandeggio.Items[e.Index])
            {
                lastItemCheckedCandeggio.Checked = false;
            }
            lastItemCheckedCandeggio = listViewCandeggio.Items[e.Index];


        }

        /// <summary>
        /// The one-check rule for the Japanese bleaching view.
        /// </summary>
        private void listViewCandeggio_j_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if ((lastItemCheckedCandeggio_j != null) && lastItemCheckedCandeggio_j.Checked && lastItemCheckedCandeggio_j != listViewCandeggio_j.Items[e.Index])
            {
                lastItemCheckedCandeggio_j.Checked = false;
            }
            lastItemCheckedCandeggio_j = listViewCandeggio_j.Items[e.Index];


        }

        /// <summary>
        /// The one-check rule for the natural-drying view.
        /// </summary>
        private void listViewAsciugatura_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if ((lastItemCheckedAsciugatura != null) && lastItemCheckedAsciugatura.Checked && lastItemCheckedAsciugatura != listViewAsciugatura.Items[e.Index])
            {
                lastItemCheckedAsciugatura.Checked = false;
            }
            lastItemCheckedAsciugatura = listViewAsciugatura.Items[e.Index];

        }


        /// <summary>
        /// The one-check rule for the Japanese drying view.
        /// </summary>
        private void listViewAsciugatura_j_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if ((lastItemCheckedAsciugatura_j != null) && lastItemCheckedAsciugatura_j.Checked && lastItemCheckedAsciugatura_j != listViewAsciugatura_j.Items[e.Index])
            {
                lastItemCheckedAsciugatura_j.Checked = false;
            }
            lastItemCheckedAsciugatura_j = listViewAsciugatura_j.Items[e.Index];

        }


        /// <summary>
        /// The one-check rule for listViewAsciugatrice, which is tracked in lastItemCheckedTamburo.
        /// </summary>
        private void listViewAsciugatrice_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if ((lastItemCheckedTamburo != null) && lastItemCheckedTamburo.Checked && lastItemCheckedTamburo != listViewAsciugatrice.Items[e.Index])
            {
                lastItemCheckedTamburo.Checked = false;
            }
            lastItemCheckedTamburo = listViewAsciugatrice.Items[e.Index];
        }

        /// <summary>
        /// The one-check rule for the ironing view; the columns do not affect which item is
        /// checked.
        /// </summary>
        private void listViewStiro_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if ((lastItemCheckedStiro != null) && lastItemCheckedStiro.Checked && lastItemCheckedStiro != listViewStiro.Items[e.Index])
            {
                lastItemCheckedStiro.Checked = false;
            }
            lastItemCheckedStiro = listViewStiro.Items[e.Index];

        }

        /// <summary>
        /// The one-check rule for the Japanese ironing view, the last of the twelve handlers.
        /// </summary>
        private void listViewStiro_j_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if ((lastItemCheckedStiro_j != null) && lastItemCheckedStiro_j.Checked && lastItemCheckedStiro_j != listViewStiro_j.Items[e.Index])
            {
                lastItemCheckedStiro_j.Checked = false;
            }
            lastItemCheckedStiro_j = listViewStiro_j.Items[e.Index];

        }






    }
}
