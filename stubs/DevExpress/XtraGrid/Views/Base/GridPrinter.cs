// Helper of the DevExpress stand-ins (not a DevExpress type): GridPrinter.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>Prints a column view's shown columns and rows as a plain table.</summary>
    internal static class GridPrinter
    {
        static System.Drawing.Printing.PrintDocument Create(ColumnView view)
        {
            var doc = new System.Drawing.Printing.PrintDocument();
            int row = 0;
            doc.BeginPrint += (s, e) => row = 0;
            doc.PrintPage += (s, e) =>
            {
                if (view == null) return;
                var cols = view.GetShownColumns();
                var font = Control.DefaultFont;
                float y = e.MarginBounds.Top, w = cols.Count == 0 ? 0 : e.MarginBounds.Width / (float)cols.Count, h = font.GetHeight(e.Graphics) + 4;
                for (int c = 0; c < cols.Count; c++) e.Graphics.DrawString(cols[c].GetCaption(), new Font(font, FontStyle.Bold), Brushes.Black, new RectangleF(e.MarginBounds.Left + c * w, y, w, h));
                y += h;
                for (; row < view.RowCount && y + h <= e.MarginBounds.Bottom; row++, y += h)
                    for (int c = 0; c < cols.Count; c++) e.Graphics.DrawString(view.GetRowCellDisplayText(row, cols[c]), font, Brushes.Black, new RectangleF(e.MarginBounds.Left + c * w, y, w, h));
                e.HasMorePages = row < view.RowCount;
            };
            return doc;
        }
        public static void ShowPreview(ColumnView view) { using (var d = new PrintPreviewDialog { Document = Create(view) }) d.ShowDialog(); }
        public static void Print(ColumnView view) { Create(view).Print(); }
    }
}
