/*
 * Turns a chosen raw material and a gram amount into a priced RECETE line. Start loads the raw
 * material table that both the picker and Ekle's ID lookup use, so it must run before lines can be
 * added. A binding source ties the grid to RECETE and keeps currentRow on the selected line, which
 * Sil removes after confirmation. The grid shows the data set created in InitializeComponent,
 * while Ekle and Sil use whatever pritanexDataSet holds when they run.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace SydeTia
{
    /// <summary>
    /// Raw material panel ("Hammadde" tab): the raw materials weighed into the preparation, kept
    /// as RECETE lines in pritanexDataSet, which the calculation, the report and the .MAJ files
    /// read.
    /// </summary>
    public class HammaddeUC : UserControl
    {
        /// <summary>
        /// The weighing fee of one raw material line, in TL.
        /// </summary>
        public static double tartimUcreti = 0.50;

        public PritanexDataSet pritanexDataSet;
        private BindingSource rECETEBindingSource;
        private ComboBox hammaddeComboBox;
        private Label miktarLabel;
        private DevExpress.XtraEditors.TextEdit miktarEdit;
        private Label birimLabel;
        private DevExpress.XtraEditors.SimpleButton ekleButton;
        private DevExpress.XtraEditors.SimpleButton silButton;
        private DataGridView receteGridView;
        private DataGridViewTextBoxColumn hammaddeAdiColumn;
        private DataGridViewTextBoxColumn miktarColumn;
        private DataGridViewTextBoxColumn tutarColumn;
        private DataGridViewTextBoxColumn tartimColumn;
        private System.ComponentModel.IContainer components = null;

        PritanexDataSet.HAMMADDEDataTable hammaddeDT = new PritanexDataSet.HAMMADDEDataTable();

        /// <summary>
        /// The line selected in the grid, or null when there is none.
        /// </summary>
        public PritanexDataSet.RECETERow currentRow { get; set; }

        public HammaddeUC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call once after construction; loads the raw materials into the picker.
        /// </summary>
        public void Start()
        {
            hammaddeDT = DatabaseClass.getHammadde();
            hammaddeComboBox.DataSource = hammaddeDT;
        }

        private void ekleButton_Click(object sender, EventArgs e)
        {
            double miktar;
            // Before Start the picker has no data source, so SelectedValue is null and the message
            // shows. Parsing follows the current culture, so with a comma decimal separator "2,5"
            // reads as 2.5 g.
            if (hammaddeComboBox.SelectedValue == null || !double.TryParse(miktarEdit.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out miktar))
            {
                clsMessage.show("Lütfen hammaddeyi seçip miktarını gram olarak giriniz.");
                return;
            }

            // FIYATI is the price of the package amount MIKTAR, so the line costs its share of it.
            PritanexDataSet.HAMMADDERow hammaddeRow = hammaddeDT.FindByID(Convert.ToInt32(hammaddeComboBox.SelectedValue));
            PritanexDataSet.RECETERow row = pritanexDataSet.RECETE.NewRECETERow();
            row.HAMMADDEADI = hammaddeRow.KIMYASAL_MADDE;
            row.MIKTAR = miktar;
            // Example: 5 g of a material with FIYATI 40 for a package MIKTAR of 100 gives 5 * 40 /
            // 100 = 2, rounded to CalculateCls.round digits. A package amount of zero gives an
            // infinite or NaN cost.
            row.TUTAR = Math.Round(miktar * hammaddeRow.FIYATI / hammaddeRow.MIKTAR, CalculateCls.round);
            // Each line stores the fee in force when it is added, so changing the static fee later
            // leaves existing lines as they are.
            row.TARTIM_UCRETI = tartimUcreti;
            pritanexDataSet.RECETE.AddRECETERow(row);
        }

        private void silButton_Click(object sender, EventArgs e)
        {
            if (currentRow == null)
                return;
            if (clsMessage.doYouWantToDelete() == DialogResult.Yes)
                pritanexDataSet.RECETE.Rows.Remove(currentRow);
        }

        /// <summary>
        /// Hooked to both CurrentChanged and PositionChanged. Current is null once the list is
        /// empty, which clears currentRow so Sil does nothing.
        /// </summary>
        private void rECETEBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            DataRowView view = rECETEBindingSource.Current as DataRowView;
            currentRow = view == null ? null : (PritanexDataSet.RECETERow)view.Row;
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
            this.rECETEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.hammaddeComboBox = new System.Windows.Forms.ComboBox();
            this.miktarLabel = new System.Windows.Forms.Label();
            this.miktarEdit = new DevExpress.XtraEditors.TextEdit();
            this.birimLabel = new System.Windows.Forms.Label();
            this.ekleButton = new DevExpress.XtraEditors.SimpleButton();
            this.silButton = new DevExpress.XtraEditors.SimpleButton();
            this.receteGridView = new System.Windows.Forms.DataGridView();
            this.hammaddeAdiColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.miktarColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tutarColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tartimColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pritanexDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rECETEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.miktarEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.receteGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // pritanexDataSet
            // 
            this.pritanexDataSet.DataSetName = "PritanexDataSet";
            this.pritanexDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // rECETEBindingSource
            // 
            this.rECETEBindingSource.DataMember = "RECETE";
            this.rECETEBindingSource.DataSource = this.pritanexDataSet;
            this.rECETEBindingSource.CurrentChanged += new System.EventHandler(this.rECETEBindingSource_CurrentChanged);
            this.rECETEBindingSource.PositionChanged += new System.EventHandler(this.rECETEBindingSource_CurrentChanged);
            // 
            // hammaddeComboBox
            // 
            this.hammaddeComboBox.DisplayMember = "KIMYASAL_MADDE";
            this.hammaddeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.hammaddeComboBox.FormattingEnabled = true;
            this.hammaddeComboBox.Location = new System.Drawing.Point(6, 8);
            this.hammaddeComboBox.Name = "hammaddeComboBox";
            this.hammaddeComboBox.Size = new System.Drawing.Size(220, 21);
            this.hammaddeComboBox.TabIndex = 10;
            this.hammaddeComboBox.ValueMember = "ID";
            // 
            // miktarLabel
            // 
            this.miktarLabel.AutoSize = true;
            this.miktarLabel.Location = new System.Drawing.Point(232, 12);
            this.miktarLabel.Name = "miktarLabel";
            this.miktarLabel.Size = new System.Drawing.Size(36, 13);
            this.miktarLabel.TabIndex = 1;
            this.miktarLabel.Text = "Miktar";
            // 
            // miktarEdit
            // 
            this.miktarEdit.Location = new System.Drawing.Point(272, 8);
            this.miktarEdit.Name = "miktarEdit";
            this.miktarEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.miktarEdit.Size = new System.Drawing.Size(60, 20);
            this.miktarEdit.TabIndex = 20;
            // 
            // birimLabel
            // 
            this.birimLabel.AutoSize = true;
            this.birimLabel.Location = new System.Drawing.Point(334, 12);
            this.birimLabel.Name = "birimLabel";
            this.birimLabel.Size = new System.Drawing.Size(13, 13);
            this.birimLabel.TabIndex = 2;
            this.birimLabel.Text = "g";
            // 
            // ekleButton
            // 
            this.ekleButton.Location = new System.Drawing.Point(352, 6);
            this.ekleButton.Name = "ekleButton";
            this.ekleButton.Size = new System.Drawing.Size(52, 23);
            this.ekleButton.TabIndex = 30;
            this.ekleButton.Text = "Ekle";
            this.ekleButton.Click += new System.EventHandler(this.ekleButton_Click);
            // 
            // silButton
            // 
            this.silButton.Location = new System.Drawing.Point(406, 6);
            this.silButton.Name = "silButton";
            this.silButton.Size = new System.Drawing.Size(52, 23);
            this.silButton.TabIndex = 40;
            this.silButton.Text = "Sil";
            this.silButton.Click += new System.EventHandler(this.silButton_Click);
            // 
            // receteGridView
            // 
            this.receteGridView.AllowUserToAddRows = false;
            this.receteGridView.AllowUserToDeleteRows = false;
            this.receteGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.receteGridView.AutoGenerateColumns = false;
            this.receteGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.hammaddeAdiColumn,
            this.miktarColumn,
            this.tutarColumn,
            this.tartimColumn});
            this.receteGridView.DataSource = this.rECETEBindingSource;
            this.receteGridView.Location = new System.Drawing.Point(6, 36);
            this.receteGridView.MultiSelect = false;
            this.receteGridView.Name = "receteGridView";
            this.receteGridView.ReadOnly = true;
            this.receteGridView.RowHeadersVisible = false;
            this.receteGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.receteGridView.Size = new System.Drawing.Size(452, 172);
            this.receteGridView.TabIndex = 50;
            // 
            // hammaddeAdiColumn
            // 
            this.hammaddeAdiColumn.DataPropertyName = "HAMMADDEADI";
            this.hammaddeAdiColumn.HeaderText = "Hammadde";
            this.hammaddeAdiColumn.Name = "hammaddeAdiColumn";
            this.hammaddeAdiColumn.Width = 200;
            // 
            // miktarColumn
            // 
            this.miktarColumn.DataPropertyName = "MIKTAR";
            this.miktarColumn.HeaderText = "Miktar (g)";
            this.miktarColumn.Name = "miktarColumn";
            this.miktarColumn.Width = 80;
            // 
            // tutarColumn
            // 
            this.tutarColumn.DataPropertyName = "TUTAR";
            this.tutarColumn.DefaultCellStyle.Format = "N2";
            this.tutarColumn.HeaderText = "Tutar (TL)";
            this.tutarColumn.Name = "tutarColumn";
            this.tutarColumn.Width = 80;
            // 
            // tartimColumn
            // 
            this.tartimColumn.DataPropertyName = "TARTIM_UCRETI";
            this.tartimColumn.DefaultCellStyle.Format = "N2";
            this.tartimColumn.HeaderText = "Tartım Ücreti";
            this.tartimColumn.Name = "tartimColumn";
            this.tartimColumn.Width = 85;
            // 
            // HammaddeUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.receteGridView);
            this.Controls.Add(this.silButton);
            this.Controls.Add(this.ekleButton);
            this.Controls.Add(this.birimLabel);
            this.Controls.Add(this.miktarEdit);
            this.Controls.Add(this.miktarLabel);
            this.Controls.Add(this.hammaddeComboBox);
            this.Name = "HammaddeUC";
            this.Size = new System.Drawing.Size(463, 214);
            ((System.ComponentModel.ISupportInitialize)(this.pritanexDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rECETEBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.miktarEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.receteGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
