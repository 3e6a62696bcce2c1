/*
 * Checks the tariff calculation in CalculateCls and the report built from it.
 * CalculateCls.setValues leaves every result in static fields, so each test calls it and reads
 * those fields straight after. The report reads the same fields, which is why one test fills and
 * shows reportMAJISTRAL right after a Calculate call. Report texts are gathered by control name
 * from the preview window that opens.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SydeTia.UC;
using Xunit;

namespace SydeTia.Tests
{
    public class ReportTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with the data path and
        /// culture set by Ui.Init.
        /// </summary>
        public ReportTests()
        {
            Ui.Init();
        }

        /// <summary>
        /// Passes the same patient details, date and fixed true, 1, 11 arguments on every call.
        /// Only the preparation, subtype, count, raw material lines, nobet flag, drug lines and
        /// hand-entered total vary between tests.
        /// </summary>
        static void Calculate(int preperat, int preperatChild, int adet, PritanexDataSet.RECETEDataTable recete, bool nobet, PritanexDataSet.ILACDataTable ilac, double manualTartim = 0)
        {
            CalculateCls.setValues("Ayşe Yılmaz", "12345678901", "SGK", new DateTime(2026, 12, 1), preperat, preperatChild, adet,
                recete, nobet, true, 1, 11, ilac, manualTartim);
        }

        /// <summary>Opens the preview of a filled report and hands back its texts by control name.</summary>
        static Dictionary<string, List<string>> Preview(Action show)
        {
            // The forms open before the action are remembered so the preview can be told apart,
            // and Single throws unless exactly one new form appears.
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            show();
            Form preview = Application.OpenForms.Cast<Form>().Single(f => !before.Contains(f));
            // Controls that share a name, such as the repeated line labels, are listed top to
            // bottom by their Top position.
            var texts = preview.Controls.Cast<Control>().GroupBy(c => c.Name).ToDictionary(g => g.Key, g => g.OrderBy(c => c.Top).Select(c => c.Text).ToList());
            preview.Close();
            return texts;
        }

        [Fact]
        public void SetValues_PricesThePrescriptionByTheTariff()
        {
            // Merhem (6,00 TL, GGP 2,50) in a 50 g jar (1,00 TL), two weighed lines and one drug.
            Calculate(1, 0, 1, Ui.Recete("Vazelin", 30.0, 1.35, "Salisilik Asit", 10.0, 1.20), true, Ui.Ilac(10.01));

            Assert.Equal("Merhem / Krem / Pomat", CalculateCls.preperatAdi);
            Assert.Equal("Genel Gider Payı (Katı ve Yarı Katı Preparatlar)", CalculateCls.genelGiderTipi);
            Assert.Equal(2.5, CalculateCls.genelGiderTutar);
            Assert.Equal(6.0, CalculateCls.preperatTutar);
            Assert.Equal(40.0, CalculateCls.hammaddeMiktarToplam);
            // The two lines cost 1,35 + 1,20 = 2,55 for 30 + 10 = 40 g of raw material.
            Assert.Equal(2.55, CalculateCls.hammaddeToplamTutar);
            // Two weighed lines at 0,50 TL each make 1,00 TL.
            Assert.Equal(1.0, CalculateCls.tartimTutar);
            // The last argument rounds both values to ten decimal places, so a sum that is off in
            // the last bits of a double still passes.
            Assert.Equal(13.56, CalculateCls.bCetveliTutar, 10);
            Assert.Equal("Plastik Kavanoz (50 g)", CalculateCls.ambalajAdi);
            Assert.Equal(1.0, CalculateCls.ambalajTutar);
            Assert.Equal(4.5, CalculateCls.sterilizasyonTutar);
            Assert.Equal(27.56, CalculateCls.araToplam1);
            // The nobet fee is half of 27,56, and 27,56 + 13,78 = 41,34.
            Assert.Equal(13.78, CalculateCls.nobetTutar);
            Assert.Equal(41.34, CalculateCls.araToplam2, 10);
            // The 0,80 part is 8 % of the 10,01 drug and the 5,64 part is 18 % of the other 31,33
            // (41,34 − 10,01), each rounded to cents. The total is then 41,34 + 6,44 = 47,78.
            Assert.Equal(6.44, CalculateCls.kdvTutar);
            Assert.Equal(47.78, CalculateCls.genelToplam);

            // Fitil (ID 3) adds its unit price per piece to the overhead, under its own caption.
            Calculate(2, 0, 1, Ui.Recete(), false, Ui.Ilac());
            // The Losyon call just before leaves another preparation's values in the static
            // fields, so these asserts see what the Fitil call for two pieces sets.
            Calculate(3, 0, 2, Ui.Recete(), false, Ui.Ilac());
            Assert.Equal("Genel Gider Payı (Katı ve Yarı Katı Preparatlar)", CalculateCls.genelGiderTipi);
            Assert.Equal(17.5, CalculateCls.genelGiderTutar);
        }

        [Fact]
        public void PrintButton_ShowsTheFilledReportWithBothSubreports()
        {
            using (FrmMain form = Ui.OpenMain())
            {
                HastaUC hasta = Ui.Get<HastaUC>(form, "hastaUC1");
                hasta.hastaAdSoyadTxt.Text = "Ayşe Yılmaz";
                hasta.tcnoTxt.Text = "12345678901";
                hasta.kurumTxt.Text = "SGK";
                hasta.receteDateEdit.EditValue = new DateTime(2026, 12, 1);
                Ui.Get<PreperatUC>(form, "preperatUC1").preperatComboBox.SelectedValue = 1;
                AmbalajUC ambalaj = Ui.Get<AmbalajUC>(form, "ambalajUC1");
                ambalaj.ambalajChildComboBox.SelectedValue = 11;
                ambalaj.sterilCheckBox.Checked = true;
                ambalaj.nobetCheckBox.Checked = true;
                // The test lines are merged into the controls' own tables, giving the same inputs
                // as the first calculation test, so the report shows the same figures.
                Ui.Get<HammaddeUC>(form, "hammaddeUC1").pritanexDataSet.RECETE.Merge(Ui.Recete("Vazelin", 30.0, 1.35, "Salisilik Asit", 10.0, 1.20));
                Ui.Get<IlacUC>(form, "ilacUC1").pritanexDataSet.ILAC.Merge(Ui.Ilac(10.01));

                var texts = Preview(() => Ui.Click(form, "printButton"));

                Assert.Equal("Ayşe Yılmaz", texts["AdSoyadLabel"].Single());
                Assert.Equal("12345678901", texts["TCNoLabel"].Single());
                Assert.Equal(new DateTime(2026, 12, 1).ToShortDateString(), texts["ReceteTarihLabel"].Single());
                Assert.Equal("2,50 TL", texts["GenelGiderLabel"].Single());
                Assert.Equal("Merhem / Krem / Pomat", texts["preperatAdiLabel"].Single());
                Assert.Equal("6,00 TL", texts["preperatTutarLabel"].Single());
                // The raw material lines print sorted by name, with the drug line after them.
                Assert.Equal(new[] { "Salisilik Asit", "Vazelin" }, texts["hammaddeAdiLabel"]);
                // tutarLabel holds the two raw lines' amounts first and the drug's 10,01 third,
                // following their order down the page.
                Assert.Equal(new[] { "1,20 TL", "1,35 TL" }, texts["tutarLabel"].Take(2));
                Assert.Equal(new[] { "0,50 TL", "0,50 TL" }, texts["tartimLabel"]);
                Assert.Equal("İlaç", texts["ilacAdiLabel"].Single());
                Assert.Equal("10,01 TL", texts["tutarLabel"][2]);
                Assert.Equal("13,56 TL", texts["BCetvelToplamLabel"].Single());
                Assert.Equal("1,00 TL", texts["AmbalajTutarLabel"].Single());
                Assert.Equal("4,50 TL", texts["SterilLabel"].Single());
                Assert.Equal("13,78 TL", texts["NobetLabel"].Single());
                // AraToplam1Label shows the total after the nobet fee, 27,56 + 13,78 = 41,34.
                Assert.Equal("41,34 TL", texts["AraToplam1Label"].Single());
                Assert.Equal("Kdv İlaç(%8) 0,80 + Kdv(%18) 5,64 :", texts["kdvTitleLabel"].Single());
                Assert.Equal("6,44 TL", texts["KdvLabel"].Single());
                Assert.Equal("47,78 TL", texts["GenelToplamLabel"].Single());
            }
        }

        [Fact]
        public void SubType_IsPricedPerCountUnderItsOwnName_AndNoSubTypeFallsBackToTheParent()
        {
            Calculate(5, 52, 3, Ui.Recete(), false, Ui.Ilac());
            Assert.Equal("Yumuşak Kapsül (3 Adet)", CalculateCls.preperatAdi);
            // With a subtype chosen, the subtype's own name with the count replaces the parent's
            // name, and its price is used.
            Assert.Equal(1.35, CalculateCls.preperatTutar);
            Assert.Equal(3.0, CalculateCls.genelGiderTutar);

            Calculate(2, 0, 3, Ui.Recete(), false, Ui.Ilac());
            Assert.Equal("Losyon", CalculateCls.preperatAdi);
            Assert.Equal(15.0, CalculateCls.preperatTutar);
        }

        [Fact]
        public void AboveTheLimit_EachWholeBlockAddsTheSplitPriceToOneUnit()
        {
            // Limit 100 g, blocks of 50 g at 1,50 TL: 199 g is one whole block over.
            Calculate(1, 0, 2, Ui.Recete("Vazelin", 150.0, 6.75, "Gliserin", 49.0, 1.47), false, Ui.Ilac());
            // The 199 g total is 99 g over the 100 g limit, which holds one whole 50 g block. The
            // 49 g left over adds nothing.
            Assert.Equal(7.5, CalculateCls.preperatTutar);

            Calculate(1, 0, 2, Ui.Recete("Vazelin", 100.0, 4.5), false, Ui.Ilac());
            // Exactly 100 g is not above the limit, so two units cost 2 × 6,00 = 12,00.
            Assert.Equal(12.0, CalculateCls.preperatTutar);

            // A liquid's total entered by hand replaces the weighed total in the limit check.
            Calculate(8, 0, 1, Ui.Recete("Saf Su", 10.0, 0.04), false, Ui.Ilac(), 350);
            // The hand-entered 350 replaces the 10 g weighed in the limit check, while the raw
            // material cost still comes from the weighed line.
            Assert.Equal(350.0, CalculateCls.hammaddeMiktarToplam);
            Assert.Equal(0.04, CalculateCls.hammaddeToplamTutar);
            Assert.Equal(4.0 + 2 * 2.0, CalculateCls.preperatTutar);
        }

        [Fact]
        public void WithoutNobetOrDrugs_TheReportDropsThoseRows_AndTaxesAllAtEighteen()
        {
            Calculate(1, 0, 1, Ui.Recete("Vazelin", 30.0, 1.35), false, Ui.Ilac());
            Assert.Equal(0.0, CalculateCls.nobetTutar);
            Assert.Equal(0.0, CalculateCls.kdv8);
            // With no drug lines nothing is taxed at 8 %, and the whole second subtotal is taxed
            // at 18 %.
            Assert.Equal(Math.Round(CalculateCls.araToplam2 * 0.18, 2), CalculateCls.kdvTutar);

            // The report reads the fields this Calculate call just set, and no main window is open
            // here.
            var texts = Preview(() => { reportMAJISTRAL report = new reportMAJISTRAL(); report.fillReport(); report.ShowPreview(); });
            Assert.Equal("Kdv(%18) :", texts["kdvTitleLabel"].Single());
            Assert.Equal("", texts["nCaptionLabel"].Single() + texts["NobetLabel"].Single());
            Assert.Equal("Vazelin", texts["hammaddeAdiLabel"].Single());
            // With no drugs, no drug-name label is created at all.
            Assert.False(texts.ContainsKey("ilacAdiLabel"));
        }

        [Fact]
        public void ConvertDouble2String_PadsToTwoDecimalsWithAComma()
        {
            Assert.Equal("7,00", CalculateCls.ConvertDouble2String(7));
            Assert.Equal("12,50", CalculateCls.ConvertDouble2String(12.5));
            // Values are padded to two decimals but not cut, so 1.234 keeps its third decimal.
            Assert.Equal("1,234", CalculateCls.ConvertDouble2String(1.234));
        }
    }
}
