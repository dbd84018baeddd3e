/*
 * Prepares the first section of a rich-edit document so that a text dashboard item prints at a
 * chosen size. The constructor keeps the first section's page, margins and unit converter in
 * fields. It then applies the paper options and may insert a title. In single-item mode it sizes
 * the page from the paper kind. It swaps width and height when the page is landscape. In
 * entire-dashboard mode it fits the page to the client area. Steps run in that order, so landscape
 * swapping follows single-mode sizing and precedes the entire-mode width check.
 */
namespace DevExpress.DashboardExport {
    using DevExpress.DashboardCommon.Export;
    using DevExpress.Office;
    using DevExpress.Office.Services;
    using DevExpress.Office.Services.Implementation;
    using DevExpress.Office.Utils;
    using DevExpress.Utils.About;
    using DevExpress.XtraPrinting.Native;
    using DevExpress.XtraRichEdit;
    using DevExpress.XtraRichEdit.API.Native;
    using DevExpress.XtraRichEdit.Internal;
    using DevExpress.XtraRichEdit.Model;
    using DevExpress.XtraRichEdit.Printing;
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// The page, converter and margins belong to the document model's first section, and the
    /// methods below change them directly.
    /// </summary>
    public class TextDashboardItemPrinter : RichEditPrinter
    {
        private readonly SectionPage page;
        private readonly DocumentModelUnitConverter unitConverter;
        private readonly SectionMargins margins;

        public TextDashboardItemPrinter(InnerRichEditDocumentServer innerServer, DevExpress.DashboardCommon.Printing.DashboardReportOptions opts, DevExpress.DashboardCommon.Printing.ClientArea clientArea, DevExpress.DashboardCommon.DashboardExportMode mode, bool showCaption, DevExpress.DashboardCommon.Printing.DashboardFontInfo fontInfo) : base(innerServer)
        {
            this.page = base.DocumentModel.Sections.First.Page;
            this.unitConverter = base.DocumentModel.UnitConverter;
            this.margins = base.DocumentModel.Sections.First.Margins;
            if (opts != null)
            {
                DevExpress.DashboardCommon.Printing.PaperOptions paperOptions = opts.PageOptions.PaperOptions;
                this.page.Landscape = paperOptions.Landscape;
                this.page.PaperKind = paperOptions.PaperKind;
                // A title is added only when the caller requests a caption, the options enable it,
                // and a single item is exported.
                if (showCaption && opts.DocumentContentOptions.ShowTitle && (mode == DevExpress.DashboardCommon.DashboardExportMode.SingleItem))
                {
                    this.CreateTitle(opts.DocumentContentOptions.Title, fontInfo, innerServer.Document);
                }
                if (mode == DevExpress.DashboardCommon.DashboardExportMode.SingleItem)
                {
                    this.CalculateSingleModePageSize(paperOptions.PaperKind);
                }
            }
            // This runs even when opts is null, using whatever landscape flag the document already
            // has.
            if (this.page.Landscape)
            {
                this.TransposePageDimensions();
            }
            if (mode == DevExpress.DashboardCommon.DashboardExportMode.EntireDashboard)
            {
                this.CalculateEntireModePageSize(clientArea.Width);
            }
        }

        /// <summary>
        /// Widens the page to fit the client area or centres the content with equal side margins.
        /// For example, a page 12000 wide and a client area converting to 10000 gives margins of
        /// 1000 each. A client area wider than the page becomes the page width, with zero margins.
        /// </summary>
        private void CalculateEntireModePageSize(int clientAreaWidth)
        {
            int num = this.unitConverter.PixelsToModelUnits(clientAreaWidth);
            int num2 = 0;
            if (num > this.page.Width)
            {
                this.page.Width = num;
            }
            else
            {
                num2 = (this.page.Width - num) / 2;
            }
            this.margins.Left = this.margins.Right = Convert.ToInt32(num2);
        }

        /// <summary>
        /// Replaces the page size with the pixel size of the paper kind converted to model units.
        /// The landscape swap that follows in the constructor then orients it.
        /// </summary>
        private void CalculateSingleModePageSize(PaperKind paperKind)
        {
            Size pageSize = PageSizeInfo.GetPageSize(paperKind, GraphicsUnit.Pixel);
            this.page.Width = this.unitConverter.PixelsToModelUnits(pageSize.Width);
            this.page.Height = this.unitConverter.PixelsToModelUnits(pageSize.Height);
        }

        /// <summary>
        /// Puts a left-aligned title at the start of the document. If there are tables, the first
        /// one is saved as RTF and removed first. It is then reinserted at the position recorded
        /// before removal. When there are no tables, nothing is reinserted.
        /// </summary>
        private void CreateTitle(string title, DevExpress.DashboardCommon.Printing.DashboardFontInfo fontInfo, Document document)
        {
            string rtf = string.Empty;
            DocumentPosition dpTablePosition = null;
            if (document.Tables.Count > 0)
            {
                Table item = document.Tables.First;
                dpTablePosition = item.Range.Start;
                rtf = document.GetRtfText(item.Range);
                document.Tables.Remove(item);
            }
            DocumentRange range = document.InsertText(document.CreatePosition(0), title + "\n");
            ParagraphProperties defaultParagraphProperties = document.BeginUpdateParagraphs(range);
            defaultParagraphProperties.Alignment = new ParagraphAlignment?(ParagraphAlignment.Left);
            document.EndUpdateParagraphs(defaultParagraphProperties);
            Font font = ExportHelper.DefaultCaptionFont;
            CharacterProperties properties = document.BeginUpdateCharacters(range);
            // The font name comes from fontInfo when given. The size always comes from the default
            // caption font.
            properties.FontName = (fontInfo == null) || (fontInfo.Name == null) ? font.Name : fontInfo.Name;
            properties.FontSize = new float?(font.Size);
            properties.Bold = new bool?(false);
            properties.BackColor = new Color?(Color.White);
            properties.ForeColor = new Color?(Color.Black);
            document.EndUpdateCharacters(properties);
            if (!string.IsNullOrEmpty(rtf))
            {
                document.InsertRtfText(dpTablePosition, rtf);
            }
        }

        private void TransposePageDimensions()
        {
            int width = this.page.Width;
            this.page.Width = this.page.Height;
            this.page.Height = width;
        }
    }
}
