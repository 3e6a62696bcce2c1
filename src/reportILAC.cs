/*
 * Fills one detail row for each ready drug line, under a header row of column titles. fillReport
 * must run before printing, since Detail_BeforePrint reads each line's values from the source that
 * fillReport sets. The detail band has no sort fields, so lines print in the source's own order.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraReports.UI;

namespace SydeTia {
	/// <summary>
	/// Subreport of reportMAJISTRAL: the ready drug lines of the prescription.
	/// </summary>
	public class reportILAC : DevExpress.XtraReports.UI.XtraReport {
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
		private DevExpress.XtraReports.UI.XRLabel xrLabel1;
		private DevExpress.XtraReports.UI.XRLabel xrLabel2;
		private DevExpress.XtraReports.UI.XRLabel xrLabel3;
		private DevExpress.XtraReports.UI.XRLabel ilacAdiLabel;
		private DevExpress.XtraReports.UI.XRLabel miktarLabel;
		private DevExpress.XtraReports.UI.XRLabel tutarLabel;
		/// <summary>
		/// InitializeComponent never creates this container, so it stays null and Dispose skips it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public reportILAC() {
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
            this.ilacAdiLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.miktarLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.tutarLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.ilacAdiLabel,
            this.miktarLabel,
            this.tutarLabel});
            this.Detail.Height = 25;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // ilacAdiLabel
            // 
            this.ilacAdiLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ilacAdiLabel.Location = new System.Drawing.Point(30, 0);
            this.ilacAdiLabel.Name = "ilacAdiLabel";
            this.ilacAdiLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ilacAdiLabel.Size = new System.Drawing.Size(360, 25);
            this.ilacAdiLabel.StylePriority.UseFont = false;
            this.ilacAdiLabel.Text = "ilacAdiLabel";
            // 
            // miktarLabel
            // 
            this.miktarLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.miktarLabel.Location = new System.Drawing.Point(390, 0);
            this.miktarLabel.Name = "miktarLabel";
            this.miktarLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.miktarLabel.Size = new System.Drawing.Size(120, 25);
            this.miktarLabel.StylePriority.UseFont = false;
            this.miktarLabel.StylePriority.UseTextAlignment = false;
            this.miktarLabel.Text = "miktarLabel";
            this.miktarLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // tutarLabel
            // 
            this.tutarLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.tutarLabel.Location = new System.Drawing.Point(530, 0);
            this.tutarLabel.Name = "tutarLabel";
            this.tutarLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tutarLabel.Size = new System.Drawing.Size(120, 25);
            this.tutarLabel.StylePriority.UseFont = false;
            this.tutarLabel.StylePriority.UseTextAlignment = false;
            this.tutarLabel.Text = "tutarLabel";
            this.tutarLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1,
            this.xrLabel2,
            this.xrLabel3});
            this.ReportHeader.Height = 25;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.Location = new System.Drawing.Point(30, 0);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.Size = new System.Drawing.Size(360, 25);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "İlaç";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.Location = new System.Drawing.Point(390, 0);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.Size = new System.Drawing.Size(120, 25);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Miktar";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.Location = new System.Drawing.Point(530, 0);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.Size = new System.Drawing.Size(120, 25);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Tutar";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // reportILAC
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.ReportHeader});
            this.DataMember = "ILAC";
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.Version = "8.3";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		/// <summary>
		/// Binds the drug lines of the last calculation, CalculateCls.ilacDT.
		/// </summary>
		public void fillReport() {
			// Takes the reference as it is now, so a table put into ilacDT by a later calculation
			// is not shown until this is called again.
			this.DataSource = CalculateCls.ilacDT;
		}

		/// <summary>
		/// Fills the detail labels from the line being printed; money reads as elsewhere in the
		/// report.
		/// </summary>
		private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
			ilacAdiLabel.Text = Convert.ToString(GetCurrentColumnValue("ILAC_ADI"));
			// The quantity is printed as stored, with no number formatting and no unit, unlike the
			// gram amounts of the raw material subreport; a null or DBNull value prints blank.
			miktarLabel.Text = Convert.ToString(GetCurrentColumnValue("MIKTAR"));
			tutarLabel.Text = CalculateCls.ConvertDouble2String(Convert.ToDouble(GetCurrentColumnValue("TUTAR"))) + " TL";
		}
	}
}
