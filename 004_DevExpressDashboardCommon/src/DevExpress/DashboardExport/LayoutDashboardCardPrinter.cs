/*
 * Turns a card dashboard item into print bricks. The constructor lays the cards out once: it reads
 * margin and padding overrides from the client state, loads the view model and data into a card
 * view control, measures the virtual area for the viewer size and works out the scroll offset.
 * CreateDetail then asks the control to draw and turns each card it reports into a panel brick
 * filled with text, image and sparkline bricks.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.DashboardCommon.Printing;
using DevExpress.DashboardCommon.Viewer;
using DevExpress.DashboardCommon.ViewModel;
using DevExpress.DashboardCommon.ViewerData;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Native;

namespace DevExpress.DashboardExport {
    public class LayoutDashboardCardPrinter : DashboardCardPrinterBase {
        readonly CardDashboardItemViewModel viewModel;
        readonly MultiDimensionalData data;
        readonly bool isEntireExportMode;
        readonly IList selectedValues;
        readonly DashboardFontInfo fontInfo = new DashboardFontInfo();
        readonly bool drilledDown;
        /// <summary>
        /// Top-left corner of the visible window inside the virtual area. It is set only by
        /// PrepareScrollingSettings and read only when isEntireExportMode is true.
        /// </summary>
        Point clientOffset;
        CardDashboardItemViewControl cardViewControl;
        Size clientSize;
        Rectangle virtualSize;
        ScrollingState vScrollState;
        ScrollingState hScrollState;

        public LayoutDashboardCardPrinter(CardDashboardItemViewModel viewModel, MultiDimensionalData data,
            ItemViewerClientState clientState, bool isEntireExportMode, IList selectedValues, DashboardFontInfo fontInfo, bool drilledDown) {
            this.viewModel = viewModel;
            this.data = data;
            this.isEntireExportMode = isEntireExportMode;
            this.selectedValues = selectedValues;
            this.fontInfo = fontInfo;
            this.drilledDown = drilledDown;
            vScrollState = clientState.VScrollingState;
            hScrollState = clientState.HScrollingState;
            Padding contentPadding = DefaultCardMeasurements.DefaultContentPadding;
            CardStyleProperties cardStyleProperties = new CardStyleProperties();
            // Both overrides are optional and hold ints; the single margin value is used for both
            // width and height.
            if (clientState.SpecificState != null) {
                if (clientState.SpecificState.ContainsKey("LayoutCardMargin"))
                    cardStyleProperties.Margin = new Size((int)clientState.SpecificState["LayoutCardMargin"], (int)clientState.SpecificState["LayoutCardMargin"]);
                if (clientState.SpecificState.ContainsKey("LayoutCardContentPadding"))
                    contentPadding = new Padding((int)clientState.SpecificState["LayoutCardContentPadding"]);
            }
            ExportCardStringMeasurer measurer = new ExportCardStringMeasurer();
            cardViewControl = new CardDashboardItemViewControl(measurer, contentPadding);
            // The layout is measured only after the control has been given the data and the style
            // it will draw with.
            cardViewControl.Update(viewModel, data, drilledDown, false);
            cardViewControl.UpdateVisualState(cardStyleProperties);
            clientSize = new Size(clientState.ViewerArea.Width, clientState.ViewerArea.Height);
            int? scrollSize = GetScrollSize();
            virtualSize = new Rectangle(new Point(), cardViewControl.GetVirtualSize(clientSize, scrollSize));
            PrepareScrollingSettings(virtualSize.Size);
        }
        protected override void CreateDetail(IBrickGraphics graph) {
            try {
                // With isEntireExportMode, only the window at clientOffset with the viewer's size
                // is printed; otherwise the whole virtual area is printed.
                Rectangle clientBounds = isEntireExportMode ? new Rectangle(clientOffset, clientSize) : virtualSize;
                cardViewControl.Draw(virtualSize, selectedValues, null, (cardBounds, drawProperties, cardSelected, cardHighlighted) => {
                    // Cards outside the print window produce no brick. A selected card is drawn at
                    // the rectangle of the brick from CreateSelectedBrick instead of at
                    // cardBounds.
                    if (clientBounds.IntersectsWith(cardBounds)) {
                        PanelBrick panelBrick = new PanelBrick();
                        panelBrick.Modifier = BrickModifier.Detail;
                        panelBrick.BorderColor = CardBorderColor;
                        SetBordersSettings(panelBrick);
                        FillPanelBrickWithContent(drawProperties, panelBrick);
                        if (cardSelected) {
                            PanelBrick selectedBrick = CreateSelectedBrick(panelBrick, cardBounds);
                            SetBordersSettings(selectedBrick);
                            graph.DrawBrick(selectedBrick, selectedBrick.Rect);
                        }
                        else
                            graph.DrawBrick(panelBrick, cardBounds);
                    }
                });
            }
            catch {
            }
        }
        protected override Rectangle VisibleBoundsToFull(Rectangle visibleBounds) {
            return visibleBounds;
        }
        /// <summary>
        /// Applied to both the plain panel and the selected panel, so their borders share the base
        /// class card width and an inset style.
        /// </summary>
        void SetBordersSettings(PanelBrick panelBrick) {
            panelBrick.SeparableHorz = true;
            panelBrick.BorderWidth = CardBorderWidth;
            panelBrick.BorderStyle = BrickBorderStyle.Inset;
        }
        int? GetScrollSize() {
            if (!isEntireExportMode)
                return null;
            // The vertical bar size is preferred, then the horizontal one, and the result is 0
            // when neither state exists.
            return vScrollState != null ? vScrollState.ScrollBarSize : (hScrollState != null ? hScrollState.ScrollBarSize : 0);
        }
        void PrepareScrollingSettings(Size virtualSize) {
            if (isEntireExportMode) {
                int offsetY = 0, offsetX = 0;
                if (vScrollState != null) {
                    // The offset scales the stored position ratio to the new layout: a ratio of
                    // 0.25 over an 800-pixel height gives offsetY 200.
                    offsetY = (int)(vScrollState.PositionRatio * virtualSize.Height);
                    // Writes the layout size into the scrolling state object taken from the client
                    // state, so that state now carries this size.
                    vScrollState.VirtualSize = virtualSize.Height;
                }
                if (hScrollState != null) {
                    offsetX = (int)(hScrollState.PositionRatio * virtualSize.Width);
                    hScrollState.VirtualSize = virtualSize.Width;
                }
                clientOffset = new Point(offsetX, offsetY);
            }
        }
        void FillPanelBrickWithContent(IEnumerable<DrawProperties> drawProperties, IPanelBrick panelBrick) {
            // Each draw property becomes at most one child brick, kept in order; types other than
            // text, image and sparkline add nothing.
            foreach (var property in drawProperties) {
                TextDrawProperties textProperties = property as TextDrawProperties;
                if (textProperties != null)
                    panelBrick.Bricks.Add(GetTextBrick(textProperties, fontInfo));
                ImageDrawProperties imageProperties = property as ImageDrawProperties;
                if (imageProperties != null)
                    panelBrick.Bricks.Add(GetImageBrick(imageProperties));
                SparklineDrawProperties sparklineProperties = property as SparklineDrawProperties;
                if (sparklineProperties != null)
                    panelBrick.Bricks.Add(CreateSparklineBrick(sparklineProperties.Bounds, sparklineProperties.SparklineOptions, sparklineProperties.SparklineValues));
            }
        }
    }
}
