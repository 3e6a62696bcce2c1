/*
 * Shows fixed-size, scrollable, read-only help text on the main window's steps; its one button is
 * both accept and cancel button, so Enter or Escape closes the dialog.
 */
using System;
using System.Windows.Forms;

namespace SydeTia
{
    /// <summary>
    /// The help dialog that "Yardım" opens: how the main window is used, and a button that
    /// closes it.
    /// </summary>
    public class FrmHelp : Form
    {
        private TextBox helpTextBox;
        private Button closeButton;
        private System.ComponentModel.IContainer components = null;

        public FrmHelp()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never fills components, so only the base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.helpTextBox = new System.Windows.Forms.TextBox();
            this.closeButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // helpTextBox
            // 
            this.helpTextBox.Location = new System.Drawing.Point(12, 12);
            this.helpTextBox.Multiline = true;
            this.helpTextBox.Name = "helpTextBox";
            this.helpTextBox.ReadOnly = true;
            this.helpTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.helpTextBox.Size = new System.Drawing.Size(460, 300);
            this.helpTextBox.TabIndex = 1;
            this.helpTextBox.Text = "Majistral Tarife Hesaplama Programı\r\n\r\n" +
                "1. Hasta Bilgileri: reçete tarihini, kurum adını, T.C. kimlik numarasını ve hastanın adını soyadını girin.\r\n" +
                "2. Preparat Türleri: preparatı seçin. Alt türü olan preparatlarda alt türü ve adedi seçin; " +
                "sıvı preparatlarda toplam sıvı miktarını gram olarak girin.\r\n" +
                "3. Ambalaj Türleri: ambalajı ve varsa alt türünü seçin; gerekiyorsa Sterilizasyon ve Nöbet kutularını işaretleyin.\r\n" +
                "4. Hammadde sekmesinde hammaddeyi seçip miktarını gram olarak yazın ve Ekle'ye basın; " +
                "satırı silmek için seçip Sil'e basın.\r\n" +
                "5. İlaç sekmesinde hazır ilacın adını, miktarını ve TL tutarını yazıp Ekle'ye basın.\r\n" +
                "6. Hesapla Yazdır, tarifeye göre hesaplar ve dökümü önizlemede gösterir.\r\n" +
                "7. Kaydet formülü .MAJ dosyasına yazar, Getir kayıtlı bir formülü geri yükler, Boşalt ekranı temizler.";
            // 
            // closeButton
            // 
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.closeButton.Location = new System.Drawing.Point(397, 322);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 0;
            this.closeButton.Text = "Kapat";
            // 
            // FrmHelp
            // 
            this.AcceptButton = this.closeButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(484, 357);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.helpTextBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmHelp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Yardım";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
