/*
 * Fills one detail row for each raw material line, under a header row of column titles. fillReport
 * has to be called before the report prints, because Detail_BeforePrint reads every value through
 * GetCurrentColumnValue from the source that fillReport sets. Each amount passes through
 * CalculateCls.ConvertDouble2String and gets a gram or TL unit after it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraReports.UI;

namespace SydeTia {
	/// <summary>
	/// Subreport of reportMAJISTRAL: the raw material lines of the prescription, sorted by name.
	/// </summary>
	public class reportHAMMADDE : DevExpress.XtraReports.UI.XtraReport {
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
		private DevExpress.XtraReports.UI.XRLabel xrLabel1;
		private DevExpress.XtraReports.UI.XRLabel xrLabel2;
		private DevExpress.XtraReports.UI.XRLabel xrLabel3;
		private DevExpress.XtraReports.UI.XRLabel xrLabel4;
		private DevExpress.XtraReports.UI.XRLabel hammaddeAdiLabel;
		private DevExpress.XtraReports.UI.XRLabel miktarLabel;
		private DevExpress.XtraReports.UI.XRLabel tutarLabel;
		private DevExpress.XtraReports.UI.XRLabel tartimLabel;
		/// <summary>
		/// InitializeComponent never creates this container, so it stays null and Dispose skips it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public reportHAMMADDE() {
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
            this.hammaddeAdiLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.miktarLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.tutarLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.tartimLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.hammaddeAdiLabel,
            this.miktarLabel,
            this.tutarLabel,
            this.tartimLabel});
            this.Detail.Height = 25;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("HAMMADDEADI", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // hammaddeAdiLabel
            // 
            this.hammaddeAdiLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.hammaddeAdiLabel.Location = new System.Drawing.Point(30, 0);
            this.hammaddeAdiLabel.Name = "hammaddeAdiLabel";
            this.hammaddeAdiLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.hammaddeAdiLabel.Size = new System.Drawing.Size(290, 25);
            this.hammaddeAdiLabel.StylePriority.UseFont = false;
            this.hammaddeAdiLabel.Text = "hammaddeAdiLabel";
            // 
            // miktarLabel
            // 
            this.miktarLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.miktarLabel.Location = new System.Drawing.Point(320, 0);
            this.miktarLabel.Name = "miktarLabel";
            this.miktarLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.miktarLabel.Size = new System.Drawing.Size(100, 25);
            this.miktarLabel.StylePriority.UseFont = false;
            this.miktarLabel.StylePriority.UseTextAlignment = false;
            this.miktarLabel.Text = "miktarLabel";
            this.miktarLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // tutarLabel
            // 
            this.tutarLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.tutarLabel.Location = new System.Drawing.Point(420, 0);
            this.tutarLabel.Name = "tutarLabel";
            this.tutarLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tutarLabel.Size = new System.Drawing.Size(110, 25);
            this.tutarLabel.StylePriority.UseFont = false;
            this.tutarLabel.StylePriority.UseTextAlignment = false;
            this.tutarLabel.Text = "tutarLabel";
            this.tutarLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // tartimLabel
            // 
            this.tartimLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.tartimLabel.Location = new System.Drawing.Point(530, 0);
            this.tartimLabel.Name = "tartimLabel";
            this.tartimLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tartimLabel.Size = new System.Drawing.Size(120, 25);
            this.tartimLabel.StylePriority.UseFont = false;
            this.tartimLabel.StylePriority.UseTextAlignment = false;
            this.tartimLabel.Text = "tartimLabel";
            this.tartimLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1,
            this.xrLabel2,
            this.xrLabel3,
            this.xrLabel4});
            this.ReportHeader.Height = 25;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.Location = new System.Drawing.Point(30, 0);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.Size = new System.Drawing.Size(290, 25);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "Hammadde";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.Location = new System.Drawing.Point(320, 0);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.Size = new System.Drawing.Size(100, 25);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Miktar";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.Location = new System.Drawing.Point(420, 0);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.Size = new System.Drawing.Size(110, 25);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Tutar";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel4.Location = new System.Drawing.Point(530, 0);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.Size = new System.Drawing.Size(120, 25);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Tartım Ücreti";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // reportHAMMADDE
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.ReportHeader});
            this.DataMember = "RECETE";
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.Version = "8.3";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		/// <summary>
		/// Binds the raw material lines of the last calculation, CalculateCls.receteDT.
		/// </summary>
		public void fillReport() {
			// Copies the current reference, so if a later calculation puts a new table in
			// receteDT, the report shows the old lines until this runs again.
			this.DataSource = CalculateCls.receteDT;
		}

		/// <summary>
		/// Fills the detail labels from the line being printed; money reads as elsewhere in the
		/// report.
		/// </summary>
		private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
			// Convert.ToString turns a null or DBNull value into an empty string, so a line
			// without a name prints a blank cell rather than failing.
			hammaddeAdiLabel.Text = Convert.ToString(GetCurrentColumnValue("HAMMADDEADI"));
			miktarLabel.Text = CalculateCls.ConvertDouble2String(Convert.ToDouble(GetCurrentColumnValue("MIKTAR"))) + " g";
			tutarLabel.Text = CalculateCls.ConvertDouble2String(Convert.ToDouble(GetCurrentColumnValue("TUTAR"))) + " TL";
			tartimLabel.Text = CalculateCls.ConvertDouble2String(Convert.ToDouble(GetCurrentColumnValue("TARTIM_UCRETI"))) + " TL";
		}
	}
}
