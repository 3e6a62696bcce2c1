// Stands in for the DevExpress library (XtraReports, XtraPrinting). The report types hold what
// SydeTia's report designer code sets on them. Printing needs a renderer that this machine
// lacks, so ShowPreview is a plain stand-in: a window that lays the bands out in order (report
// header; the detail band once for each row of DataSource / DataMember, sorted by its
// SortFields, or once where there is no row; report footer; page footer), each visible label
// with its text at its Location, and a visible subreport's bands in its place. A hidden
// subreport takes no room, and the controls below a subreport move with its height. No
// printing, export or paging.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    public enum TextAlignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

    public class PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom, float dpi)
        {
            Left = left; Right = right; Top = top; Bottom = bottom; Dpi = dpi;
        }

        public int Left { get; }
        public int Right { get; }
        public int Top { get; }
        public int Bottom { get; }
        public float Dpi { get; }
    }
}

namespace DevExpress.XtraReports.UI
{
    using DevExpress.XtraPrinting;

    public enum XRColumnSortOrder { None, Ascending, Descending }

    public class GroupField
    {
        public GroupField(string fieldName, XRColumnSortOrder sortOrder) { FieldName = fieldName; SortOrder = sortOrder; }
        public string FieldName { get; }
        public XRColumnSortOrder SortOrder { get; }
    }

    public class FormattingRule : Component
    {
        public string Name { get; set; }
    }

    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    public class XRControl : Component
    {
        public string Name { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Font Font { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
        public bool Visible { get; set; } = true;

        internal virtual Control CreateView()
        {
            return new Label();
        }
    }

    public class XRLabel : XRControl
    {
        public string Text { get; set; }

        internal override Control CreateView()
        {
            return new Label { Text = Text, TextAlign = (ContentAlignment)Enum.Parse(typeof(ContentAlignment), TextAlignment.ToString()) };
        }
    }

    public class XRLine : XRControl
    {
        internal override Control CreateView()
        {
            return new Panel { Padding = new System.Windows.Forms.Padding(0, Size.Height / 2, 0, Size.Height - Size.Height / 2 - 1), Controls = { new Panel { Dock = DockStyle.Fill, BackColor = Color.Black } } };
        }
    }

    public class WinControlContainer : XRControl
    {
        public Control WinControl { get; set; }

        internal override Control CreateView()
        {
            // This shows only the hosted control's text and font, where DevExpress draws the
            // control itself into the report.
            return new Label { Text = WinControl == null ? "" : WinControl.Text, Font = WinControl == null ? null : WinControl.Font };
        }
    }

    public class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }
    }

    public class Band : XRControl
    {
        public List<XRControl> Controls { get; } = new List<XRControl>();
        public int Height { get; set; }
        public event PrintEventHandler BeforePrint;

        internal int Render(Control target, int x, int y)
        {
            if (BeforePrint != null) BeforePrint(this, new PrintEventArgs());
            List<XRControl> controls = new List<XRControl>(Controls);
            controls.Sort((a, b) => a.Location.Y.CompareTo(b.Location.Y));
            int shift = 0, bottom = 0;
            foreach (XRControl control in controls)
            {
                if (!control.Visible) continue;
                int left = x + control.Location.X, top = y + control.Location.Y + shift;
                XRSubreport subreport = control as XRSubreport;
                if (subreport != null)
                {
                    XtraReport source = subreport.ReportSource;
                    shift += (source != null && source.Visible ? source.Render(target, left, top) : 0) - control.Size.Height;
                }
                else
                {
                    Control view = control.CreateView();
                    view.Name = control.Name;
                    // The control's Padding is not applied in this preview, while DevExpress
                    // insets the text by it.
                    view.Bounds = new Rectangle(left, top, control.Size.Width, control.Size.Height);
                    if (control.Font != null) view.Font = control.Font;
                    target.Controls.Add(view);
                }
                bottom = Math.Max(bottom, control.Location.Y + control.Size.Height + shift);
            }
            return Math.Max(Height + shift, bottom);
        }
    }

    public class DetailBand : Band
    {
        public List<GroupField> SortFields { get; } = new List<GroupField>();
    }

    public class ReportHeaderBand : Band { }

    public class ReportFooterBand : Band { }

    public class PageFooterBand : Band { }

    public class XtraReport : Component, ISupportInitialize
    {
        private DataRowView currentRow;

        public List<Band> Bands { get; } = new List<Band>();
        /// <summary>
        /// Rules put here change nothing in this stub, while in DevExpress they alter the controls
        /// that use them during printing.
        /// </summary>
        public List<FormattingRule> FormattingRuleSheet { get; } = new List<FormattingRule>();
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public string Version { get; set; }
        public bool Visible { get; set; } = true;

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The value of a column in the data row that the detail band is printing.</summary>
        public object GetCurrentColumnValue(string columnName)
        {
            return currentRow == null ? null : currentRow[columnName];
        }

        /// <summary>Opens the preview window and returns at once.</summary>
        public void ShowPreview()
        {
            Form preview = new Form { Text = "Baskı Önizleme", BackColor = Color.White, AutoScroll = true, ClientSize = new Size(Margins.Left + 650 + Margins.Right, 700), StartPosition = FormStartPosition.CenterScreen };
            int height = Render(preview, Margins.Left, Margins.Top);
            preview.Controls.Add(new Label { Bounds = new Rectangle(0, Margins.Top + height, 1, Margins.Bottom) });
            preview.Show();
        }

        internal int Render(Control target, int x, int y)
        {
            int top = y;
            foreach (Type kind in new[] { typeof(ReportHeaderBand), typeof(DetailBand), typeof(ReportFooterBand), typeof(PageFooterBand) })
                foreach (Band band in Bands.FindAll(b => b.GetType() == kind))
                {
                    DetailBand detail = band as DetailBand;
                    List<DataRowView> rows = detail == null ? new List<DataRowView>() : Rows(detail);
                    if (rows.Count == 0) rows.Add(null);
                    foreach (DataRowView row in rows)
                    {
                        currentRow = row;
                        y += band.Render(target, x, y);
                    }
                    currentRow = null;
                }
            return y - top;
        }

        private List<DataRowView> Rows(DetailBand detail)
        {
            DataTable table = DataSource as DataTable;
            if (DataSource is DataSet && !string.IsNullOrEmpty(DataMember))
                table = ((DataSet)DataSource).Tables[DataMember];
            List<DataRowView> rows = new List<DataRowView>();
            if (table == null) return rows;
            DataView view = new DataView(table);
            List<string> sort = new List<string>();
            foreach (GroupField field in detail.SortFields)
                if (field.SortOrder != XRColumnSortOrder.None && table.Columns.Contains(field.FieldName))
                    sort.Add(field.FieldName + (field.SortOrder == XRColumnSortOrder.Descending ? " DESC" : " ASC"));
            view.Sort = string.Join(", ", sort);
            foreach (DataRowView row in view) rows.Add(row);
            return rows;
        }
    }
}
