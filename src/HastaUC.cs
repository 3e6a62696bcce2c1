/*
 * Designer-built user control that lays out a date editor and three text editors, each with a
 * caption label, plus a bold heading. The editors are public fields, so the hosting form reads and
 * fills their values directly; the control holds no logic beyond building and disposing its parts.
 */
namespace SydeTia
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class HastaUC : UserControl
    {
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        /// <summary>
        /// InitializeComponent caps this editor at 11 characters; the control does no other check
        /// on what is typed.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit tcnoTxt;
        private Label label5;
        public DevExpress.XtraEditors.TextEdit hastaAdSoyadTxt;
        public DevExpress.XtraEditors.TextEdit kurumTxt;
        public DevExpress.XtraEditors.DateEdit receteDateEdit;
        private System.ComponentModel.IContainer components = null;

        public HastaUC()
        {
            this.InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tcnoTxt = new DevExpress.XtraEditors.TextEdit();
            this.hastaAdSoyadTxt = new DevExpress.XtraEditors.TextEdit();
            this.kurumTxt = new DevExpress.XtraEditors.TextEdit();
            this.receteDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tcnoTxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hastaAdSoyadTxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kurumTxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.receteDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.receteDateEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "T.C. Kimlik No";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(209, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Ad Soyad";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(209, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Kurum Adı";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Reçete Tarihi";
            // 
            // tcnoTxt
            // 
            this.tcnoTxt.Location = new System.Drawing.Point(94, 56);
            this.tcnoTxt.Name = "tcnoTxt";
            this.tcnoTxt.Properties.MaxLength = 11;
            this.tcnoTxt.Size = new System.Drawing.Size(100, 20);
            this.tcnoTxt.TabIndex = 30;
            // 
            // hastaAdSoyadTxt
            // 
            this.hastaAdSoyadTxt.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right));
            this.hastaAdSoyadTxt.Location = new System.Drawing.Point(294, 56);
            this.hastaAdSoyadTxt.Name = "hastaAdSoyadTxt";
            this.hastaAdSoyadTxt.Size = new System.Drawing.Size(158, 20);
            this.hastaAdSoyadTxt.TabIndex = 40;
            // 
            // kurumTxt
            // 
            this.kurumTxt.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right));
            this.kurumTxt.Location = new System.Drawing.Point(294, 23);
            this.kurumTxt.Name = "kurumTxt";
            this.kurumTxt.Size = new System.Drawing.Size(158, 20);
            this.kurumTxt.TabIndex = 20;
            // 
            // receteDateEdit
            // 
            this.receteDateEdit.EditValue = null;
            this.receteDateEdit.Location = new System.Drawing.Point(93, 30);
            this.receteDateEdit.Name = "receteDateEdit";
            this.receteDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.receteDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.receteDateEdit.Size = new System.Drawing.Size(101, 20);
            this.receteDateEdit.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label5.Location = new System.Drawing.Point(12, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 20);
            this.label5.TabIndex = 9;
            this.label5.Text = "Hasta Bilgileri";
            // 
            // HastaUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label5);
            this.Controls.Add(this.receteDateEdit);
            this.Controls.Add(this.kurumTxt);
            this.Controls.Add(this.hastaAdSoyadTxt);
            this.Controls.Add(this.tcnoTxt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "HastaUC";
            this.Size = new System.Drawing.Size(460, 86);
            ((System.ComponentModel.ISupportInitialize)(this.tcnoTxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hastaAdSoyadTxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kurumTxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.receteDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.receteDateEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
