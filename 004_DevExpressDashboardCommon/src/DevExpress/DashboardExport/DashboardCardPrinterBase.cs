/*
 * Provides brick-building helpers for printing dashboard cards: text, images, sparklines and a
 * selection wrapper. Subclasses lay out the cards and call these helpers. Every text and image
 * rectangle passes through their VisibleBoundsToFull mapping, and the detail band itself produces
 * nothing.
 */
namespace DevExpress.DashboardExport {
    using DevExpress.DashboardCommon;
    using DevExpress.DashboardCommon.Printing;
    using DevExpress.DashboardCommon.Viewer;
    using DevExpress.XtraPrinting;
    using System.Collections.Generic;
    using System.Drawing;

    public abstract class DashboardCardPrinterBase : DashboardExportPrinter {
        const int SelectedIndent = 4;

        /// <summary>
        /// One painter is reused for every sparkline image this printer renders.
        /// </summary>
        readonly DashboardSparklinePainterCore sparklinePainter;

        protected override void CreateDetail(IBrickGraphics graph) { }
        protected DashboardCardPrinterBase() {
            sparklinePainter = new DashboardSparklinePainterCore();
        }

        protected ImageBrick CreateSparklineBrick(Rectangle sparklineBounds, DashboardCommon.ViewModel.SparklineOptionsViewModel sparklineOptions, List<double> sparklineValues) {
            ImageBrick sparklineBrick = new ImageBrick();
            sparklineBrick.Rect = sparklineBounds;
            sparklineBrick.BackColor = Color.Empty;
            sparklineBrick.BorderWidth = 0;
            // The sparkline image is rendered at the brick's own width and height.
            sparklineBrick.Image = ExportHelper.GetSparklineImage(sparklinePainter, sparklineBounds.Width, sparklineBounds.Height, sparklineOptions, sparklineValues);
            return sparklineBrick;
        }

        /// <summary>
        /// Wraps a card panel in an outer panel that takes the card's bounds, and moves the card to
        /// the wrapper's origin. For bounds (100, 50, 200, 80), the wrapper gets (100, 50, 200, 80)
        /// and the card gets (0, 0, 200, 80). The selection colour goes only to the wrapper, the
        /// card and the card's direct child bricks; bricks nested deeper keep their colour.
        /// </summary>
        protected PanelBrick CreateSelectedBrick(PanelBrick panelBrick, Rectangle panelBrickBounds) {
            PanelBrick selectedBrick = new PanelBrick();
            selectedBrick.Modifier = BrickModifier.Detail;
            selectedBrick.Bricks.Add(panelBrick);
            selectedBrick.BackColor = ExportContentScrollableControl.SelectedBackColor;
            panelBrick.BackColor = ExportContentScrollableControl.SelectedBackColor;
            foreach(IVisualBrick brick in panelBrick.Bricks) {
                brick.BackColor = ExportContentScrollableControl.SelectedBackColor;
            }
            IPanelBrick cardBrick = (IPanelBrick)selectedBrick.Bricks[0];
            cardBrick.Rect = new RectangleF(new PointF(0f, 0f), panelBrickBounds.Size);
            selectedBrick.Rect = panelBrickBounds;
            return selectedBrick;
        }

        protected TextBrick GetTextBrick(TextDrawProperties text, DashboardFontInfo fontInfo) {
            TextBrick textBrick = new TextBrick();
            textBrick.Font = FontHelper.GetFont(text.Font, fontInfo);
            textBrick.StringFormat = new BrickStringFormat(text.Format);
            // Text is measured with the generic typographic prototype, not with the prototype
            // taken from text.Format.
            textBrick.StringFormat.PrototypeKind = BrickStringFormatPrototypeKind.GenericTypographic;
            textBrick.Text = text.Text;
            textBrick.BorderWidth = 0;
            textBrick.Rect = VisibleBoundsToFull(text.Bounds);
            textBrick.ForeColor = text.Color;
            return textBrick;
        }

        protected ImageBrick GetImageBrick(ImageDrawProperties image) {
            ImageBrick imageBrick = new ImageBrick();
            imageBrick.Image = image.Image;
            imageBrick.BorderWidth = 0;
            // Squeeze fits the image inside the brick's rectangle.
            imageBrick.SizeMode = ImageSizeMode.Squeeze;
            imageBrick.Rect = VisibleBoundsToFull(image.Bounds);
            return imageBrick;
        }

        /// <summary>
        /// Every text and image rectangle passes through this subclass-defined mapping before it is
        /// assigned to a brick.
        /// </summary>
        protected abstract Rectangle VisibleBoundsToFull(Rectangle visibleBounds);

        /// <summary>
        /// Opaque light grey border for the cards. Both fields are static and writable, so a change
        /// affects every printer.
        /// </summary>
        public static Color CardBorderColor = Color.FromArgb(255, 191, 191, 191);
        public static int CardBorderWidth = 1;
    }
}
