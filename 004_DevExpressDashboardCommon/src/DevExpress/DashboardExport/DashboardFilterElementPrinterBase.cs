/*
 * Prints a filter element's text as one text brick that fills the viewer area. Subclasses supply
 * the text through GetFilterText and may turn word wrap on. CreateDetail removes the border, trims
 * with an ellipsis, adds no-wrap and applies the font.
 */
namespace DevExpress.DashboardExport {
    using System.Drawing;
    using DevExpress.DashboardCommon.Printing;
    using DevExpress.Utils;
    using DevExpress.XtraPrinting;

    public abstract class DashboardFilterElementPrinterBase : DashboardExportPrinter {
        readonly RectangleF rectangle;
        readonly DashboardFontInfo fontInfo;

        protected abstract string GetFilterText();

        protected virtual bool UseWordWrap {
            get { return false; }
        }

        public DashboardFilterElementPrinterBase(ItemViewerClientState clientState, DashboardFontInfo fontInfo) {
            // The rectangle is anchored at the origin and sized from the viewer area when the
            // printer is built, so later changes to the client state do not resize the output.
            this.rectangle = new RectangleF(new Point(0, 0), new Size(clientState.ViewerArea.Width, clientState.ViewerArea.Height));
            this.fontInfo = fontInfo;
        }

        protected override void CreateDetail(IBrickGraphics graph) {
            ITextBrick brick = PS.CreateTextBrick();
            brick.BorderWidth = 0f;
            brick.Style.StringFormat = new BrickStringFormat(brick.StringFormat, StringTrimming.EllipsisCharacter);
            // Unless a subclass turns wrapping on, NoWrap is added to the flags already set, so
            // long text stays on one line and is cut with an ellipsis.
            if (!UseWordWrap)
                brick.Style.StringFormat = new BrickStringFormat(brick.StringFormat, brick.Style.StringFormat.FormatFlags | StringFormatFlags.NoWrap);

            Font defaultFont = AppearanceObject.DefaultFont;
            // The item's font info is applied on top of the default appearance font.
            Font font = FontHelper.GetFont(defaultFont, fontInfo);
            brick.Font = font;
            brick.Text = GetFilterText();
            graph.DrawBrick(brick, rectangle);
        }
    }
}
