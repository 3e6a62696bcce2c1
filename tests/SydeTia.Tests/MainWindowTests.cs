/*
 * Checks what the main window shows at start and how the preparation and packaging selectors react
 * when a choice changes. It does this by setting combo box values and reading the visibility and
 * values of the dependent controls. The last test reads the data files through DatabaseClass
 * directly, after only Ui.Init, with no window open.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SydeTia.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void Start_ShowsTitleLogoAndButtonImages_AndFillsTheLists()
        {
            using (FrmMain form = Ui.OpenMain())
            {
                Assert.Equal("Örnek Kurum Majistral Tarife Hesaplama Programı", form.Text);
                Assert.NotNull(Ui.Get<PictureBox>(form, "pictureBox1").Image);
                // Each of the five toolbar buttons must have its image loaded.
                foreach (string button in new[] { "printButton", "saveButton", "loadButton", "clearButton", "helpButton" })
                    Assert.NotNull(Ui.Get<Button>(form, button).Image);

                // Only the top-level rows of the data files are listed.
                Assert.Equal(7, Ui.Get<PreperatUC>(form, "preperatUC1").preperatComboBox.Items.Count);
                Assert.Equal(4, Ui.Get<AmbalajUC>(form, "ambalajUC1").ambalajComboBox.Items.Count);
                Assert.Equal(6, Ui.Get<ComboBox>(Ui.Get<HammaddeUC>(form, "hammaddeUC1"), "hammaddeComboBox").Items.Count);
            }
        }

        [Fact]
        public void Preparation_WithSubTypes_ShowsSubTypeListCountAndNote_WithoutHidesThem()
        {
            using (FrmMain form = Ui.OpenMain())
            {
                PreperatUC preperat = Ui.Get<PreperatUC>(form, "preperatUC1");
                // Preparation 5 has subtypes, so its child list, the count box and the note appear
                // while the gram editor stays hidden. The child list holds exactly its two
                // subtypes, in data order.
                preperat.preperatComboBox.SelectedValue = 5;
                Assert.True(preperat.preperatChildComboBox.Visible);
                Assert.Equal(new[] { "Sert Jelatin Kapsül", "Yumuşak Kapsül" },
                    preperat.preperatChildComboBox.Items.Cast<System.Data.DataRowView>().Select(r => r["PREPERAT_ADI"]));
                Assert.True(preperat.adetBox.Visible);
                Assert.True(Ui.Get<Label>(preperat, "aciklamaLabel").Visible);
                Assert.False(preperat.miktarEdit.Visible);

                preperat.adetBox.Value = 4;
                // Moving to preparation 2, which has no subtypes, hides the child list and the
                // note and sets the count back from 4 to 1.
                preperat.preperatComboBox.SelectedValue = 2;
                Assert.False(preperat.preperatChildComboBox.Visible);
                Assert.False(Ui.Get<Label>(preperat, "aciklamaLabel").Visible);
                Assert.Equal(1, preperat.adetBox.Value);
            }
        }

        [Fact]
        public void Preparation_EightOrNine_ShowsGramEditor_AndOthersResetIt()
        {
            using (FrmMain form = Ui.OpenMain())
            {
                PreperatUC preperat = Ui.Get<PreperatUC>(form, "preperatUC1");
                // Preparation 9 brings up the gram editor and its warning label, and the typed
                // text reaches EditValue as 250.
                preperat.preperatComboBox.SelectedValue = 9;
                Assert.True(preperat.miktarEdit.Visible);
                Assert.True(Ui.Get<Label>(preperat, "alertLabel").Visible);
                preperat.miktarEdit.Text = "250";
                Assert.Equal(250.0, System.Convert.ToDouble(preperat.miktarEdit.EditValue));

                // Choosing preparation 1 hides the editor again and clears the grams to 0, so the
                // earlier amount does not carry over.
                preperat.preperatComboBox.SelectedValue = 1;
                Assert.False(preperat.miktarEdit.Visible);
                Assert.Equal(0.0, System.Convert.ToDouble(preperat.miktarEdit.EditValue));
            }
        }

        [Fact]
        public void Packaging_WithSubTypes_ShowsSubTypeList_WithoutHidesIt()
        {
            using (FrmMain form = Ui.OpenMain())
            {
                AmbalajUC ambalaj = Ui.Get<AmbalajUC>(form, "ambalajUC1");
                ambalaj.ambalajComboBox.SelectedValue = 2;
                Assert.True(ambalaj.ambalajChildComboBox.Visible);
                // The first subtype, 21, is selected as soon as packaging 2 is chosen.
                Assert.Equal(21, ambalaj.ambalajChildComboBox.SelectedValue);

                ambalaj.ambalajComboBox.SelectedValue = 3;
                Assert.False(ambalaj.ambalajChildComboBox.Visible);
                // Convert.ToInt32 also turns a null value into 0, so this assert holds whether the
                // hidden list keeps null or 0.
                Assert.Equal(0, System.Convert.ToInt32(ambalaj.ambalajChildComboBox.SelectedValue));
            }
        }

        [Fact]
        public void Help_OpensTheHelpDialog()
        {
            using (FrmMain form = Ui.OpenMain())
            {
                // The help dialog is modal, and clicking its Kapat button lets the click return.
                // The one dialog seen must be a FrmHelp titled Yardım.
                var dialogs = Ui.WithDialogs(() => Ui.Click(form, "helpButton"), "Kapat");
                Assert.IsType<FrmHelp>(Assert.Single(dialogs));
                Assert.Equal("Yardım", dialogs[0].Text);
            }
        }

        [Fact]
        public void DataFiles_SplitParentsFromSubTypes()
        {
            // Only the data path and the culture are set, because reading the data files needs no
            // window.
            Ui.Init();
            Assert.All(DatabaseClass.getPreparatParent(), r => Assert.Equal(0, r.PARENT_ID));
            Assert.Equal(new[] { 41, 42 }, DatabaseClass.getPreparatChild(4).Select(r => r.ID));
            // Top-level rows have a parent ID of 0, yet asking for the children of 0 returns none,
            // so they are not listed as subtypes of 0.
            Assert.Equal(0, DatabaseClass.getPreparatChild(0).Count);
            // Eleven rows in all, against the seven top-level ones listed at start, leaves four
            // subtypes, such as 41 and 42 under 4.
            Assert.Equal(11, DatabaseClass.getPreparatAll().Count);
            Assert.Equal(new[] { 11, 12 }, DatabaseClass.getAmbalajChild(1).Select(r => r.ID));
            Assert.Equal(0, DatabaseClass.getAmbalajChild(3).Count);
            Assert.Equal(1.75, DatabaseClass.getAmbalajAll().FindByID(3).TUTAR);
            Assert.Equal(18.5, DatabaseClass.getHammadde().FindByID(2).FIYATI);
        }
    }
}
