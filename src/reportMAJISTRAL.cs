/*
 * Prints a prescription cost breakdown as a DevExpress report bound to the RECETE member of a
 * PritanexDataSet. InitializeComponent builds the layout: patient details and the general-expense
 * and A-table lines in the report header, two subreports in the detail band, the packaging,
 * B-table, surcharge, tax and grand-total lines in the report footer, and a fixed text line in the
 * page footer. The value labels hold their own names as placeholder text until fillReport
 * overwrites them. fillReport reads every figure from static CalculateCls fields and then asks
 * both subreports to fill themselves.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraReports.UI;

namespace SydeTia {
	/// <summary>
	/// Summary description for reportMAJISTRAL.
	/// </summary>
	public class reportMAJISTRAL : DevExpress.XtraReports.UI.XtraReport {
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private PritanexDataSet pritanexDataSet1;
		private DevExpress.XtraReports.UI.XRLabel labelTitle;
		private DevExpress.XtraReports.UI.XRLabel AdSoyadLabel;
		private DevExpress.XtraReports.UI.XRLabel TCNoLabel;
		private DevExpress.XtraReports.UI.XRLabel xrLabel3;
		private DevExpress.XtraReports.UI.XRLabel xrLabel2;
		private DevExpress.XtraReports.UI.XRLabel xrLabel1;
		private DevExpress.XtraReports.UI.XRLabel KurumLabel;
		private DevExpress.XtraReports.UI.XRLabel xrLabel6;
		private DevExpress.XtraReports.UI.XRLabel ReceteTarihLabel;
		private DevExpress.XtraReports.UI.XRLabel xrLabel4;
		private DevExpress.XtraReports.UI.XRLabel preperatTutarLabel;
		private DevExpress.XtraReports.UI.XRLabel xrLabel8;
		private DevExpress.XtraReports.UI.XRLabel GenelGiderLabel;
		private DevExpress.XtraReports.UI.XRLabel GGpTipLabel;
		private DevExpress.XtraReports.UI.XRLabel xrLabel5;
		private DevExpress.XtraReports.UI.XRLabel xrLabel16;
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
		private DevExpress.XtraReports.UI.XRLabel preperatAdiLabel;
		private DevExpress.XtraReports.UI.XRLabel xrLabel18;
		private DevExpress.XtraReports.UI.XRLabel AmbalajTutarLabel;
		private DevExpress.XtraReports.UI.XRLabel AmbalajLabel;
		private DevExpress.XtraReports.UI.XRLabel xrLabel27;
		private DevExpress.XtraReports.UI.XRLabel BCetvelToplamLabel;
		private DevExpress.XtraReports.UI.XRLabel KdvLabel;
		private DevExpress.XtraReports.UI.XRLabel kdvTitleLabel;
		private DevExpress.XtraReports.UI.XRLabel AraToplam1Label;
		private DevExpress.XtraReports.UI.XRLabel NobetLabel;
		private DevExpress.XtraReports.UI.XRLabel nCaptionLabel;
		private DevExpress.XtraReports.UI.XRLabel SterilLabel;
		private DevExpress.XtraReports.UI.XRLabel sCaptionLabel;
		private DevExpress.XtraReports.UI.XRLabel GenelToplamLabel;
		private DevExpress.XtraReports.UI.XRLabel xrLabel30;
		private DevExpress.XtraReports.UI.XRLine xrLine2;
		private DevExpress.XtraReports.UI.XRLine xrLine3;
		private DevExpress.XtraReports.UI.XRLine xrLine4;
		private DevExpress.XtraReports.UI.XRLabel xrLabel26;
		/// <summary>
		/// Hosts a Windows Forms label inside the page footer band, so the footer line is drawn
		/// from label1's font and text.
		/// </summary>
		private DevExpress.XtraReports.UI.WinControlContainer winControlContainer1;
		private System.Windows.Forms.Label label1;
		private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
		/// <summary>
		/// The two subreports stack in the detail band: the raw-material one at the top and the
		/// medicine one 49 units below it.
		/// </summary>
		private DevExpress.XtraReports.UI.XRSubreport xrSubreport1;
		private reportHAMMADDE reportHAMMADDE1;
		private DevExpress.XtraReports.UI.XRSubreport xrSubreport2;
		private reportILAC reportILAC1;
		private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
		private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
		private System.ComponentModel.IContainer components = null;

		public reportMAJISTRAL() {
			//
			// Required for Windows Forms Class Composition Designer support
			//
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrSubreport2 = new DevExpress.XtraReports.UI.XRSubreport();
            this.reportILAC1 = new SydeTia.reportILAC();
            this.xrSubreport1 = new DevExpress.XtraReports.UI.XRSubreport();
            this.reportHAMMADDE1 = new SydeTia.reportHAMMADDE();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.preperatTutarLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.preperatAdiLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.GenelGiderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.GGpTipLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.KurumLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReceteTarihLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.AdSoyadLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.TCNoLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.pritanexDataSet1 = new SydeTia.PritanexDataSet();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.winControlContainer1 = new DevExpress.XtraReports.UI.WinControlContainer();
            this.label1 = new System.Windows.Forms.Label();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.GenelToplamLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.KdvLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.kdvTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.AraToplam1Label = new DevExpress.XtraReports.UI.XRLabel();
            this.NobetLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.nCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.SterilLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.sCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            this.BCetvelToplamLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.AmbalajTutarLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.AmbalajLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            ((System.ComponentModel.ISupportInitialize)(this.reportILAC1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportHAMMADDE1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pritanexDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSubreport2,
            this.xrSubreport1});
            this.Detail.Height = 93;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("HAMMADDEADI", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrSubreport2
            // 
            this.xrSubreport2.Location = new System.Drawing.Point(0, 50);
            this.xrSubreport2.Name = "xrSubreport2";
            this.xrSubreport2.ReportSource = this.reportILAC1;
            this.xrSubreport2.Size = new System.Drawing.Size(650, 42);
            // 
            // xrSubreport1
            // 
            this.xrSubreport1.Location = new System.Drawing.Point(0, 1);
            this.xrSubreport1.Name = "xrSubreport1";
            this.xrSubreport1.ReportSource = this.reportHAMMADDE1;
            this.xrSubreport1.Size = new System.Drawing.Size(650, 42);
            // 
            // xrLabel16
            // 
            this.xrLabel16.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
            this.xrLabel16.Location = new System.Drawing.Point(5, 247);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.Size = new System.Drawing.Size(208, 25);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.Text = "B Cetveli - Formül Yapısı";
            // 
            // preperatTutarLabel
            // 
            this.preperatTutarLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.preperatTutarLabel.Location = new System.Drawing.Point(575, 214);
            this.preperatTutarLabel.Name = "preperatTutarLabel";
            this.preperatTutarLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.preperatTutarLabel.Size = new System.Drawing.Size(75, 25);
            this.preperatTutarLabel.StylePriority.UseFont = false;
            this.preperatTutarLabel.StylePriority.UseTextAlignment = false;
            this.preperatTutarLabel.Text = "preperatTutarLabel";
            this.preperatTutarLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // preperatAdiLabel
            // 
            this.preperatAdiLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.preperatAdiLabel.Location = new System.Drawing.Point(30, 214);
            this.preperatAdiLabel.Name = "preperatAdiLabel";
            this.preperatAdiLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.preperatAdiLabel.Size = new System.Drawing.Size(453, 25);
            this.preperatAdiLabel.StylePriority.UseFont = false;
            this.preperatAdiLabel.Text = "preperatAdiLabel";
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
            this.xrLabel8.Location = new System.Drawing.Point(5, 182);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.Size = new System.Drawing.Size(292, 25);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.Text = "A Cetveli - Meslek Hakkı (Preparat)";
            // 
            // GenelGiderLabel
            // 
            this.GenelGiderLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.GenelGiderLabel.Location = new System.Drawing.Point(578, 147);
            this.GenelGiderLabel.Name = "GenelGiderLabel";
            this.GenelGiderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.GenelGiderLabel.Size = new System.Drawing.Size(72, 25);
            this.GenelGiderLabel.StylePriority.UseFont = false;
            this.GenelGiderLabel.StylePriority.UseTextAlignment = false;
            this.GenelGiderLabel.Text = "GenelGiderLabel";
            this.GenelGiderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // GGpTipLabel
            // 
            this.GGpTipLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.GGpTipLabel.Location = new System.Drawing.Point(30, 147);
            this.GGpTipLabel.Name = "GGpTipLabel";
            this.GGpTipLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.GGpTipLabel.Size = new System.Drawing.Size(545, 25);
            this.GGpTipLabel.StylePriority.UseFont = false;
            this.GGpTipLabel.Text = "GGpTipLabel";
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
            this.xrLabel5.Location = new System.Drawing.Point(5, 118);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.Size = new System.Drawing.Size(175, 25);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.Text = "Genel Gider Payı";
            // 
            // KurumLabel
            // 
            this.KurumLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.KurumLabel.Location = new System.Drawing.Point(405, 90);
            this.KurumLabel.Name = "KurumLabel";
            this.KurumLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.KurumLabel.Size = new System.Drawing.Size(236, 25);
            this.KurumLabel.StylePriority.UseFont = false;
            this.KurumLabel.Text = "KurumLabel";
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.Location = new System.Drawing.Point(297, 90);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.Size = new System.Drawing.Size(100, 25);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.Text = "Kurum Adı";
            // 
            // ReceteTarihLabel
            // 
            this.ReceteTarihLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ReceteTarihLabel.Location = new System.Drawing.Point(147, 90);
            this.ReceteTarihLabel.Name = "ReceteTarihLabel";
            this.ReceteTarihLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ReceteTarihLabel.Size = new System.Drawing.Size(133, 25);
            this.ReceteTarihLabel.StylePriority.UseFont = false;
            this.ReceteTarihLabel.Text = "ReceteTarihLabel";
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel4.Location = new System.Drawing.Point(22, 90);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.Size = new System.Drawing.Size(117, 25);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "Reçete Tarihi";
            // 
            // AdSoyadLabel
            // 
            this.AdSoyadLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.AdSoyadLabel.Location = new System.Drawing.Point(407, 64);
            this.AdSoyadLabel.Name = "AdSoyadLabel";
            this.AdSoyadLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.AdSoyadLabel.Size = new System.Drawing.Size(234, 25);
            this.AdSoyadLabel.StylePriority.UseFont = false;
            this.AdSoyadLabel.Text = "AdSoyadLabel";
            // 
            // TCNoLabel
            // 
            this.TCNoLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.TCNoLabel.Location = new System.Drawing.Point(147, 64);
            this.TCNoLabel.Name = "TCNoLabel";
            this.TCNoLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TCNoLabel.Size = new System.Drawing.Size(133, 25);
            this.TCNoLabel.StylePriority.UseFont = false;
            this.TCNoLabel.Text = "TCNoLabel";
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.Location = new System.Drawing.Point(299, 64);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.Size = new System.Drawing.Size(100, 25);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "Ad Soyad";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.Location = new System.Drawing.Point(22, 64);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.Size = new System.Drawing.Size(117, 25);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "T.C.Kimlik No ";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
            this.xrLabel1.Location = new System.Drawing.Point(5, 39);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.Size = new System.Drawing.Size(142, 25);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "Hasta Bilgileri";
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
            this.labelTitle.Location = new System.Drawing.Point(8, 8);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelTitle.Size = new System.Drawing.Size(642, 25);
            this.labelTitle.StylePriority.UseFont = false;
            this.labelTitle.StylePriority.UseTextAlignment = false;
            this.labelTitle.Text = "PRITANEX MAJİSTRAL REÇETE DÖKÜMÜ";
            this.labelTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // pritanexDataSet1
            // 
            this.pritanexDataSet1.DataSetName = "PritanexDataSet";
            this.pritanexDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.winControlContainer1});
            this.PageFooter.Name = "PageFooter";
            // 
            // winControlContainer1
            // 
            this.winControlContainer1.Location = new System.Drawing.Point(25, 8);
            this.winControlContainer1.Name = "winControlContainer1";
            this.winControlContainer1.Size = new System.Drawing.Size(451, 16);
            this.winControlContainer1.WinControl = this.label1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(433, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Bu Döküm Örnek Kuruluş Majistral Programından Alınmıştır";
            // 
            // xrLine4
            // 
            this.xrLine4.Location = new System.Drawing.Point(431, 26);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.Size = new System.Drawing.Size(217, 9);
            // 
            // xrLabel26
            // 
            this.xrLabel26.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel26.Location = new System.Drawing.Point(433, 134);
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel26.Size = new System.Drawing.Size(142, 25);
            this.xrLabel26.StylePriority.UseFont = false;
            this.xrLabel26.StylePriority.UseTextAlignment = false;
            this.xrLabel26.Text = "Ara Toplam :";
            this.xrLabel26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLine3
            // 
            this.xrLine3.Location = new System.Drawing.Point(433, 121);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.Size = new System.Drawing.Size(217, 9);
            // 
            // GenelToplamLabel
            // 
            this.GenelToplamLabel.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.GenelToplamLabel.Location = new System.Drawing.Point(575, 195);
            this.GenelToplamLabel.Name = "GenelToplamLabel";
            this.GenelToplamLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.GenelToplamLabel.Size = new System.Drawing.Size(72, 25);
            this.GenelToplamLabel.StylePriority.UseFont = false;
            this.GenelToplamLabel.StylePriority.UseTextAlignment = false;
            this.GenelToplamLabel.Text = "GenelToplamLabel";
            this.GenelToplamLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel30
            // 
            this.xrLabel30.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel30.Location = new System.Drawing.Point(433, 195);
            this.xrLabel30.Name = "xrLabel30";
            this.xrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel30.Size = new System.Drawing.Size(142, 25);
            this.xrLabel30.StylePriority.UseFont = false;
            this.xrLabel30.StylePriority.UseTextAlignment = false;
            this.xrLabel30.Text = "Genel Toplam :";
            this.xrLabel30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLine2
            // 
            this.xrLine2.Location = new System.Drawing.Point(429, 185);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.Size = new System.Drawing.Size(217, 9);
            // 
            // KdvLabel
            // 
            this.KdvLabel.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.KdvLabel.Location = new System.Drawing.Point(575, 160);
            this.KdvLabel.Name = "KdvLabel";
            this.KdvLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.KdvLabel.Size = new System.Drawing.Size(72, 25);
            this.KdvLabel.StylePriority.UseFont = false;
            this.KdvLabel.StylePriority.UseTextAlignment = false;
            this.KdvLabel.Text = "KdvLabel";
            this.KdvLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // kdvTitleLabel
            // 
            this.kdvTitleLabel.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.kdvTitleLabel.Location = new System.Drawing.Point(175, 159);
            this.kdvTitleLabel.Name = "kdvTitleLabel";
            this.kdvTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.kdvTitleLabel.Size = new System.Drawing.Size(400, 25);
            this.kdvTitleLabel.StylePriority.UseFont = false;
            this.kdvTitleLabel.StylePriority.UseTextAlignment = false;
            this.kdvTitleLabel.Text = "Kdv (%18) :";
            this.kdvTitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // AraToplam1Label
            // 
            this.AraToplam1Label.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.AraToplam1Label.Location = new System.Drawing.Point(575, 134);
            this.AraToplam1Label.Name = "AraToplam1Label";
            this.AraToplam1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.AraToplam1Label.Size = new System.Drawing.Size(72, 25);
            this.AraToplam1Label.StylePriority.UseFont = false;
            this.AraToplam1Label.StylePriority.UseTextAlignment = false;
            this.AraToplam1Label.Text = "AraToplam1Label";
            this.AraToplam1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // NobetLabel
            // 
            this.NobetLabel.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.NobetLabel.Location = new System.Drawing.Point(304, 97);
            this.NobetLabel.Name = "NobetLabel";
            this.NobetLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.NobetLabel.Size = new System.Drawing.Size(72, 25);
            this.NobetLabel.StylePriority.UseFont = false;
            this.NobetLabel.StylePriority.UseTextAlignment = false;
            this.NobetLabel.Text = "NobetLabel";
            this.NobetLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // nCaptionLabel
            // 
            this.nCaptionLabel.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.nCaptionLabel.Location = new System.Drawing.Point(200, 97);
            this.nCaptionLabel.Name = "nCaptionLabel";
            this.nCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.nCaptionLabel.Size = new System.Drawing.Size(100, 25);
            this.nCaptionLabel.StylePriority.UseFont = false;
            this.nCaptionLabel.StylePriority.UseTextAlignment = false;
            this.nCaptionLabel.Text = "Nöbet  (%50)  :";
            this.nCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // SterilLabel
            // 
            this.SterilLabel.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.SterilLabel.Location = new System.Drawing.Point(109, 97);
            this.SterilLabel.Name = "SterilLabel";
            this.SterilLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.SterilLabel.Size = new System.Drawing.Size(72, 25);
            this.SterilLabel.StylePriority.UseFont = false;
            this.SterilLabel.StylePriority.UseTextAlignment = false;
            this.SterilLabel.Text = "SterilLabel";
            this.SterilLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // sCaptionLabel
            // 
            this.sCaptionLabel.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.sCaptionLabel.Location = new System.Drawing.Point(17, 97);
            this.sCaptionLabel.Name = "sCaptionLabel";
            this.sCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.sCaptionLabel.Size = new System.Drawing.Size(92, 25);
            this.sCaptionLabel.StylePriority.UseFont = false;
            this.sCaptionLabel.StylePriority.UseTextAlignment = false;
            this.sCaptionLabel.Text = "Sterilizasyon :";
            this.sCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel27
            // 
            this.xrLabel27.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel27.Location = new System.Drawing.Point(433, 1);
            this.xrLabel27.Name = "xrLabel27";
            this.xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel27.Size = new System.Drawing.Size(142, 25);
            this.xrLabel27.StylePriority.UseFont = false;
            this.xrLabel27.StylePriority.UseTextAlignment = false;
            this.xrLabel27.Text = "B Cetveli Toplam :";
            this.xrLabel27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // BCetvelToplamLabel
            // 
            this.BCetvelToplamLabel.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.BCetvelToplamLabel.Location = new System.Drawing.Point(575, 1);
            this.BCetvelToplamLabel.Name = "BCetvelToplamLabel";
            this.BCetvelToplamLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.BCetvelToplamLabel.Size = new System.Drawing.Size(72, 25);
            this.BCetvelToplamLabel.StylePriority.UseFont = false;
            this.BCetvelToplamLabel.StylePriority.UseTextAlignment = false;
            this.BCetvelToplamLabel.Text = "BCetvelToplamLabel";
            this.BCetvelToplamLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // AmbalajTutarLabel
            // 
            this.AmbalajTutarLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.AmbalajTutarLabel.Location = new System.Drawing.Point(575, 64);
            this.AmbalajTutarLabel.Name = "AmbalajTutarLabel";
            this.AmbalajTutarLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.AmbalajTutarLabel.Size = new System.Drawing.Size(75, 25);
            this.AmbalajTutarLabel.StylePriority.UseFont = false;
            this.AmbalajTutarLabel.StylePriority.UseTextAlignment = false;
            this.AmbalajTutarLabel.Text = "AmbalajTutar";
            this.AmbalajTutarLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // AmbalajLabel
            // 
            this.AmbalajLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.AmbalajLabel.Location = new System.Drawing.Point(17, 64);
            this.AmbalajLabel.Name = "AmbalajLabel";
            this.AmbalajLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.AmbalajLabel.Size = new System.Drawing.Size(558, 25);
            this.AmbalajLabel.StylePriority.UseFont = false;
            this.AmbalajLabel.Text = "AmbalajLabel";
            // 
            // xrLabel18
            // 
            this.xrLabel18.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
            this.xrLabel18.Location = new System.Drawing.Point(0, 39);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.Size = new System.Drawing.Size(208, 25);
            this.xrLabel18.StylePriority.UseFont = false;
            this.xrLabel18.Text = "C Cetveli - Ambalaj";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine4,
            this.xrLabel26,
            this.xrLine3,
            this.GenelToplamLabel,
            this.xrLabel30,
            this.xrLine2,
            this.KdvLabel,
            this.kdvTitleLabel,
            this.AraToplam1Label,
            this.NobetLabel,
            this.nCaptionLabel,
            this.SterilLabel,
            this.sCaptionLabel,
            this.xrLabel27,
            this.BCetvelToplamLabel,
            this.AmbalajTutarLabel,
            this.AmbalajLabel,
            this.xrLabel18});
            this.ReportFooter.Height = 224;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // formattingRule1
            // 
            this.formattingRule1.Name = "formattingRule1";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelTitle,
            this.xrLabel16,
            this.preperatTutarLabel,
            this.preperatAdiLabel,
            this.xrLabel8,
            this.GenelGiderLabel,
            this.GGpTipLabel,
            this.xrLabel5,
            this.KurumLabel,
            this.xrLabel6,
            this.ReceteTarihLabel,
            this.xrLabel4,
            this.AdSoyadLabel,
            this.TCNoLabel,
            this.xrLabel3,
            this.xrLabel2,
            this.xrLabel1});
            this.ReportHeader.Height = 275;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // reportMAJISTRAL
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageFooter,
            this.ReportFooter,
            this.ReportHeader});
            this.DataMember = "RECETE";
            this.DataSource = this.pritanexDataSet1;
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule1});
            this.Margins = new System.Drawing.Printing.Margins(100, 100, 32, 100);
            this.Version = "8.3";
            ((System.ComponentModel.ISupportInitialize)(this.reportILAC1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportHAMMADDE1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pritanexDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		/// <summary>
		/// Copies the static totals prepared in CalculateCls into the labels and formats money
		/// values with a " TL" suffix, so those values must be computed before this runs.
		/// </summary>
		public void fillReport() {
			AdSoyadLabel.Text = CalculateCls.hastaAdi;
			TCNoLabel.Text = CalculateCls.tcNo;
			KurumLabel.Text = CalculateCls.kurum;
			ReceteTarihLabel.Text = CalculateCls.receteTarihi.Date.ToShortDateString();

			GGpTipLabel.Text = CalculateCls.genelGiderTipi;
			GenelGiderLabel.Text = CalculateCls.ConvertDouble2String(CalculateCls.genelGiderTutar) + " TL";

			preperatAdiLabel.Text = CalculateCls.preperatAdi;
			preperatTutarLabel.Text = CalculateCls.ConvertDouble2String(CalculateCls.preperatTutar) + " TL";

			// The B-table total is built here rather than read as one field: raw materials,
			// weighing and medicine are added before formatting. For example, 10 + 2.5 + 7.5
			// prints as the formatted 20 followed by " TL".
			BCetvelToplamLabel.Text = CalculateCls.ConvertDouble2String(CalculateCls.hammaddeToplamTutar+CalculateCls.tartimTutar+CalculateCls.ilacToplamTutar) + " TL";

			AmbalajLabel.Text = CalculateCls.ambalajAdi;
			AmbalajTutarLabel.Text = CalculateCls.ConvertDouble2String(CalculateCls.ambalajTutar) + " TL";
			

			// A zero or negative sterilization amount blanks both the caption and the value, so no
			// empty "0 TL" line is printed; the night-duty block below follows the same rule.
			if(CalculateCls.sterilizasyonTutar>0) {
				sCaptionLabel.Text = "Sterilizasyon :";
				SterilLabel.Text =CalculateCls.ConvertDouble2String(CalculateCls.sterilizasyonTutar)+" TL"; 
			}
			else {
				sCaptionLabel.Text = "";
				SterilLabel.Text = "";
			}
			if(CalculateCls.nobetTutar>0) {
				nCaptionLabel.Text = "Nöbet  (%50)  :";
				NobetLabel.Text = CalculateCls.ConvertDouble2String(CalculateCls.nobetTutar)+" TL";
			}
			else {
				nCaptionLabel.Text = "";
				NobetLabel.Text = "";
			}
			AraToplam1Label.Text = CalculateCls.ConvertDouble2String(CalculateCls.araToplam2)+" TL";
			// The caption is reset to the single-rate text on every call. When kdv8 is positive it
			// is replaced with both partial taxes, each rounded to CalculateCls.round digits,
			// while KdvLabel still shows the combined kdvTutar.
			kdvTitleLabel.Text = "Kdv(%18) :";
			if(CalculateCls.kdv8>0) {
				kdvTitleLabel.Text = "Kdv İlaç(%8) " + CalculateCls.ConvertDouble2String(System.Math.Round(CalculateCls.kdv8,CalculateCls.round)) ;
				kdvTitleLabel.Text += " + Kdv(%18) " + CalculateCls.ConvertDouble2String(System.Math.Round(CalculateCls.kdv18,CalculateCls.round)) + " :";
			}
			KdvLabel.Text = CalculateCls.ConvertDouble2String(CalculateCls.kdvTutar) + " TL";
			GenelToplamLabel.Text = CalculateCls.ConvertDouble2String(CalculateCls.genelToplam)+" TL";



			// Each subreport is filled first and then shown. It is hidden again when its source
			// table is empty, so an instance that was hidden on an earlier call shows again once
			// it has rows.
			reportHAMMADDE1.fillReport();
			reportHAMMADDE1.Visible = true;
			if(CalculateCls.receteDT.Count==0) reportHAMMADDE1.Visible = false;

			reportILAC1.fillReport();
			reportILAC1.Visible = true;
			if(CalculateCls.ilacDT.Count==0) reportILAC1.Visible = false;
		}

		
	}
}
