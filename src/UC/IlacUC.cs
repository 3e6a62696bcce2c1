/*
 * Turns a typed drug name, a free-text amount and a TL price into ILAC lines. Ekle checks only the
 * name and the price before adding a row. A binding source ties the grid to ILAC and keeps
 * currentRow on the selected line, which Sil removes after confirmation. No start-up call is
 * needed. The grid shows the data set created in InitializeComponent, while Ekle and Sil use
 * whatever pritanexDataSet holds when they run.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace SydeTia.UC
{
    /// <summary>
    /// Drug panel ("İlaç" tab): ready drugs added to the preparation, kept as ILAC lines in
    /// pritanexDataSet. The editors are public so the host form can empty them.
    /// </summary>
    public class IlacUC : UserControl
    {
        public PritanexDataSet pritanexDataSet;
        private BindingSource iLACBindingSource;
        private Label ilacLabel;
        public DevExpress.XtraEditors.TextEdit ilacTextEdit;
        private Label miktarLabel;
        public DevExpress.XtraEditors.TextEdit miktarEdit;
        private Label tutarLabel;
        /// <summary>
        /// The drug's amount in TL.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit tutarEdit;
        private DevExpress.XtraEditors.SimpleButton ekleButton;
        private DevExpress.XtraEditors.SimpleButton silButton;
        private DataGridView ilacGridView;
        private DataGridViewTextBoxColumn ilacAdiColumn;
        private DataGridViewTextBoxColumn miktarColumn;
        private DataGridViewTextBoxColumn tutarColumn;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The line selected in the grid, or null when there is none.
        /// </summary>
        public PritanexDataSet.ILACRow currentRow { get; set; }

        public IlacUC()
        {
            InitializeComponent();
        }

        private void ekleButton_Click(object sender, EventArgs e)
        {
            double tutar;
            // A name of only spaces is rejected. The price parses in the current culture, so with
            // a comma decimal separator "12,5" reads as 12.5 TL.
            if (ilacTextEdit.Text.Trim() == "" || !double.TryParse(tutarEdit.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out tutar))
            {
                clsMessage.show("Lütfen ilacın adını ve TL tutarını giriniz.");
                return;
            }

            PritanexDataSet.ILACRow row = pritanexDataSet.ILAC.NewILACRow();
            // The name is stored untrimmed and the amount as typed, possibly empty, since MIKTAR
            // is a text column.
            row.ILAC_ADI = ilacTextEdit.Text;
            row.MIKTAR = miktarEdit.Text;
            row.TUTAR = tutar;
            pritanexDataSet.ILAC.AddILACRow(row);
        }

        private void silButton_Click(object sender, EventArgs e)
        {
            if (currentRow == null)
                return;
            if (clsMessage.doYouWantToDelete() == DialogResult.Yes)
                pritanexDataSet.ILAC.Rows.Remove(currentRow);
        }

        /// <summary>
        /// Wired to CurrentChanged and PositionChanged. An empty list gives null, so Sil then does
        /// nothing.
        /// </summary>
        private void iLACBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            DataRowView view = iLACBindingSource.Current as DataRowView;
            currentRow = view == null ? null : (PritanexDataSet.ILACRow)view.Row;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pritanexDataSet = new SydeTia.PritanexDataSet();
            this.iLACBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ilacLabel = new System.Windows.Forms.Label();
            this.ilacTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.miktarLabel = new System.Windows.Forms.Label();
            this.miktarEdit = new DevExpress.XtraEditors.TextEdit();
            this.tutarLabel = new System.Windows.Forms.Label();
            this.tutarEdit = new DevExpress.XtraEditors.TextEdit();
            this.ekleButton = new DevExpress.XtraEditors.SimpleButton();
            this.silButton = new DevExpress.XtraEditors.SimpleButton();
            this.ilacGridView = new System.Windows.Forms.DataGridView();
            this.ilacAdiColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.miktarColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tutarColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pritanexDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iLACBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ilacTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.miktarEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tutarEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ilacGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // pritanexDataSet
            // 
            this.pritanexDataSet.DataSetName = "PritanexDataSet";
            this.pritanexDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // iLACBindingSource
            // 
            this.iLACBindingSource.DataMember = "ILAC";
            this.iLACBindingSource.DataSource = this.pritanexDataSet;
            this.iLACBindingSource.CurrentChanged += new System.EventHandler(this.iLACBindingSource_CurrentChanged);
            this.iLACBindingSource.PositionChanged += new System.EventHandler(this.iLACBindingSource_CurrentChanged);
            // 
            // ilacLabel
            // 
            this.ilacLabel.AutoSize = true;
            this.ilacLabel.Location = new System.Drawing.Point(4, 12);
            this.ilacLabel.Name = "ilacLabel";
            this.ilacLabel.Size = new System.Drawing.Size(25, 13);
            this.ilacLabel.TabIndex = 1;
            this.ilacLabel.Text = "İlaç";
            // 
            // ilacTextEdit
            // 
            this.ilacTextEdit.Location = new System.Drawing.Point(32, 8);
            this.ilacTextEdit.Name = "ilacTextEdit";
            this.ilacTextEdit.Size = new System.Drawing.Size(138, 20);
            this.ilacTextEdit.TabIndex = 10;
            // 
            // miktarLabel
            // 
            this.miktarLabel.AutoSize = true;
            this.miktarLabel.Location = new System.Drawing.Point(174, 12);
            this.miktarLabel.Name = "miktarLabel";
            this.miktarLabel.Size = new System.Drawing.Size(36, 13);
            this.miktarLabel.TabIndex = 2;
            this.miktarLabel.Text = "Miktar";
            // 
            // miktarEdit
            // 
            this.miktarEdit.Location = new System.Drawing.Point(212, 8);
            this.miktarEdit.Name = "miktarEdit";
            this.miktarEdit.Size = new System.Drawing.Size(40, 20);
            this.miktarEdit.TabIndex = 20;
            // 
            // tutarLabel
            // 
            this.tutarLabel.AutoSize = true;
            this.tutarLabel.Location = new System.Drawing.Point(256, 12);
            this.tutarLabel.Name = "tutarLabel";
            this.tutarLabel.Size = new System.Drawing.Size(51, 13);
            this.tutarLabel.TabIndex = 3;
            this.tutarLabel.Text = "Tutar TL";
            // 
            // tutarEdit
            // 
            this.tutarEdit.Location = new System.Drawing.Point(306, 8);
            this.tutarEdit.Name = "tutarEdit";
            this.tutarEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tutarEdit.Size = new System.Drawing.Size(44, 20);
            this.tutarEdit.TabIndex = 30;
            // 
            // ekleButton
            // 
            this.ekleButton.Location = new System.Drawing.Point(352, 6);
            this.ekleButton.Name = "ekleButton";
            this.ekleButton.Size = new System.Drawing.Size(52, 23);
            this.ekleButton.TabIndex = 40;
            this.ekleButton.Text = "Ekle";
            this.ekleButton.Click += new System.EventHandler(this.ekleButton_Click);
            // 
            // silButton
            // 
            this.silButton.Location = new System.Drawing.Point(406, 6);
            this.silButton.Name = "silButton";
            this.silButton.Size = new System.Drawing.Size(52, 23);
            this.silButton.TabIndex = 50;
            this.silButton.Text = "Sil";
            this.silButton.Click += new System.EventHandler(this.silButton_Click);
            // 
            // ilacGridView
            // 
            this.ilacGridView.AllowUserToAddRows = false;
            this.ilacGridView.AllowUserToDeleteRows = false;
            this.ilacGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ilacGridView.AutoGenerateColumns = false;
            this.ilacGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ilacAdiColumn,
            this.miktarColumn,
            this.tutarColumn});
            this.ilacGridView.DataSource = this.iLACBindingSource;
            this.ilacGridView.Location = new System.Drawing.Point(6, 36);
            this.ilacGridView.MultiSelect = false;
            this.ilacGridView.Name = "ilacGridView";
            this.ilacGridView.ReadOnly = true;
            this.ilacGridView.RowHeadersVisible = false;
            this.ilacGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ilacGridView.Size = new System.Drawing.Size(452, 172);
            this.ilacGridView.TabIndex = 60;
            // 
            // ilacAdiColumn
            // 
            this.ilacAdiColumn.DataPropertyName = "ILAC_ADI";
            this.ilacAdiColumn.HeaderText = "İlaç";
            this.ilacAdiColumn.Name = "ilacAdiColumn";
            this.ilacAdiColumn.Width = 250;
            // 
            // miktarColumn
            // 
            this.miktarColumn.DataPropertyName = "MIKTAR";
            this.miktarColumn.HeaderText = "Miktar";
            this.miktarColumn.Name = "miktarColumn";
            this.miktarColumn.Width = 90;
            // 
            // tutarColumn
            // 
            this.tutarColumn.DataPropertyName = "TUTAR";
            this.tutarColumn.DefaultCellStyle.Format = "N2";
            this.tutarColumn.HeaderText = "Tutar (TL)";
            this.tutarColumn.Name = "tutarColumn";
            this.tutarColumn.Width = 90;
            // 
            // IlacUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ilacGridView);
            this.Controls.Add(this.silButton);
            this.Controls.Add(this.ekleButton);
            this.Controls.Add(this.tutarEdit);
            this.Controls.Add(this.tutarLabel);
            this.Controls.Add(this.miktarEdit);
            this.Controls.Add(this.miktarLabel);
            this.Controls.Add(this.ilacTextEdit);
            this.Controls.Add(this.ilacLabel);
            this.Name = "IlacUC";
            this.Size = new System.Drawing.Size(463, 214);
            ((System.ComponentModel.ISupportInitialize)(this.pritanexDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iLACBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ilacTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.miktarEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tutarEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ilacGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
