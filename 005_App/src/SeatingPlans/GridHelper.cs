/*
 * Printing of a widget's grid: the grid as it is shown is drawn onto the page (scaled to the
 * printable width) in a print preview owned by the given window.
 */
namespace SeatingPlans
{
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    public static class GridHelper
    {
        public static void ApplyOwnerWindow(Control grid, IWin32Window ownerWindow)
        {
            if (grid == null || grid.Width <= 0 || grid.Height <= 0)
            {
                return;
            }
            using (var image = new Bitmap(grid.Width, grid.Height))
            using (var document = new PrintDocument { DocumentName = grid.Name })
            using (var preview = new PrintPreviewDialog { Document = document, UseAntiAlias = true })
            {
                grid.DrawToBitmap(image, new Rectangle(Point.Empty, grid.Size));
                document.PrintPage += (sender, e) =>
                {
                    Rectangle bounds = e.MarginBounds;
                    float scale = Math.Min(1f, Math.Min((float)bounds.Width / image.Width, (float)bounds.Height / image.Height));
                    e.Graphics.DrawImage(image, bounds.Left, bounds.Top, image.Width * scale, image.Height * scale);
                    e.HasMorePages = false;
                };
                preview.ShowDialog(ownerWindow);
            }
        }
    }
}
