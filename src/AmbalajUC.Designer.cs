namespace SydeTia {
    partial class AmbalajUC {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private PritanexDataSet.AMBALAJDataTable ambalajDT = new PritanexDataSet.AMBALAJDataTable();
        private PritanexDataSet.AMBALAJDataTable ambalajChildDT = new PritanexDataSet.AMBALAJDataTable();

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.sterilCheckBox = new System.Windows.Forms.CheckBox();
            this.nobetCheckBox = new System.Windows.Forms.CheckBox();
            this.ambalajChildComboBox = new System.Windows.Forms.ComboBox();
            this.ambalajComboBox = new System.Windows.Forms.ComboBox();
            this.aMBALAJBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pritanexDataSet = new SydeTia.PritanexDataSet();
            this.aMBALAJBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.aMBALAJBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pritanexDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMBALAJBindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "Ambalaj Türleri";
            // 
            // sterilCheckBox
            // 
            this.sterilCheckBox.AutoSize = true;
            this.sterilCheckBox.Location = new System.Drawing.Point(321, 23);
            this.sterilCheckBox.Name = "sterilCheckBox";
            this.sterilCheckBox.Size = new System.Drawing.Size(84, 17);
            this.sterilCheckBox.TabIndex = 30;
            this.sterilCheckBox.Text = "Sterilizasyon";
            this.sterilCheckBox.UseVisualStyleBackColor = true;
            // 
            // nobetCheckBox
            // 
            this.nobetCheckBox.AutoSize = true;
            this.nobetCheckBox.Location = new System.Drawing.Point(321, 46);
            this.nobetCheckBox.Name = "nobetCheckBox";
            this.nobetCheckBox.Size = new System.Drawing.Size(55, 17);
            this.nobetCheckBox.TabIndex = 40;
            this.nobetCheckBox.Text = "Nöbet";
            this.nobetCheckBox.UseVisualStyleBackColor = true;
            // 
            // ambalajChildComboBox
            // 
            this.ambalajChildComboBox.DataSource = this.aMBALAJBindingSource1;
            this.ambalajChildComboBox.DisplayMember = "AMBALAJ_TIPI";
            this.ambalajChildComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ambalajChildComboBox.FormattingEnabled = true;
            this.ambalajChildComboBox.Location = new System.Drawing.Point(7, 50);
            this.ambalajChildComboBox.Name = "ambalajChildComboBox";
            this.ambalajChildComboBox.Size = new System.Drawing.Size(298, 21);
            this.ambalajChildComboBox.TabIndex = 20;
            this.ambalajChildComboBox.ValueMember = "ID";
            // 
            // ambalajComboBox
            // 
            this.ambalajComboBox.DataSource = this.aMBALAJBindingSource;
            this.ambalajComboBox.DisplayMember = "AMBALAJ_TIPI";
            this.ambalajComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ambalajComboBox.FormattingEnabled = true;
            this.ambalajComboBox.Location = new System.Drawing.Point(7, 23);
            this.ambalajComboBox.Name = "ambalajComboBox";
            this.ambalajComboBox.Size = new System.Drawing.Size(298, 21);
            this.ambalajComboBox.TabIndex = 10;
            this.ambalajComboBox.ValueMember = "ID";
            this.ambalajComboBox.SelectedIndexChanged += new System.EventHandler(this.ambalajComboBox_SelectedIndexChanged);
            // 
            // aMBALAJBindingSource
            // 
            this.aMBALAJBindingSource.DataMember = "AMBALAJ";
            this.aMBALAJBindingSource.DataSource = this.pritanexDataSet;
            // 
            // pritanexDataSet
            // 
            this.pritanexDataSet.DataSetName = "PritanexDataSet";
            this.pritanexDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // aMBALAJBindingSource1
            // 
            this.aMBALAJBindingSource1.DataMember = "AMBALAJ";
            this.aMBALAJBindingSource1.DataSource = this.pritanexDataSet;
            // 
            // AmbalajUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ambalajChildComboBox);
            this.Controls.Add(this.ambalajComboBox);
            this.Controls.Add(this.nobetCheckBox);
            this.Controls.Add(this.sterilCheckBox);
            this.Controls.Add(this.label1);
            this.Name = "AmbalajUC";
            this.Size = new System.Drawing.Size(417, 78);
            ((System.ComponentModel.ISupportInitialize)(this.aMBALAJBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pritanexDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMBALAJBindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.CheckBox sterilCheckBox;
        public System.Windows.Forms.CheckBox nobetCheckBox;
        public System.Windows.Forms.ComboBox ambalajChildComboBox;
        public System.Windows.Forms.ComboBox ambalajComboBox;
        private System.Windows.Forms.BindingSource aMBALAJBindingSource;
        private PritanexDataSet pritanexDataSet;
        private System.Windows.Forms.BindingSource aMBALAJBindingSource1;

    }
}
