/*
 * User control for choosing a parent and a child entry from two drop-down lists bound to typed
 * PREPERAT tables. After construction, the host must call Start to load the parent rows through
 * DatabaseClass. Each change of parent selection then reloads the child rows for that parent ID
 * and shows or hides the amount and count controls to match. The public combo boxes, adetBox and
 * miktarEdit let the host read what was chosen.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace SydeTia
{
    public class PreperatUC : UserControl
    {
        private BindingSource pREPERATBindingSource;
        private PritanexDataSet pritanexDataSet;
        private Label label1;
        private Label adetLabel;
        private BindingSource pREPERATBindingSource1;
        public ComboBox preperatComboBox;
        public ComboBox preperatChildComboBox;
        public NumericUpDown adetBox;
        private Label aciklamaLabel;
        private Label miktarLabel;
        private Label birimLabel;
        public DevExpress.XtraEditors.TextEdit miktarEdit;
        private Label alertLabel;
        private System.ComponentModel.IContainer components = null;

        PritanexDataSet.PREPERATDataTable preperatDT = new PritanexDataSet.PREPERATDataTable();
        /// <summary>
        /// Starts empty, so after Start the child list shows nothing until a parent selection
        /// reloads this table.
        /// </summary>
        PritanexDataSet.PREPERATDataTable preperatChildDT = new PritanexDataSet.PREPERATDataTable();

        public PreperatUC()
        {
            InitializeComponent();
        }
        public void Start()
        {
            preperatDT = DatabaseClass.getPreparatParent();
            preperatComboBox.DataSource = preperatDT;
            preperatChildComboBox.DataSource = preperatChildDT;
        }
        private void preperatComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null SelectedValue converts to 0 and takes the hide path. Only IDs 8 and 9 show
            // the miktar editor with its unit and alert labels. Any other ID hides them and resets
            // miktarEdit to 0, so a host reading it while hidden gets 0.
            if (Convert.ToInt32(preperatComboBox.SelectedValue) == 8 || (Convert.ToInt32(preperatComboBox.SelectedValue) == 9))
            {
                miktarLabel.Visible = true;
                miktarEdit.Visible = true;
                birimLabel.Visible = true;
                alertLabel.Visible = true;
            }
            else
            {
                miktarLabel.Visible = false;
                miktarEdit.Visible = false;
                birimLabel.Visible = false;
                alertLabel.Visible = false;
                miktarEdit.EditValue = 0;
            }

            // The child rows are queried again on every selection change. An empty result hides
            // the child list and the adet controls and puts adetBox back to 1, its minimum.
            preperatChildDT = DatabaseClass.getPreparatChild(Convert.ToInt32(preperatComboBox.SelectedValue));
            preperatChildComboBox.DataSource = preperatChildDT;
            if (preperatChildDT.Count > 0)
            {
                preperatChildComboBox.Visible = true;
                adetLabel.Visible = true;
                adetBox.Visible = true;
                aciklamaLabel.Visible = true;
            }
            else
            {
                preperatChildComboBox.Visible = false;
                preperatChildComboBox.SelectedValue = 0;
                adetLabel.Visible = false;
                adetBox.Visible = false;
                aciklamaLabel.Visible = false;
                adetBox.Value = 1;
            }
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
            this.preperatComboBox = new System.Windows.Forms.ComboBox();
            this.pREPERATBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pritanexDataSet = new PritanexDataSet();
            this.label1 = new System.Windows.Forms.Label();
            this.preperatChildComboBox = new System.Windows.Forms.ComboBox();
            this.pREPERATBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.adetBox = new System.Windows.Forms.NumericUpDown();
            this.adetLabel = new System.Windows.Forms.Label();
            this.aciklamaLabel = new System.Windows.Forms.Label();
            this.miktarEdit = new DevExpress.XtraEditors.TextEdit();
            this.miktarLabel = new System.Windows.Forms.Label();
            this.birimLabel = new System.Windows.Forms.Label();
            this.alertLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pREPERATBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pritanexDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pREPERATBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adetBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.miktarEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // preperatComboBox
            // 
            this.preperatComboBox.DataSource = this.pREPERATBindingSource;
            this.preperatComboBox.DisplayMember = "PREPERAT_ADI";
            this.preperatComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.preperatComboBox.FormattingEnabled = true;
            this.preperatComboBox.Location = new System.Drawing.Point(8, 27);
            this.preperatComboBox.Name = "preperatComboBox";
            this.preperatComboBox.Size = new System.Drawing.Size(298, 21);
            this.preperatComboBox.TabIndex = 10;
            this.preperatComboBox.ValueMember = "ID";
            this.preperatComboBox.SelectedIndexChanged += new System.EventHandler(this.preperatComboBox_SelectedIndexChanged);
            // 
            // pREPERATBindingSource
            // 
            this.pREPERATBindingSource.DataMember = "PREPERAT";
            this.pREPERATBindingSource.DataSource = this.pritanexDataSet;
            // 
            // pritanexDataSet
            // 
            this.pritanexDataSet.DataSetName = "PritanexDataSet";
            this.pritanexDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new System.Drawing.Point(4, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(133, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "Preparat Türleri";
            // 
            // preperatChildComboBox
            // 
            this.preperatChildComboBox.DataSource = this.pREPERATBindingSource1;
            this.preperatChildComboBox.DisplayMember = "PREPERAT_ADI";
            this.preperatChildComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.preperatChildComboBox.FormattingEnabled = true;
            this.preperatChildComboBox.Location = new System.Drawing.Point(8, 54);
            this.preperatChildComboBox.Name = "preperatChildComboBox";
            this.preperatChildComboBox.Size = new System.Drawing.Size(298, 21);
            this.preperatChildComboBox.TabIndex = 20;
            this.preperatChildComboBox.ValueMember = "ID";
            // 
            // pREPERATBindingSource1
            // 
            this.pREPERATBindingSource1.DataMember = "PREPERAT";
            this.pREPERATBindingSource1.DataSource = this.pritanexDataSet;
            // 
            // adetBox
            // 
            this.adetBox.Location = new System.Drawing.Point(355, 54);
            this.adetBox.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.adetBox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.adetBox.Name = "adetBox";
            this.adetBox.Size = new System.Drawing.Size(49, 20);
            this.adetBox.TabIndex = 30;
            this.adetBox.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // adetLabel
            // 
            this.adetLabel.AutoSize = true;
            this.adetLabel.Location = new System.Drawing.Point(314, 57);
            this.adetLabel.Name = "adetLabel";
            this.adetLabel.Size = new System.Drawing.Size(29, 13);
            this.adetLabel.TabIndex = 4;
            this.adetLabel.Text = "Adet";
            // 
            // aciklamaLabel
            // 
            this.aciklamaLabel.AutoSize = true;
            this.aciklamaLabel.ForeColor = System.Drawing.Color.Red;
            this.aciklamaLabel.Location = new System.Drawing.Point(5, 78);
            this.aciklamaLabel.Name = "aciklamaLabel";
            this.aciklamaLabel.Size = new System.Drawing.Size(315, 13);
            this.aciklamaLabel.TabIndex = 31;
            this.aciklamaLabel.Text = "Lütfen Hammadde Bölümüne Toplam Hammadde Miktarını Giriniz.";
            // 
            // miktarEdit
            // 
            this.miktarEdit.Location = new System.Drawing.Point(354, 24);
            this.miktarEdit.Name = "miktarEdit";
            this.miktarEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.miktarEdit.Properties.Mask.EditMask = "f";
            this.miktarEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.miktarEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.miktarEdit.Size = new System.Drawing.Size(50, 20);
            this.miktarEdit.TabIndex = 52;
            // 
            // miktarLabel
            // 
            this.miktarLabel.AutoSize = true;
            this.miktarLabel.Location = new System.Drawing.Point(312, 31);
            this.miktarLabel.Name = "miktarLabel";
            this.miktarLabel.Size = new System.Drawing.Size(36, 13);
            this.miktarLabel.TabIndex = 53;
            this.miktarLabel.Text = "Miktar";
            // 
            // birimLabel
            // 
            this.birimLabel.AutoSize = true;
            this.birimLabel.Location = new System.Drawing.Point(406, 31);
            this.birimLabel.Name = "birimLabel";
            this.birimLabel.Size = new System.Drawing.Size(13, 13);
            this.birimLabel.TabIndex = 54;
            this.birimLabel.Text = "g";
            // 
            // alertLabel
            // 
            this.alertLabel.AutoSize = true;
            this.alertLabel.ForeColor = System.Drawing.Color.Red;
            this.alertLabel.Location = new System.Drawing.Point(274, 8);
            this.alertLabel.Name = "alertLabel";
            this.alertLabel.Size = new System.Drawing.Size(135, 13);
            this.alertLabel.TabIndex = 55;
            this.alertLabel.Text = "Toplam Sıvı Miktarını Giriniz";
            // 
            // PreperatUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.alertLabel);
            this.Controls.Add(this.birimLabel);
            this.Controls.Add(this.miktarEdit);
            this.Controls.Add(this.miktarLabel);
            this.Controls.Add(this.aciklamaLabel);
            this.Controls.Add(this.adetLabel);
            this.Controls.Add(this.adetBox);
            this.Controls.Add(this.preperatChildComboBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.preperatComboBox);
            this.Name = "PreperatUC";
            this.Size = new System.Drawing.Size(423, 96);
            ((System.ComponentModel.ISupportInitialize)(this.pREPERATBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pritanexDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pREPERATBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adetBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.miktarEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
