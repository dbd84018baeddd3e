// Stand-in for DevExpress.XtraReports.UI.ReportPrintTool: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraReports.UI
{
    /// <summary>Previews and prints a report: its title, then each row's properties as lines of text.</summary>
    public class ReportPrintTool : IDisposable
    {
        public ReportPrintTool(XtraReport report) { Report = report; }
        public XtraReport Report { get; }
        public DevExpress.XtraPrinting.PrintingSystemBase PrintingSystem { get; } = new DevExpress.XtraPrinting.PrintingSystemBase();
        System.Drawing.Printing.PrintDocument CreateDocument()
        {
            var lines = new List<string> { Report.DisplayName ?? Report.Name ?? Report.GetType().Name, string.Empty };
            foreach (var row in Report.GetRows())
            {
                if (row == null) continue;
                Describe(row, string.Empty, 0, lines);
                lines.Add(string.Empty);
            }
            var doc = new System.Drawing.Printing.PrintDocument();
            doc.DefaultPageSettings.Landscape = Report.Landscape;
            int next = 0;
            doc.BeginPrint += (s, e) => next = 0;
            doc.PrintPage += (s, e) =>
            {
                var font = Control.DefaultFont;
                float y = e.MarginBounds.Top, h = font.GetHeight(e.Graphics);
                for (; next < lines.Count && y + h <= e.MarginBounds.Bottom; next++, y += h) e.Graphics.DrawString(lines[next], font, Brushes.Black, e.MarginBounds.Left, y);
                e.HasMorePages = next < lines.Count;
            };
            return doc;
        }
        /// <summary>Adds a line per simple property of the object; lists and objects of the data's own classes (down to six levels) are listed under it, indented.</summary>
    static void Describe(object row, string indent, int depth, List<string> lines)
    {
        foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(row))
        {
            object v;
            try { v = p.GetValue(row); } catch (Exception) { continue; }
            if (v is string || v == null || v.GetType().IsPrimitive || v is DateTime || v is decimal || v is Enum) lines.Add(indent + p.DisplayName + ": " + v);
            else if (depth >= 6 || ReferenceEquals(v, row)) continue;
            else if (v is IEnumerable items)
            {
                lines.Add(indent + p.DisplayName + ":");
                foreach (var item in items) { if (item == null) continue; Describe(item, indent + "    ", depth + 1, lines); lines.Add(string.Empty); }
            }
            else if (v.GetType().Assembly == row.GetType().Assembly)
            {
                lines.Add(indent + p.DisplayName + ":");
                Describe(v, indent + "    ", depth + 1, lines);
            }
        }
    }
    /// <summary>
    /// Unlike DevExpress, which previews the report's designed layout, this stub shows a standard
    /// WinForms preview of plain text: the title, then each row's properties.
    /// </summary>
    public void ShowPreviewDialog() { using (var d = new PrintPreviewDialog { Document = CreateDocument() }) d.ShowDialog(); }
        /// <summary>
        /// The real method opens a ribbon-style preview window; here it shows the same plain
        /// preview.
        /// </summary>
        public void ShowRibbonPreviewDialog() { ShowPreviewDialog(); }
        public void Dispose() { }
    }
}
