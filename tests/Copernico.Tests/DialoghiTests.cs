using System;
using System.Data;
using System.Windows.Forms;
using Copernico;
using Xunit;

namespace Copernico.Tests
{
    public class DialoghiTests
    {
        static T Trova<T>(Control frm, string nome) where T : Control
        {
            return (T)frm.Controls.Find(nome, true)[0];
        }

        [Fact]
        public void DataFissaConGiorniAggiuntiEQuellaCheIlCampoMostra()
        {
            FrmSceltaFieldDate frm = new FrmSceltaFieldDate(1);
            frm.Show();
            Trova<RadioButton>(frm, "rbDataSet").Checked = true;
            Trova<DateTimePicker>(frm, "dtDataFieldSet").Value = new DateTime(2024, 1, 25);
            Trova<CheckBox>(frm, "ckDataIncrement").Checked = true;
            Trova<NumericUpDown>(frm, "numGG").Value = 10;
            Trova<Button>(frm, "btOkCampi").PerformClick();
            EditorSettings.fieldDataPop dati = frm.getDati();
            frm.Close();

            Assert.Equal(new DateTime(2024, 2, 4).ToShortDateString(), new FieldObject(null, dati).testo);
        }

        [Fact]
        public void ValoriDigitatiNeiPromptArrivanoTipizzatiInResultDT()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("Lotto", typeof(string)) { MaxLength = 10 });
            dt.Columns.Add("Pezzi", typeof(int));
            FrmMultiPrompt frm = new FrmMultiPrompt(dt);
            frm.Show();
            Control[] caselle = frm.Controls.Find("tboxValore", true);
            caselle[0].Focus();
            caselle[0].Text = "L'24";
            caselle[1].Focus();
            caselle[1].Text = "12";
            Trova<Button>(frm, "btOK").PerformClick();

            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.Equal("L'24", frm.ResultDT.Rows[0]["Lotto"]);
            Assert.Equal(12, frm.ResultDT.Rows[0]["Pezzi"]);
        }
    }
}
