/*
 * Turns a list of dimension filters into a rich-text report control. For each dimension, the name
 * is written in bold with a colon, and the next paragraph holds its values joined by commas. The
 * static text builder can also be used on its own. The content is built in an in-memory document
 * model, saved as RTF and loaded into the control.
 */
namespace DevExpress.DashboardExport {
    using DevExpress.DashboardCommon;
    using DevExpress.DashboardCommon.Native;
    using DevExpress.DashboardCommon.Printing;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraRichEdit.Export;
    using DevExpress.XtraRichEdit.Internal;
    using DevExpress.XtraRichEdit.Model;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;

    public class FilterValuesSeparateBlock {
        /// <summary>
        /// Values and ranges share one comma-separated list. The divider starts empty, so only
        /// items after the first get a leading ", ". An entry with both a value and a range adds
        /// two items, an entry with neither adds nothing, and an empty list returns an empty
        /// string.
        /// </summary>
        public static string GenerateFilterValuesText(IList<FormattableValue> masterFilterValues) {
            StringBuilder filterValuesBuilder = new StringBuilder();
            string divider = string.Empty;
            foreach (FormattableValue masterFilterValue in masterFilterValues) {
                FormatterBase formatter = FormatterBase.CreateFormatter(masterFilterValue.Format);
                if(masterFilterValue.Value != null) {
                    filterValuesBuilder.AppendFormat("{0}{1}", divider, formatter.Format(masterFilterValue.Value));
                    divider = ", ";
                }
                if(masterFilterValue.RangeLeft != null || masterFilterValue.RangeRight != null) {
                    filterValuesBuilder.AppendFormat("{0}{1}", divider, masterFilterValue.FormatValue());
                    divider = ", ";
                }
            }
            return filterValuesBuilder.ToString();
        }

        readonly IList<DimensionFilterValues> filterValues;

        public FilterValuesSeparateBlock(IList<DimensionFilterValues> filterValues) {
            this.filterValues = filterValues;
        }

        public XRControl CreateControl(DashboardFontInfo fontInfo) {
            // The model is disposed when this method returns, so the control holds only the RTF it
            // loaded.
            using(DocumentModel model = new DocumentModel(RichEditDocumentFormatsDependecies.CreateDocumentFormatsDependecies())) {
                model.BeginSetContent();
                model.UseThemeFonts = false;
                InputPosition inputPosition = new InputPosition(model.MainPieceTable);
                // Only the name of the caption font is used here; the size is set separately on
                // the next line.
                inputPosition.CharacterFormatting.FontName = FontHelper.GetFont(ExportHelper.DefaultCaptionFont, fontInfo).Name;
                inputPosition.CharacterFormatting.DoubleFontSize = 20;
                for(int i = 0; i < filterValues.Count; i++) {
                    DimensionFilterValues filterSection = filterValues[i];
                    model.MainPieceTable.InsertParagraphCore(inputPosition);
                    // Adds 8 points after the paragraph that ended the previous section, to
                    // separate it from this header. The first section skips this because no
                    // section comes before it.
                    if(i > 0)
                        model.MainPieceTable.Paragraphs[inputPosition.ParagraphIndex - 1].SpacingAfter = model.UnitConverter.PointsToModelUnits(8);

                    inputPosition.CharacterFormatting.FontBold = true;
                    model.MainPieceTable.InsertTextCore(inputPosition, string.Format("{0}:", filterSection.Name));
                    model.MainPieceTable.InsertParagraphCore(inputPosition);
                    inputPosition.CharacterFormatting.FontBold = false;
                    model.MainPieceTable.InsertTextCore(inputPosition, GenerateFilterValuesText(filterSection.Values));
                }
                model.EndSetContent(DevExpress.XtraRichEdit.Model.DocumentModelChangeType.Full, false, new FieldUpdateOnLoadOptions(false, false));
                XRRichText richText = new XRRichText();
                using(Stream stream = new MemoryStream()) {
                    model.SaveDocument(stream, DevExpress.XtraRichEdit.DocumentFormat.Rtf, String.Empty);
                    // Rewinds the stream after saving; otherwise loading would start at the end
                    // and read nothing.
                    stream.Position = 0;
                    richText.LoadFile(stream, XRRichTextStreamType.RtfText);
                }
                return richText;
            }
        }
    }
}
