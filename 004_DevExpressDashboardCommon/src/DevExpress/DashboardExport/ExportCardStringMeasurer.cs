/*
 * Measures card text with one Graphics that is created with the object and kept until Dispose,
 * which nulls it, so no measurement may follow Dispose. Sizes are rounded up to whole pixels, so
 * 10.2 by 15.7 becomes 11 by 16.
 */
using System;
using System.Drawing;
using DevExpress.DashboardCommon.Viewer;
using DevExpress.Utils.Text;
using DevExpress.XtraPrinting.Native;

namespace DevExpress.DashboardExport {
    public class ExportCardStringMeasurer : ICardStringMeasurer, IDisposable {
        Graphics graphics = GraphicsHelper.CreateGraphics();
        public int GetStringHeight(string text, Font font, int width, StringFormat format) {
            return GetStringSize(text, font, format, width).Height;
        }
        public bool IsStringFit(string text, Font font, int width, StringFormat format) {
            // The text is measured at unlimited width, so its natural single-line width is
            // compared with the available width instead of being wrapped.
            return GetStringSize(text, font, format, int.MaxValue).Width <= width;
        }
        public int GetStringWidth(string text, Font font, StringFormat format) {
            return GetStringSize(text, font, format, int.MaxValue).Width;
        }
        public int GetFontDescent(string text, Font font) {
            // The descent is the full string height minus the font ascent.
            return TextUtils.GetStringSize(graphics, text, font).Height - TextUtils.GetFontAscentHeight(graphics, font);
        }
        Size GetStringSize(string text, Font font, StringFormat format, int width) {
            const string widthTestString = "";
            SizeF sizeF = graphics.MeasureString(text + widthTestString, font, width, format);
            return new Size((int)Math.Ceiling(sizeF.Width), (int)Math.Ceiling(sizeF.Height));
        }
        public void Dispose() {
            Dispose(true);
        }
        void Dispose(bool disposing) {
            if(disposing) {
                graphics.Dispose();
                graphics = null;
            }
        }
    }

}
