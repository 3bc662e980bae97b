/*
 * Lets the user pick which languages labels are printed in and which one is primary. The
 * constructor builds one checkbox per entry in the language file, then checks those already listed
 * in EditorSettings.SelectedLanguages. Each check change runs CheckBoxes_Check, which keeps the
 * combo listing only the checked languages after its first "Default" item. Confirming writes the
 * checked names and the primary choice back to EditorSettings.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Copernico
{
  public partial class FrmLingue : Form
  {
    FrmMain _main = null;

    private List<string> lingue = new List<string>();
    private List<CheckBox> spunte = new List<CheckBox>();

    /// <summary>
    /// Costruttore
    /// </summary>
    public FrmLingue()
    {
      InitializeComponent();

      // Checkboxes must exist before selezionaLingue can check them; those checks reach
      // CheckBoxes_Check because the handler is attached only after each box's initial Checked
      // value is set.
      caricaElencoLingue();
      selezionaLingue();

      if (EditorSettings.ExtractControls)
      {
        string fileName = @"FrmLingue.txt";
        StreamWriter sw = new StreamWriter(fileName);
        Tools.WriteControlsNames(this.Name, sw, this);
        sw.Close();
      }

      // For any UI language other than Italian, control texts are replaced with the records read
      // for this form's name.
      if (!EditorSettings.UILanguage.Equals("Italiano"))
      {
        List<SdfManager.controllo> records = SdfManager.LeggiControlli(this.Name);
        Tools.ApplyControlsNames(this, records);
      }
    }

    /// <summary>
    /// Carica l'elenco delle lingue disponibili dal file Lang.txt e crea tante
    /// Checkbox nella PnlAreaCheck quante sono le lingue da selezionare
    /// </summary>
    private void caricaElencoLingue()
    {
      StreamReader sr = new StreamReader(EditorSettings.LangFilePath + "\\" + EditorSettings.LangFileName);
      string riga = "";
      int i = 0;
      int x = 10, x0 = 10;
      int y = 10, y0 = y;

      while ((riga = sr.ReadLine()) != null)
      {
        if (!riga.StartsWith("#"))
        {
          // Text from "(" onward is dropped, so "Francese [FR] (note)" becomes "Francese [FR] "
          // and the checkbox name becomes "Francese"; lines without "[" are skipped.
          if (riga.Contains("(")) riga = riga.Remove(riga.IndexOf("("));
          if (!riga.Contains("[")) continue;
          lingue.Add(riga);

          // This is a substring test, and the combo entry is then selected by prefix search, while
          // the box is pre-checked only on an exact, case-insensitive name match.
          if (riga.Contains(EditorSettings.UILanguage))
          {
            this.cboxPrimaLingua.Items.Add(riga.Remove(riga.IndexOf('[')).Trim());
            cboxPrimaLingua.SelectedIndex = cboxPrimaLingua.FindString(EditorSettings.UILanguage);
          }

          CheckBox cb = new CheckBox();
          cb.Name = riga.Remove(riga.IndexOf('[')).Trim();
          cb.Visible = true;
          cb.Width = 200;
          cb.Height = 25;
          cb.Text = riga;
          cb.Tag = cb.Name;
          cb.Location = new Point(x, y);
          cb.Checked = (cb.Text.Remove(cb.Text.IndexOf('[')).Trim().ToUpper().Equals(EditorSettings.UILanguage.ToUpper())); 
          cb.CheckedChanged += new EventHandler(CheckBoxes_Check);

          // With the 846-pixel panel, x takes the values 10, 220, 430 and 640; at 640, 640+210 ≥
          // 846, so the next box starts a new row 35 pixels lower, giving four per row.
          if (x + 210 < pnlAreaCheck.Width)
            x += 210;
          else
          {
            x = x0;
            y += 35;
          }

          spunte.Add(cb);
          pnlAreaCheck.Controls.Add(cb);

          i++;
        }
      }
    }

    /// <summary>
    /// Seleziona le lingue per la stampa delle etichette
    /// </summary>
    public void selezionaLingue()
    {
      foreach (CheckBox cb in spunte)
      {
        if (EditorSettings.SelectedLanguages.Contains(cb.Tag.ToString()))
        {
          cb.Checked = true;
        }
      }
    }

    /// <summary>
    /// Inserisce nella ComboBox dedicata alla lingua principale le checkbox selezionate
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public void CheckBoxes_Check(object sender, EventArgs e)
    {
      int pos;

      foreach (CheckBox cb in spunte)
      {
        // FindStringExact ignores case, so an item differing only in case counts as already
        // present.
        pos = cboxPrimaLingua.FindStringExact(cb.Tag.ToString());
        
        if (cb.Checked)
        {
          if (pos == -1)
            cboxPrimaLingua.Items.Add(cb.Tag.ToString());
        }
        else
        {
          if (pos != -1)
          {
            // Moves the selection to "Default" before removing the selected language, so the combo
            // never points at a removed entry.
            if (cboxPrimaLingua.SelectedIndex == pos)
              cboxPrimaLingua.SelectedIndex = 0;

            cboxPrimaLingua.Items.RemoveAt(pos);
          }
        }
      }
    }

    private void btTutte_Click(object sender, EventArgs e)
    {
      foreach (CheckBox cb in spunte)
      {
        cb.Checked = true;
      }
    }

    private void btNoTuytte_Click(object sender, EventArgs e)
    {
      // Resetting first leaves "Default" selected once every language is removed.
      cboxPrimaLingua.SelectedIndex = 0;

      foreach (CheckBox cb in spunte)
      {
        cb.Checked = false;
      }
    }

    /// <summary>
    /// Memorizza le lingue selezionate e la lingua primaria
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btSeleziona_Click(object sender, EventArgs e)
    {
      List<string> sellang = new List<string>();

      foreach (CheckBox cb in spunte)
      {
        if (cb.Checked)
          sellang.Add(cb.Tag.ToString());
      }

      // With nothing checked, only a message is shown and no setting changes.
      if (sellang.Count > 0)
      {
        EditorSettings.SelectedLanguages = sellang.ToArray();

        // "Default" means the first checked language in file order becomes the primary.
        if (cboxPrimaLingua.SelectedIndex == 0)
          EditorSettings.LinguaPrimaria = EditorSettings.SelectedLanguages[0];
        else
          EditorSettings.LinguaPrimaria = cboxPrimaLingua.Text;

        this.Close();
      }
      else
        MessageBox.Show("Bisogna selezionare almeno una lingua!!");
    }
  }
}
