/*
 * The seating plan's diagram (the control also calls it SeatingDiagramControl). Its print
 * preview prints the plan as shown, on one page per copy, in the given orientation.
 */
namespace SeatingPlans
{
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using DevExpress.Diagram.Core;
    using DevExpress.XtraDiagram;

    public class SeatingPlanDiagramControl : DiagramControl
    {
        /// <summary>
        /// Renders the control at its current size into a bitmap once, then prints that image
        /// scaled into each page's margin bounds. The preview is modal, and the bitmap, document
        /// and dialog are disposed when it closes.
        /// </summary>
        public void ShowPrintPreview(int copies, OrientationKind orientation)
        {
            // A Bitmap cannot have a zero or negative size, so a control with no visible area
            // shows no preview.
            if (Width <= 0 || Height <= 0)
            {
                return;
            }
            using (var image = new Bitmap(Width, Height))
            using (var document = new PrintDocument { DocumentName = Text })
            using (var preview = new PrintPreviewDialog { Document = document, UseAntiAlias = true })
            {
                DrawToBitmap(image, new Rectangle(Point.Empty, Size));
                document.DefaultPageSettings.Landscape = orientation == OrientationKind.Horizontal;
                // A zero or negative copy count is raised to one copy.
                document.PrinterSettings.Copies = (short)Math.Max(1, copies);
                document.PrintPage += (sender, e) =>
                {
                    Rectangle bounds = e.MarginBounds;
                    // The smaller ratio keeps the aspect ratio. For example, a 1000x500 image in
                    // 800x800 margins gives min(0.8, 1.6) = 0.8 and is drawn 800x400 at the
                    // top-left corner of the margins.
                    float scale = Math.Min((float)bounds.Width / image.Width, (float)bounds.Height / image.Height);
                    e.Graphics.DrawImage(image, bounds.Left, bounds.Top, image.Width * scale, image.Height * scale);
                };
                preview.ShowDialog(FindForm());
            }
        }
    }
}
