/*
 * Computes the price of a compounded prescription and runs the main window that collects its
 * inputs. FrmMain's buttons read patient, preparation, packaging, raw-material and drug inputs
 * from its user controls. The print button passes these to CalculateCls.setValues, which looks up
 * preparation and packaging rows through DatabaseClass, sums the grid tables and leaves every
 * partial and final amount in static fields before a report is built and previewed. Save and load
 * store the selections as a one-row XML file plus two XML files for the grids, linked by a
 * generated GUID. All results live in shared static fields, so each call to setValues overwrites
 * the previous calculation.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SydeTia.UC;

namespace SydeTia
{
    /// <summary>
    /// Its fields are public and static, so they hold both the inputs copied in and the outputs of
    /// setValues, readable anywhere without an instance.
    /// </summary>
    public static class CalculateCls
    {
        public static string hastaAdi;
        public static string tcNo;
        public static string kurum;
        public static DateTime receteTarihi;

        public static string genelGiderTipi;
        public static double genelGiderTutar;

        /// <summary>
        /// This is either the chosen preparation or, when a child is chosen, the child's id; it is
        /// the key used for the price lookup.
        /// </summary>
        public static int preperatId;
        public static string preperatAdi;
        public static double preperatBirimFiyat;
        public static int preperatAdet;
        public static double preperatTutar;

        /// <summary>
        /// Pricing tiers from the preparation row: up to limitMiktar of total raw-material quantity
        /// the unit price applies once, and each whole bolunmusMiktar above it adds bolunmusTutar.
        /// </summary>
        public static double limitMiktar;
        public static double bolunmusMiktar;
        public static double bolunmusTutar;

        /// <summary>
        /// Holds a reference to the grid's table, not a copy, so it sees the grid's rows as they
        /// stand.
        /// </summary>
        public static PritanexDataSet.ILACDataTable ilacDT;
        public static double ilacToplamTutar;

        public static PritanexDataSet.RECETEDataTable receteDT;
        public static double hammaddeMiktarToplam;
        public static double hammaddeToplamTutar;
        public static double tartimTutar;
        public static double bCetveliTutar;

        public static bool nobet;
        public static bool sterilizasyon;

        /// <summary>
        /// Decimal places used by every Math.Round in setValues.
        /// </summary>
        public static int round = 2;
        public static double sterilizasyonTutar;

        public static int ambalajId;
        public static string ambalajAdi;
        public static double ambalajBirimFiyat;
        public static int ambalajAdet;
        public static double ambalajTutar;

        public static double araToplam1;
        public static double nobetTutar;

        public static double araToplam2;
        public static double kdv8;
        public static double kdv18;
        public static double kdvTutar;
        /// <summary>
        /// Percentage applied to everything except the drug total; the drug total uses a fixed 8 in
        /// setValues.
        /// </summary>
        public static double kdvOrani = 18;
        public static double genelToplam;

        /// <summary>
        /// Runs the whole calculation in a fixed order, because each stage reads fields set by
        /// earlier ones: lookups, packaging, drug sum, recipe sums, preparation price,
        /// sterilization, subtotal, on-duty surcharge, VAT and grand total. An id of 0 for either
        /// child combo means no child was chosen.
        /// </summary>
        public static void setValues(string _hastaAdi, string _tcNo, string _kurum, DateTime _receteTarihi, int _preperatId, int _preperatChildId, int _preperatAdet, PritanexDataSet.RECETEDataTable _receteDT, bool _nobet, bool _sterilizasyon, int _ambalajId, int _ambalajChildId, PritanexDataSet.ILACDataTable _ilacDT, double _manualTartimMiktar)
        {
            hastaAdi = _hastaAdi; 
            tcNo = _tcNo;
            kurum = _kurum;
            receteTarihi = _receteTarihi;

            // A child id of 0 falls back to the parent, so preperatId is always the id looked up
            // in the preparation table.
            if (_preperatChildId == 0)
                preperatId = _preperatId;
            else
                preperatId = _preperatChildId;

            preperatAdet = _preperatAdet;
            ilacDT = _ilacDT;
            receteDT = _receteDT;
            nobet = _nobet;
            sterilizasyon = _sterilizasyon;
            if (_ambalajChildId == 0)
                ambalajId = _ambalajId;
            else
                ambalajId = _ambalajChildId;


            var preparatDT = DatabaseClass.getPreparatAll();
            var preparatRow = preparatDT.FindByID(preperatId);
            preperatAdi = preparatRow.PREPERAT_ADI.ToString();
            // The count appears in the name only for child preparations, e.g. the name plus " (3
            // Adet)" when the count is 3.
            if (_preperatChildId != 0)
            {
                preperatAdi = preperatAdi + " (" + preperatAdet.ToString() + " Adet)";
            }
            
            

            preperatBirimFiyat = preparatRow.TUTAR;
            genelGiderTipi = preparatRow.GGP_ACIKLAMA.ToString();
            // For id 3 the general expense also includes unit price times count, e.g. GGP 5, price
            // 2 and count 4 give 13; other ids take GGP alone.
            if (preperatId != 3)
                genelGiderTutar = preparatRow.GGP;
            else
                genelGiderTutar = preparatRow.GGP + preperatBirimFiyat * preperatAdet;
            

            genelGiderTutar = Math.Round(genelGiderTutar, round);
            
            limitMiktar = preparatRow.LIMIT_MIKTAR;
            bolunmusMiktar = preparatRow.BOLUNMUS_MIKTAR;
            bolunmusTutar = preparatRow.BOLUNMUS_TUTAR;


            var ambalajDT = DatabaseClass.getAmbalajAll();
            var ambalajRow = ambalajDT.FindByID(ambalajId);
            ambalajAdi = ambalajRow.AMBALAJ_TIPI.ToString();
            ambalajBirimFiyat = ambalajRow.TUTAR;

            // Packaging is always one unit, so ambalajTutar is the rounded unit price.
            ambalajAdet = 1;
            ambalajTutar = ambalajBirimFiyat * ambalajAdet;
            ambalajTutar = Math.Round(ambalajTutar, round);


            // Totals are reset before summing because the static fields still hold the previous
            // call's values.
            ilacToplamTutar = 0;
            foreach (PritanexDataSet.ILACRow row in ilacDT)
            {
                ilacToplamTutar = ilacToplamTutar + row.TUTAR;
            }
            ilacToplamTutar = Math.Round(ilacToplamTutar, round);

            //RECETE
            hammaddeMiktarToplam = 0;
            hammaddeToplamTutar = 0;
            tartimTutar = 0;
            // Quantity, price and weighing fee are summed row by row over the raw-material grid.
            foreach (PritanexDataSet.RECETERow row in receteDT)
            {
                hammaddeMiktarToplam = hammaddeMiktarToplam + row.MIKTAR;
                hammaddeToplamTutar = hammaddeToplamTutar + row.TUTAR;
                tartimTutar += row.TARTIM_UCRETI;            
            }

            // A positive manual quantity replaces the summed one; it only affects the limit check
            // below, not any amount.
            if (_manualTartimMiktar > 0)
                hammaddeMiktarToplam = _manualTartimMiktar;

            hammaddeToplamTutar = Math.Round(hammaddeToplamTutar, round);
            tartimTutar = Math.Round(tartimTutar, round);
            // bCetveliTutar joins raw materials, weighing fee and drugs, which is how the drug
            // total enters araToplam1.
            bCetveliTutar = hammaddeToplamTutar + tartimTutar + ilacToplamTutar;
            //RECETE END


            preperatTutar = preperatBirimFiyat * preperatAdet;
            // Above the limit, the unit price counts once plus one bolunmusTutar per whole
            // bolunmusMiktar step, and the count is not applied. E.g. limit 100, total 250, step
            // 50, step price 3, unit 10: (250-100)/50 = 3 steps, price 10 + 9 = 19. The int cast
            // drops partial steps, so 270 also gives 3.
            if (limitMiktar > 0 && hammaddeMiktarToplam > limitMiktar)
            {

                int bolunmusAdet =(int)( (hammaddeMiktarToplam - limitMiktar) / bolunmusMiktar);
                preperatTutar = preperatBirimFiyat + bolunmusAdet * bolunmusTutar;
            }
            preperatTutar = Math.Round(preperatTutar, round);

            // Sterilization is a fixed 4.50 when ticked, otherwise 0.
            sterilizasyonTutar = 0;
            if (sterilizasyon == true)
                sterilizasyonTutar = 4.50;
            
            sterilizasyonTutar = Math.Round(sterilizasyonTutar, round);

            // Each part was already rounded, so the subtotal is a sum of rounded amounts.
            araToplam1 = genelGiderTutar + preperatTutar +
                bCetveliTutar +
                sterilizasyonTutar +
                ambalajTutar;

            araToplam1 = Math.Round(araToplam1, round);


            nobetTutar = 0;
            // On-duty adds half of the subtotal, e.g. 100 becomes 150.
            if (nobet == true)
                nobetTutar = araToplam1 / 2;

            nobetTutar = Math.Round(nobetTutar, round);

            araToplam2 = araToplam1 + nobetTutar;
            


            // VAT splits the base: the drug total is taxed at 8 and the rest of araToplam2,
            // including the whole on-duty surcharge, at kdvOrani. E.g. araToplam2 150 with drugs
            // 50 gives 18 + 4 = 22 and a grand total of 172. The two parts are rounded only as
            // their sum.
            kdv18 = ((araToplam2 - ilacToplamTutar) / 100) * CalculateCls.kdvOrani;
            //eczanemiz, ilaç dışındaki tutarlar üzerinden %18 KDV almaktadır.
            kdv8 = (ilacToplamTutar / 100) * 8;
            //eczanemiz, ilaç bedeli üzerinden 8% KDV almaktadır.

            kdvTutar = kdv8 + kdv18;
            kdvTutar = Math.Round(kdvTutar, round);

            genelToplam = araToplam2 + kdvTutar;
            genelToplam = Math.Round(genelToplam, round);



        }

        /// <summary>
        /// Formats a number with a comma decimal part of at least two digits by scanning the
        /// culture-formatted text for a comma: 12,5 becomes 12,50 and 7 (no comma) becomes 7,00,
        /// while longer fractions such as 3,456 are kept whole. Only the separator string of nfi is
        /// used.
        /// </summary>
        public static string ConvertDouble2String(double dblValue)
        {
            System.Globalization.NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo();
            nfi.NumberDecimalSeparator = ",";

            string strDeger = dblValue.ToString();
            string strTam = dblValue.ToString();
            string strKüsürat = "00";
            for (int i = 0; i < strDeger.Length; i++)
            {
                if (strDeger.Substring(i, 1) == nfi.NumberDecimalSeparator)//","
                {
                    strTam = strDeger.Substring(0, i);
                    strKüsürat = strDeger.Substring(i + 1, strDeger.Length - (i + 1));

                    if (strKüsürat.Length < 2)
                        strKüsürat = strKüsürat + "0";
                    break;
                }
            }
            return strTam + nfi.NumberDecimalSeparator + strKüsürat;
        }
    }

    /// <summary>
    /// Main window whose controls feed CalculateCls and the save and load files.
    /// </summary>
    public class FrmMain : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.SimpleButton printButton;
        private System.Windows.Forms.Panel panel2;
        private AmbalajUC ambalajUC1;
        private PreperatUC preperatUC1;
        private HastaUC hastaUC1;
        private SimpleButton clearButton;
        private SimpleButton loadButton;
        private SimpleButton saveButton;
        private PritanexDataSet.PREPERATDataTable preparatDT = new PritanexDataSet.PREPERATDataTable();
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private HammaddeUC hammaddeUC1;
        private SydeTia.UC.IlacUC ilacUC1;
        private SimpleButton helpButton;
        private System.ComponentModel.IContainer components = null;

        public FrmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts the preparation, packaging and raw-material controls when the form loads, before
        /// any button can be used.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            preperatUC1.Start();
            ambalajUC1.Start();
            hammaddeUC1.Start();
        }

        /// <summary>
        /// Reads the current inputs, runs the calculation, then builds, fills and previews the
        /// report, in that order so the static results are set before the report is filled.
        /// </summary>
        private void printButton_Click(object sender, EventArgs e)
        {

            // Arguments follow setValues' parameter order; combo values are converted to int and
            // the manual quantity to double.
            CalculateCls.setValues(  hastaUC1.hastaAdSoyadTxt.Text,
                                    hastaUC1.tcnoTxt.Text ,
                                    hastaUC1.kurumTxt.Text ,
                                    hastaUC1.receteDateEdit.DateTime,
                                    Convert.ToInt32(preperatUC1.preperatComboBox.SelectedValue),
                                    Convert.ToInt32(preperatUC1.preperatChildComboBox.SelectedValue),
                                    Convert.ToInt32(preperatUC1.adetBox.Value),
                                    hammaddeUC1.pritanexDataSet.RECETE,
                                    ambalajUC1.nobetCheckBox.Checked,
                                    ambalajUC1.sterilCheckBox.Checked,
                                    Convert.ToInt32(ambalajUC1.ambalajComboBox.SelectedValue),
                                    Convert.ToInt32(ambalajUC1.ambalajChildComboBox.SelectedValue),
                                    ilacUC1.pritanexDataSet.ILAC,
                                    Convert.ToDouble(preperatUC1.miktarEdit.EditValue)
                                );

            reportMAJISTRAL report = new reportMAJISTRAL();
            report.fillReport();
            report.ShowPreview();
        }

        /// <summary>
        /// Saves the selections as a one-row URUN table in the chosen .MAJ file, and the two grids
        /// as XML files beside the program named by a new GUID stored in that row. Patient fields,
        /// the on-duty flag and the manual quantity are not in the row.
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {
            saveFileDialog1.InitialDirectory = DatabaseClass.exePath;
            saveFileDialog1.DefaultExt = "MAJ";
            saveFileDialog1.FileName = "*.MAJ";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Skips saving when the name is still the *.MAJ placeholder or empty.
                if (saveFileDialog1.FileName != "*.MAJ" && saveFileDialog1.FileName != "")
                {
                    Guid productID = Guid.NewGuid();
                    PritanexDataSet.URUNDataTable urunTable = new PritanexDataSet.URUNDataTable();
                    PritanexDataSet.URUNRow urunRow = urunTable.NewURUNRow();
                    urunRow.ID = productID;
                    urunRow.PREPERATID = Convert.ToInt32(preperatUC1.preperatComboBox.SelectedValue);
                    urunRow.PREPERATCHILDID = Convert.ToInt32(preperatUC1.preperatChildComboBox.SelectedValue);
                    urunRow.ADET = Convert.ToInt32(preperatUC1.adetBox.Value);
                    urunRow.AMBALAJID = Convert.ToInt32(ambalajUC1.ambalajComboBox.SelectedValue);
                    urunRow.AMBALAJCHILDID = Convert.ToInt32(ambalajUC1.ambalajChildComboBox.SelectedValue);
                    urunRow.STERILIZASYON = ambalajUC1.sterilCheckBox.Checked;
                    urunTable.AddURUNRow(urunRow);
                    urunTable.WriteXml(saveFileDialog1.FileName);

                    // The grid files go to DatabaseClass.exePath whatever folder the .MAJ file is
                    // saved in, and loading looks for them there by the GUID.
                    hammaddeUC1.pritanexDataSet.RECETE.WriteXml(DatabaseClass.exePath + "\\" + productID.ToString() + ".XML1");
                    ilacUC1.pritanexDataSet.ILAC.WriteXml(DatabaseClass.exePath + "\\" + productID.ToString() + ".XML2");
                }
            }
        }

        /// <summary>
        /// Restores a .MAJ file written by saveButton_Click: reads its first row into the controls,
        /// then reloads both grids from the GUID-named files.
        /// </summary>
        private void loadButton_Click(object sender, EventArgs e)
        {
            openFileDialog1.InitialDirectory = DatabaseClass.exePath;
            openFileDialog1.DefaultExt = "MAJ";
            openFileDialog1.FileName = "*.MAJ";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (openFileDialog1.FileName != "*.MAJ" && openFileDialog1.FileName != "")
                {
                    PritanexDataSet.URUNDataTable urunTable = new PritanexDataSet.URUNDataTable();
                    urunTable.ReadXml(openFileDialog1.FileName);
                    PritanexDataSet.URUNRow urunRow = urunTable[0];
                    // The ids are set as ints, the type of the lists' ID column, so that the
                    // combo boxes find them.
                    preperatUC1.preperatComboBox.SelectedValue = urunRow.PREPERATID;
                    preperatUC1.preperatChildComboBox.SelectedValue = urunRow.PREPERATCHILDID;
                    preperatUC1.adetBox.Value = urunRow.ADET;
                    ambalajUC1.ambalajComboBox.SelectedValue = urunRow.AMBALAJID;
                    ambalajUC1.ambalajChildComboBox.SelectedValue = urunRow.AMBALAJCHILDID;
                    ambalajUC1.sterilCheckBox.Checked = Convert.ToBoolean(urunRow.STERILIZASYON);

                    // ReadXml adds to the rows already in the grids, so they are emptied first and
                    // the loaded lines replace the current ones.
                    hammaddeUC1.pritanexDataSet.RECETE.Clear();
                    ilacUC1.pritanexDataSet.ILAC.Clear();
                    hammaddeUC1.pritanexDataSet.RECETE.ReadXml(DatabaseClass.exePath + "\\" + urunRow.ID.ToString() + ".XML1");
                    ilacUC1.pritanexDataSet.ILAC.ReadXml(DatabaseClass.exePath + "\\" + urunRow.ID.ToString() + ".XML2");
                }
            }
        }

        /// <summary>
        /// Resets every input to its starting state: empty patient and drug text, 0 selections,
        /// count 1, manual quantity 0, unticked boxes and empty grids.
        /// </summary>
        private void clearButton_Click(object sender, EventArgs e)
        {
            hastaUC1.kurumTxt.Text = "";
            hastaUC1.tcnoTxt.Text = "";
            hastaUC1.hastaAdSoyadTxt.Text = "";

            preperatUC1.preperatComboBox.SelectedValue = "0";
            preperatUC1.preperatChildComboBox.SelectedValue = "0";
            preperatUC1.adetBox.Value = 1;
            preperatUC1.miktarEdit.EditValue = 0;

            ambalajUC1.ambalajComboBox.SelectedValue = "0";
            ambalajUC1.ambalajChildComboBox.SelectedValue = "0";
            ambalajUC1.sterilCheckBox.Checked = false;
            ambalajUC1.nobetCheckBox.Checked = false;

            hammaddeUC1.pritanexDataSet.RECETE.Clear();

            ilacUC1.ilacTextEdit.Text = "";
            ilacUC1.miktarEdit.Text = "";
            ilacUC1.tutarEdit.Text = "";

            
            ilacUC1.pritanexDataSet.ILAC.Clear();
        }

        /// <summary>
        /// Shows help modally; the using block disposes the form once it closes.
        /// </summary>
        private void helpButton_Click(object sender, EventArgs e)
        {
            using (FrmHelp helpForm = new FrmHelp())
                helpForm.ShowDialog();
        }

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the picture docks left, the button column right, the patient,
        /// preparation and packaging controls stack at the top, and the tab control with the
        /// raw-material and drug tabs fills the rest. Layout is suspended while controls are added
        /// and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.hammaddeUC1 = new SydeTia.HammaddeUC();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.ilacUC1 = new SydeTia.UC.IlacUC();
            this.ambalajUC1 = new SydeTia.AmbalajUC();
            this.preperatUC1 = new SydeTia.PreperatUC();
            this.hastaUC1 = new SydeTia.HastaUC();
            this.panel2 = new System.Windows.Forms.Panel();
            this.helpButton = new DevExpress.XtraEditors.SimpleButton();
            this.clearButton = new DevExpress.XtraEditors.SimpleButton();
            this.loadButton = new DevExpress.XtraEditors.SimpleButton();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.printButton = new DevExpress.XtraEditors.SimpleButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.xtraTabControl1);
            this.panel1.Controls.Add(this.ambalajUC1);
            this.panel1.Controls.Add(this.preperatUC1);
            this.panel1.Controls.Add(this.hastaUC1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(780, 508);
            this.panel1.TabIndex = 2;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(219, 263);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(472, 245);
            this.xtraTabControl1.TabIndex = 1005;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.hammaddeUC1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(463, 214);
            this.xtraTabPage1.Text = "Hammadde";
            // 
            // hammaddeUC1
            // 
            this.hammaddeUC1.currentRow = null;
            this.hammaddeUC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hammaddeUC1.Location = new System.Drawing.Point(0, 0);
            this.hammaddeUC1.Name = "hammaddeUC1";
            this.hammaddeUC1.Size = new System.Drawing.Size(463, 214);
            this.hammaddeUC1.TabIndex = 0;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.ilacUC1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(463, 214);
            this.xtraTabPage2.Text = "İlaç";
            // 
            // ilacUC1
            // 
            this.ilacUC1.currentRow = null;
            this.ilacUC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ilacUC1.Location = new System.Drawing.Point(0, 0);
            this.ilacUC1.Name = "ilacUC1";
            this.ilacUC1.Size = new System.Drawing.Size(463, 214);
            this.ilacUC1.TabIndex = 0;
            // 
            // ambalajUC1
            // 
            this.ambalajUC1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ambalajUC1.Location = new System.Drawing.Point(219, 185);
            this.ambalajUC1.Name = "ambalajUC1";
            this.ambalajUC1.Size = new System.Drawing.Size(472, 78);
            this.ambalajUC1.TabIndex = 1004;
            // 
            // preperatUC1
            // 
            this.preperatUC1.Dock = System.Windows.Forms.DockStyle.Top;
            this.preperatUC1.Location = new System.Drawing.Point(219, 86);
            this.preperatUC1.Name = "preperatUC1";
            this.preperatUC1.Size = new System.Drawing.Size(472, 99);
            this.preperatUC1.TabIndex = 1003;
            // 
            // hastaUC1
            // 
            this.hastaUC1.Dock = System.Windows.Forms.DockStyle.Top;
            this.hastaUC1.Location = new System.Drawing.Point(219, 0);
            this.hastaUC1.Name = "hastaUC1";
            this.hastaUC1.Size = new System.Drawing.Size(472, 86);
            this.hastaUC1.TabIndex = 1002;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.helpButton);
            this.panel2.Controls.Add(this.clearButton);
            this.panel2.Controls.Add(this.loadButton);
            this.panel2.Controls.Add(this.saveButton);
            this.panel2.Controls.Add(this.printButton);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(691, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(89, 508);
            this.panel2.TabIndex = 1001;
            // 
            // helpButton
            // 
            this.helpButton.Image = global::SydeTia.Properties.Resources.Documents_Help;
            this.helpButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.helpButton.Location = new System.Drawing.Point(3, 250);
            this.helpButton.Name = "helpButton";
            this.helpButton.Size = new System.Drawing.Size(82, 56);
            this.helpButton.TabIndex = 1004;
            this.helpButton.Text = "Yardım";
            this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
            // 
            // clearButton
            // 
            this.clearButton.Image = global::SydeTia.Properties.Resources.file_new;
            this.clearButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.clearButton.Location = new System.Drawing.Point(4, 130);
            this.clearButton.Name = "clearButton";
            this.clearButton.Size = new System.Drawing.Size(82, 59);
            this.clearButton.TabIndex = 1003;
            this.clearButton.Text = "Boşalt";
            this.clearButton.Click += new System.EventHandler(this.clearButton_Click);
            // 
            // loadButton
            // 
            this.loadButton.Image = global::SydeTia.Properties.Resources.file_open;
            this.loadButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.loadButton.Location = new System.Drawing.Point(3, 69);
            this.loadButton.Name = "loadButton";
            this.loadButton.Size = new System.Drawing.Size(82, 59);
            this.loadButton.TabIndex = 1002;
            this.loadButton.Text = "Getir";
            this.loadButton.Click += new System.EventHandler(this.loadButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.Image = global::SydeTia.Properties.Resources.save;
            this.saveButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.saveButton.Location = new System.Drawing.Point(2, 8);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(82, 59);
            this.saveButton.TabIndex = 1001;
            this.saveButton.Text = "Kaydet";
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // printButton
            // 
            this.printButton.Image = global::SydeTia.Properties.Resources.printer1;
            this.printButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.printButton.Location = new System.Drawing.Point(4, 191);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(82, 56);
            this.printButton.TabIndex = 1000;
            this.printButton.Text = "Hesapla Yazdır";
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = global::SydeTia.Properties.Resources.SydeTia;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(219, 508);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "MAJ";
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 508);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Örnek Kurum Majistral Tarife Hesaplama Programı";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
