/*
 * Drives the raw material and drug tabs of the main window through their real buttons. It checks
 * the lines each tab adds to its data table, the price of each line, deletion behind a Yes/No
 * prompt, and a save, clear and load round trip through a .MAJ file. Each test opens its own
 * window with Ui.OpenMain and disposes of it at the end of the using block. The helpers below type
 * into the user controls' fields and click their buttons as a user would. Ui.WithDialogs answers
 * the message boxes and file dialogs, and the list it returns shows how many modal windows came
 * up.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SydeTia.UC;
using Xunit;

namespace SydeTia.Tests
{
    public class LinesTests
    {
        /// <summary>
        /// Chooses the raw material by its ID and types the grams as text before clicking add, so
        /// the control's own parsing and pricing run. Grams use a comma as the decimal point, which
        /// the culture set by Ui.Init reads, as the 12.5 expected below shows.
        /// </summary>
        static void AddHammadde(HammaddeUC hammadde, int id, string grams)
        {
            Ui.Get<ComboBox>(hammadde, "hammaddeComboBox").SelectedValue = id;
            Ui.Get<TextEdit>(hammadde, "miktarEdit").Text = grams;
            Ui.Click(hammadde, "ekleButton");
        }

        /// <summary>
        /// Fills the drug name, a free-text quantity and the amount, then clicks add. The casts
        /// assume the control sits directly on a TabPage of a TabControl.
        /// </summary>
        static void AddIlac(IlacUC ilac, string name, string quantity, string amount)
        {
            // The İlaç tab's buttons answer once the tab is shown.
            ((TabControl)ilac.Parent.Parent).SelectedTab = (TabPage)ilac.Parent;
            ilac.ilacTextEdit.Text = name;
            ilac.miktarEdit.Text = quantity;
            ilac.tutarEdit.Text = amount;
            Ui.Click(ilac, "ekleButton");
        }

        /// <summary>
        /// Making the first cell of a row current is what moves the control's current row, the row
        /// the delete button then removes.
        /// </summary>
        static void Select(object control, string grid, int row)
        {
            DataGridView view = Ui.Get<DataGridView>(control, grid);
            view.CurrentCell = view.Rows[row].Cells[0];
        }

        [Fact]
        public void Hammadde_AddsLinesWithAmountAndFee_AndDeletesOnlyOnYes()
        {
            using (FrmMain form = Ui.OpenMain())
            {
                HammaddeUC hammadde = Ui.Get<HammaddeUC>(form, "hammaddeUC1");
                AddHammadde(hammadde, 3, "30");
                // Ingredient 3 is Vazelin and ingredient 1 is Salisilik Asit, as the asserts below
                // name them, and rows keep the order in which they were added.
                AddHammadde(hammadde, 1, "12,5");

                // The line costs its share of the package price: 30 g of 1000 g at 45,00 TL.
                var recete = hammadde.pritanexDataSet.RECETE;
                Assert.Equal(2, recete.Count);
                Assert.Equal("Vazelin", recete[0].HAMMADDEADI);
                Assert.Equal(1.35, recete[0].TUTAR);
                Assert.Equal(12.5, recete[1].MIKTAR);
                Assert.Equal(1.5, recete[1].TUTAR);
                // Every line carries the same fixed weighing fee from HammaddeUC, whatever its
                // weight.
                Assert.All(recete, r => Assert.Equal(HammaddeUC.tartimUcreti, r.TARTIM_UCRETI));

                Select(hammadde, "receteGridView", 0);
                Assert.Same(recete[0], hammadde.currentRow);
                // Answering No leaves both rows. Only Yes removes the selected first row, leaving
                // the Salisilik Asit line.
                Ui.WithDialogs(() => Ui.Click(hammadde, "silButton"), "No");
                Assert.Equal(2, recete.Count);
                Ui.WithDialogs(() => Ui.Click(hammadde, "silButton"), "Yes");
                Assert.Equal("Salisilik Asit", Assert.Single(recete).HAMMADDEADI);
            }
        }

        [Fact]
        public void Hammadde_EmptyOrNonNumericQuantity_AddsNoLineAndSaysSo()
        {
            using (FrmMain form = Ui.OpenMain())
            {
                HammaddeUC hammadde = Ui.Get<HammaddeUC>(form, "hammaddeUC1");
                // Assert.Single shows that each refused add raises exactly one message box,
                // answered OK. Both an empty field and the word "on" are refused, and the table
                // stays empty.
                Assert.Single(Ui.WithDialogs(() => AddHammadde(hammadde, 1, ""), "OK"));
                Assert.Single(Ui.WithDialogs(() => AddHammadde(hammadde, 1, "on"), "OK"));
                Assert.Equal(0, hammadde.pritanexDataSet.RECETE.Count);
            }
        }

        [Fact]
        public void Ilac_AddsAndDeletesLines_AndRefusesAnEmptyNameOrAmount()
        {
            using (FrmMain form = Ui.OpenMain())
            {
                IlacUC ilac = Ui.Get<IlacUC>(form, "ilacUC1");
                AddIlac(ilac, "Hidrokortizon Krem", "1 tüp", "12,40");
                AddIlac(ilac, "Nistatin Süspansiyon", "2 şişe", "20");
                // An empty name and a non-numeric amount ("beş") each give one message and add
                // nothing, so only the first two lines remain.
                Assert.Single(Ui.WithDialogs(() => AddIlac(ilac, "", "1", "5"), "OK"));
                Assert.Single(Ui.WithDialogs(() => AddIlac(ilac, "Talk", "1", "beş"), "OK"));

                var lines = ilac.pritanexDataSet.ILAC;
                // Amounts are parsed, so "12,40" becomes 12.4, while the quantity is kept as the
                // typed text.
                Assert.Equal(new[] { 12.4, 20.0 }, lines.Select(r => r.TUTAR));
                Assert.Equal("2 şişe", lines[1].MIKTAR);

                Select(ilac, "ilacGridView", 1);
                Ui.WithDialogs(() => Ui.Click(ilac, "silButton"), "Yes");
                Assert.Equal("Hidrokortizon Krem", Assert.Single(lines).ILAC_ADI);
            }
        }

        [Fact]
        public void SaveClearLoad_BringsTheFormulaBack()
        {
            string file = Path.Combine(Path.GetTempPath(), "formul-test.MAJ");
            // Deleting the file first means no file left from an earlier run can stand in for the
            // one this save writes.
            File.Delete(file);
            using (FrmMain form = Ui.OpenMain())
            {
                HastaUC hasta = Ui.Get<HastaUC>(form, "hastaUC1");
                PreperatUC preperat = Ui.Get<PreperatUC>(form, "preperatUC1");
                AmbalajUC ambalaj = Ui.Get<AmbalajUC>(form, "ambalajUC1");
                HammaddeUC hammadde = Ui.Get<HammaddeUC>(form, "hammaddeUC1");
                IlacUC ilac = Ui.Get<IlacUC>(form, "ilacUC1");
                hasta.hastaAdSoyadTxt.Text = "Ayşe Yılmaz";
                preperat.preperatComboBox.SelectedValue = 5;
                preperat.preperatChildComboBox.SelectedValue = 52;
                preperat.adetBox.Value = 3;
                ambalaj.ambalajComboBox.SelectedValue = 2;
                ambalaj.ambalajChildComboBox.SelectedValue = 22;
                ambalaj.sterilCheckBox.Checked = true;
                AddHammadde(hammadde, 2, "4");
                AddHammadde(hammadde, 5, "20");
                AddIlac(ilac, "Nistatin", "1", "9,90");

                // The save dialog gets the temp path typed into it before Save is clicked.
                Ui.WithDialogs(() => Ui.Click(form, "saveButton"), "Save|" + file);
                var urun = new PritanexDataSet.URUNDataTable();
                // The product header is read back from the saved file to learn its ID. That ID
                // names the two line files saved in the program's folder, ID.XML1 and ID.XML2.
                urun.ReadXml(file);
                string lines = Path.Combine(DatabaseClass.exePath, urun[0].ID + ".XML");
                Assert.True(File.Exists(lines + "1") && File.Exists(lines + "2"));

                // Clearing empties the patient name, the packaging check box, both line grids and
                // the drug input fields.
                Ui.Click(form, "clearButton");
                Assert.Equal("", hasta.hastaAdSoyadTxt.Text);
                Assert.False(ambalaj.sterilCheckBox.Checked);
                Assert.Equal(0, hammadde.pritanexDataSet.RECETE.Count);
                Assert.Equal(0, ilac.pritanexDataSet.ILAC.Count);
                Assert.Equal("", ilac.ilacTextEdit.Text + ilac.miktarEdit.Text + ilac.tutarEdit.Text);

                Ui.WithDialogs(() => Ui.Click(form, "loadButton"), "Open|" + file);
                Assert.Equal(5, preperat.preperatComboBox.SelectedValue);
                Assert.Equal(52, preperat.preperatChildComboBox.SelectedValue);
                Assert.Equal(3, preperat.adetBox.Value);
                Assert.Equal(2, ambalaj.ambalajComboBox.SelectedValue);
                Assert.Equal(22, ambalaj.ambalajChildComboBox.SelectedValue);
                Assert.True(ambalaj.sterilCheckBox.Checked);
                // Lines come back in the order they were added, and their saved amounts and the
                // drug line's 9,90 survive the round trip.
                Assert.Equal(new[] { "Mentol", "Çinko Oksit" }, hammadde.pritanexDataSet.RECETE.Select(r => r.HAMMADDEADI));
                Assert.Equal(1.48, hammadde.pritanexDataSet.RECETE[0].TUTAR);
                Assert.Equal(9.9, Assert.Single(ilac.pritanexDataSet.ILAC).TUTAR);

                // Getir over lines already in the grids replaces them rather than adding to them.
                Ui.WithDialogs(() => Ui.Click(form, "loadButton"), "Open|" + file);
                Assert.Equal(2, hammadde.pritanexDataSet.RECETE.Count);
                Assert.Single(ilac.pritanexDataSet.ILAC);
                // The line files sit in the program's folder rather than the temp folder, so they
                // are removed by name along with the .MAJ file.
                File.Delete(lines + "1");
                File.Delete(lines + "2");
                File.Delete(file);
            }
        }
    }
}
