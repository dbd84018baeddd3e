/*
 * Prints a Gantt control through System.Drawing.Printing by laying the whole control out as one
 * large print image, cutting it into page-sized rectangles and rendering one rectangle per printed
 * page. The constructor builds a print painter and print view info for the control, picks default
 * page settings and records a DPI scale. When a job starts, the first page-settings query computes
 * the page grid and the range to print; each OnPrintPage then lays out the view info up to that
 * page's far edge, paints it into a bitmap and draws it at the margin origin until the range is
 * used up.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGantt.Native;
using DevExpress.XtraGantt.Printing;
using DevExpress.XtraGantt.Printing.Native;
using DevExpress.XtraGantt.ViewInfo;
namespace DevExpress.XtraGantt {
    class GanttPrintDocument : PrintDocument {
        /// <summary>
        /// Screen DPI divided by 100; multiplies sizes and margins given in hundredths of an inch
        /// into pixels, e.g. 96 DPI gives 0.96, so an 1100-wide paper becomes 1056 pixels.
        /// </summary>
        SizeF DIPScale;
        /// <summary>
        /// Cleared in OnBeginPrint and set by the first OnQueryPageSettings, so the page grid and
        /// range are built once per print job even though settings are queried before every page.
        /// </summary>
        bool IsPrintReady;
        /// <summary>
        /// Pages already printed in this job; offsets into PrintRange and decides HasMorePages.
        /// </summary>
        int PrintedPageCount;
        internal GanttControl GanttControl;
        internal GanttPrintPages PrintPages;
        internal GanttPrintDocumentHelper.PrintRange PrintRange;
        GanttControlPrintViewInfo PrintViewInfo;
        GanttControlPrintPainter PrintPainter;
        public GanttPrintDocument(GanttControl ganttControl)
            : this(ganttControl, new SizeF(1056f, 816f), new MarginsF(24f, 24f, 24f, 24f)) {
        }
        public GanttPrintDocument(GanttControl ganttControl, SizeF pageSize, MarginsF pageMargin) {
            GanttControl = ganttControl;
            PrintPainter = CreatePrintPainter();
            PrintViewInfo = CreatePrintViewInfo();
            DefaultPageSettings = CreateDefaultPageSettings(this.PrinterSettings.PaperSizes, pageSize, pageMargin);
            // Graphics from the control supplies its screen DPI and is disposed right after
            // reading.
            using(Graphics g = GanttControl.CreateGraphics())
                DIPScale = new SizeF(g.DpiX / 100.0f, g.DpiY / 100.0f);
        }
        /// <summary>
        /// Turns a 1-based inclusive page span into a 0-based start and a count clamped to
        /// pageCount. With 3 pages, from 2 to 5 gives size 4, start 1 and length min(2, 4) = 2;
        /// from 5 to 6 gives start 3, past the last index 2, so length 0. A toPage below fromPage -
        /// 1 throws, while toPage = fromPage - 1 yields an empty range.
        /// </summary>
        GanttPrintDocumentHelper.PrintRange CalcPageRange(int fromPage, int toPage, int pageCount) {
            int rangeSize = toPage - fromPage + 1;
            if (rangeSize < 0)
                throw new System.ArgumentException();
            int rangeStart = System.Math.Min(pageCount, System.Math.Max(0, fromPage - 1));
            int rangeLength = rangeStart > pageCount - 1 ? 0 :
                System.Math.Min(pageCount - rangeStart, rangeSize);
            return new GanttPrintDocumentHelper.PrintRange(rangeStart, rangeLength);
        }
        PageSettings CreateDefaultPageSettings(PrinterSettings.PaperSizeCollection paperSizes, SizeF pageSize, MarginsF pageMargin) {
            SizeF normalSize = GanttPrintDocumentHelper.GetNormalSize(pageSize);
            // Uses a matching size from the printer's paper list when one exists, otherwise builds
            // a custom paper size.
            PaperSize paperSize = GanttPrintDocumentHelper.FindPaperSize(paperSizes, normalSize) ??
                                  GanttPrintDocumentHelper.ToPaperSize(normalSize);
            // Landscape is set when the requested size's orientation differs from the chosen paper
            // size.
            return new PageSettings() {
                PaperSize = paperSize,
                Margins = GanttPrintDocumentHelper.ConvertToDeviceIndependentPixel(pageMargin),
                Landscape = !GanttPrintDocumentHelper.IsSameOrientation(pageSize, GanttPrintDocumentHelper.GetPaperSize(paperSize))
            };
        }
        /// <summary>
        /// Landscape swaps width and height, then size and margins are both scaled by DIPScale; the
        /// grid covers GetPrintBounds, which recalculates the print layout.
        /// </summary>
        internal GanttPrintPages CreatePrintPages(PageSettings settings) {
            SizeF pageSize = GanttPrintDocumentHelper.GetPaperSize(settings.PaperSize);
            if(settings.Landscape)
                pageSize = GanttPrintDocumentHelper.Swap(pageSize);
            MarginsF ddi = GanttPrintDocumentHelper.Scale(GanttPrintDocumentHelper.ToMarginsF(settings.Margins), DIPScale);
            return new GanttPrintPages(GanttPrintDocumentHelper.Scale(pageSize, DIPScale), ddi, GetPrintBounds());
        }
        internal GanttPrintPages CreatePrintPages(SizeF pageSize, MarginsF pageMargin) {
            return CreatePrintPages(GanttPrintDocumentHelper.CreatePageSettings(pageSize, pageMargin));
        }
        /// <summary>
        /// Any print range other than SomePages prints every page.
        /// </summary>
        GanttPrintDocumentHelper.PrintRange GetPrintRange(PrinterSettings settings, int pageCount) {
            if(settings.PrintRange == System.Drawing.Printing.PrintRange.SomePages)
                return CalcPageRange(settings.FromPage, settings.ToPage, pageCount);
            return CalcPageRange(1, pageCount, pageCount);
        }
        protected override void OnBeginPrint(PrintEventArgs e) {
            base.OnBeginPrint(e);
            IsPrintReady = false;
        }
        protected override void OnPrintPage(PrintPageEventArgs e) {
            // Past the end of the range nothing is drawn and HasMorePages keeps its default.
            if(PrintedPageCount >= PrintRange.Count) {
                base.OnPrintPage(e);
                return;
            }
            // PrintRange.From is 0-based, so the n-th printed page is Pages[From + n]; the
            // rectangle is in print-image pixels and is converted by ToDrawingRectangle.
            RectangleF page = PrintPages.Pages[PrintRange.From + PrintedPageCount];
            Print(e.Graphics, GanttPrintDocumentHelper.ToDrawingRectangle(page), e.MarginBounds.Location);
            PrintedPageCount++;
            e.HasMorePages = PrintedPageCount < PrintRange.Count;
            base.OnPrintPage(e);
        }
        protected override void OnQueryPageSettings(QueryPageSettingsEventArgs e) {
            if(!IsPrintReady) {
                base.OnQueryPageSettings(e);
                // Falls back to DefaultPageSettings when the event carries no settings.
                PrintPages = CreatePrintPages(e?.PageSettings ?? this.DefaultPageSettings);
                PrintRange = GetPrintRange(this.PrinterSettings, PrintPages.Pages.Length);
                PrintedPageCount = 0;
                IsPrintReady = true;
            }
        }
        internal void Print(Graphics graphics, Rectangle srcRect, Point location) {
            // The bitmap is disposed after drawing, so each page renders a fresh one.
            using(Bitmap srcBmp = GetPageBitmap(srcRect)) {
                graphics.DrawImage(srcBmp, location.X, location.Y);
            }
        }
        /// <summary>
        /// The layout size is the page rectangle's right and bottom edges, so the view info covers
        /// everything from the origin through this page. Width is trimmed when the first ruler's
        /// last column ends before that edge, and height when the tree is shorter; e.g. a page at X
        /// 1000, width 1000, with the last column ending at 1500 renders 500 pixels wide. Painting
        /// uses the page origin as offset and is clipped to the trimmed extent.
        /// </summary>
        internal Bitmap GetPageBitmap(Rectangle srcRect) {
            // Print mode of the look-and-feel is switched on only for layout and painting and
            // switched off again before returning.
            GanttControl.ElementsLookAndFeelInternal.EnablePrint(true);
            PrintViewInfo.ContentWidth = srcRect.X + srcRect.Width;
            PrintViewInfo.ContentHeight = srcRect.Y + srcRect.Height;
            PrintViewInfo.CalcViewInfo();
            int width = srcRect.Width;
            int height = srcRect.Height;
            GanttTimescaleColumn lastRulerColumn = PrintViewInfo.ChartViewInfo.Rulers[0].Columns.Last();
            if(lastRulerColumn.Bounds.Right < PrintViewInfo.ContentWidth) { width = (int)lastRulerColumn.Bounds.Right - srcRect.X; }
            if(PrintViewInfo.ContentHeight > PrintViewInfo.TotalTreeBounds.Height) { height = PrintViewInfo.TotalTreeBounds.Bottom - srcRect.Y; }
            Bitmap bitmap = ElementBitmapPainter.Draw(cache => {
                cache.ClipInfo.MaximumBounds = new Rectangle(0, 0, srcRect.X + width, srcRect.Y + height);
                PrintPainter.DoDraw(PrintViewInfo, cache);
            }, new Size(width, height), new Point(srcRect.X, srcRect.Y));
            GanttControl.ElementsLookAndFeelInternal.EnablePrint(false);
            return bitmap;
        }
        RectangleF GetPrintBounds() {
            GanttControl.ElementsLookAndFeelInternal.EnablePrint(true);
             PrintViewInfo.CalcViewInfo();
            GanttControl.ElementsLookAndFeelInternal.EnablePrint(false);
            // Whole print image: tree width plus the summed widths of the first ruler's columns,
            // by the tree's height.
            return new RectangleF(0, 0, PrintViewInfo.TotalTreeBounds.Width + PrintViewInfo.ChartViewInfo.Rulers[0].Columns.Sum(col => col.Bounds.Width), PrintViewInfo.TotalTreeBounds.Height);
        }
        protected virtual GanttControlPrintPainter CreatePrintPainter() {
            GanttControlPrintPainter printPainter = new GanttControlPrintPainter();
            printPainter.CreatePaintLink(GanttControl);
            return printPainter;
        }
        protected virtual GanttControlPrintViewInfo CreatePrintViewInfo() {
            return new GanttControlPrintViewInfo(GanttControl);
        }
    }
    /// <summary>
    /// Row-major grid of content rectangles covering the print bounds, computed once in the
    /// constructor; Rows and Columns are set as a side effect of SplitToPages.
    /// </summary>
    class GanttPrintPages {
        public GanttPrintPages(SizeF pageSize, MarginsF pageMargin, RectangleF printBounds) {
            PrintBounds = printBounds;
            PageMargin = pageMargin;
            PageSize = pageSize;
            Pages = SplitToPages(PageSize, PageMargin, PrintBounds);
        }
        public int Columns { get; private set; }
        public MarginsF PageMargin { get; }
        public RectangleF[] Pages { get; }
        public SizeF PageSize { get; }
        public RectangleF PrintBounds { get; }
        public int Rows { get; private set; }
        public int TotalPageCount {
            get { return Pages?.Length ?? 0; }
        }
        /// <summary>
        /// Rounds up so a partial strip still gets a page: 2500 over 1000 gives 3.
        /// </summary>
        int GetPageCount(double size, double printSize) {
            return (int)System.Math.Ceiling(size / printSize);
        }
        RectangleF[] SplitToPages(SizeF pageSize, MarginsF margin, RectangleF printBounds) {
            MarginsF contentMarginDiff = margin.Invert();
            // Content area per page is the page size inflated by the inverted margins, then
            // rounded up to whole pixels.
            SizeF contentSize = GanttPrintDocumentHelper.InflateSize(pageSize, contentMarginDiff);
            contentSize = new SizeF((float)System.Math.Ceiling(contentSize.Width), (float)System.Math.Ceiling(contentSize.Height));
            Rows = GetPageCount(printBounds.Height, contentSize.Height);
            Columns = GetPageCount(printBounds.Width, contentSize.Width);
            // Rectangles in the last row and column keep full content size and may extend past the
            // print bounds; GetPageBitmap trims them. Index y * Columns + x means pages run across
            // a row before moving down.
            RectangleF[] result = new RectangleF[Rows * Columns];
            for(int y = 0; y < Rows; y++)
                for(int x = 0; x < Columns; x++) {
                    PointF point = new PointF(x * contentSize.Width, y * contentSize.Height);
                    result[y * Columns + x] = new RectangleF(point, contentSize);
                }
            return result;
        }
    }
}
