// Own 004 type: applies the export font settings (family name and character set) to a font.
using System.Drawing;
using DevExpress.DashboardCommon.Printing;
namespace DevExpress.DashboardExport {
	public static class FontHelper {
		public static bool HasValue(DashboardFontInfo fontInfo) {
			return fontInfo != null && !string.IsNullOrEmpty(fontInfo.Name);
		}
		public static Font GetFont(Font font, DashboardFontInfo fontInfo) {
			if(font == null || !HasValue(fontInfo))
				return font;
			return new Font(fontInfo.Name, font.Size, font.Style, font.Unit, fontInfo.GdiCharSet);
		}
	}
}
