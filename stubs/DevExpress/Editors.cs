// Stands in for the DevExpress library (XtraEditors): real Windows Forms controls with the
// members that SydeTia's designer code and forms call.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime, Custom }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, DateTime, RegEx }

    public class MaskProperties
    {
        public string EditMask { get; set; }
        public MaskType MaskType { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Combo, Ellipsis }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : ISupportInitialize
    {
        private readonly TextBox owner;
        public RepositoryItemTextEdit(TextBox owner) { this.owner = owner; }
        public int MaxLength { get { return owner.MaxLength; } set { owner.MaxLength = value; } }
        public MaskProperties Mask { get; } = new MaskProperties();
        /// <summary>
        /// This is held but never read in this stub, while DevExpress formats the value with it
        /// while the editor has focus.
        /// </summary>
        public DevExpress.Utils.FormatInfo EditFormat { get; } = new DevExpress.Utils.FormatInfo();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemButtonEdit : ISupportInitialize
    {
        public System.Collections.Generic.List<EditorButton> Buttons { get; } = new System.Collections.Generic.List<EditorButton>();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemButtonEdit VistaTimeProperties { get; } = new RepositoryItemButtonEdit();
    }
}

namespace DevExpress.XtraEditors
{
    using DevExpress.XtraEditors.Repository;

    public enum ImageLocation { Default, TopCenter, MiddleLeft, MiddleCenter }

    public class SimpleButton : Button
    {
        private ImageLocation imageLocation;

        /// <summary>TopCenter puts the image above the text.</summary>
        public ImageLocation ImageLocation
        {
            get { return imageLocation; }
            set
            {
                imageLocation = value;
                // Every value other than TopCenter, MiddleCenter and Default included, puts the
                // image left of the text in this stub, while DevExpress draws a MiddleCenter image
                // in the middle of the button.
                ImageAlign = value == ImageLocation.TopCenter ? ContentAlignment.TopCenter : ContentAlignment.MiddleLeft;
                TextImageRelation = value == ImageLocation.TopCenter ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
            }
        }
    }

    /// <summary>
    /// A text box whose EditValue is the value last set in code, or what the user typed since.
    /// A numeric mask lets only digits, the culture's decimal separator and a minus sign in,
    /// and an empty numeric editor has no value (null).
    /// </summary>
    public class TextEdit : TextBox
    {
        private object editValue;

        public TextEdit() { Properties = new RepositoryItemTextEdit(this); }

        public RepositoryItemTextEdit Properties { get; }

        public object EditValue
        {
            get { return editValue; }
            set { editValue = value; Text = Convert.ToString(value); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (Text != Convert.ToString(editValue))
                editValue = Text == "" && Properties.Mask.MaskType == MaskType.Numeric ? null : Text;
            base.OnTextChanged(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            string separator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            // Only MaskType is checked here: EditMask is never applied, and DateTime or RegEx
            // masks let every key through, where DevExpress keeps the text to the mask pattern.
            if (Properties.Mask.MaskType == MaskType.Numeric && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)
                && e.KeyChar.ToString() != separator && e.KeyChar != '-')
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }

    /// <summary>
    /// A date picker that starts with no date (EditValue null, shown blank); DateTime is the
    /// picked date, or DateTime.MinValue while there is none.
    /// </summary>
    public class DateEdit : DateTimePicker
    {
        private object editValue;

        public DateEdit()
        {
            Format = DateTimePickerFormat.Custom;
            CustomFormat = " ";
        }

        public RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();

        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                if (value is DateTime) Value = (DateTime)value;
                CustomFormat = value == null ? " " : null;
                Format = value == null ? DateTimePickerFormat.Custom : DateTimePickerFormat.Short;
            }
        }

        public DateTime DateTime
        {
            get { return editValue is DateTime ? (DateTime)editValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            if (!Equals(editValue, Value)) EditValue = Value;
            base.OnValueChanged(eventargs);
        }

        protected override void OnCloseUp(EventArgs eventargs)
        {
            if (editValue == null) EditValue = Value;
            base.OnCloseUp(eventargs);
        }
    }
}
