// Stand-in for DevExpress.XtraPrinting.Native.PageSizeInfo: the size of a paper kind in a unit (common kinds; others count as Letter).
using System;
using System.Drawing;
using System.Drawing.Printing;
namespace DevExpress.XtraPrinting.Native {
	public static class PageSizeInfo {
		public static Size GetPageSize(PaperKind paperKind, GraphicsUnit unit) {
			SizeF inches;
			switch(paperKind) {
				case PaperKind.A3: inches = new SizeF(297 / 25.4f, 420 / 25.4f); break;
				case PaperKind.A4: inches = new SizeF(210 / 25.4f, 297 / 25.4f); break;
				case PaperKind.A5: inches = new SizeF(148 / 25.4f, 210 / 25.4f); break;
				case PaperKind.Legal: inches = new SizeF(8.5f, 14f); break;
				case PaperKind.Executive: inches = new SizeF(7.25f, 10.5f); break;
				case PaperKind.Tabloid: inches = new SizeF(11f, 17f); break;
				// Paper kinds not listed here, such as B5, get the Letter size in this stub,
				// whereas DevExpress gives them their own size.
				default: inches = new SizeF(8.5f, 11f); break;
			}
			float perInch;
			switch(unit) {
				case GraphicsUnit.Inch: perInch = 1; break;
				case GraphicsUnit.Millimeter: perInch = 25.4f; break;
				case GraphicsUnit.Point: perInch = 72; break;
				case GraphicsUnit.Document: perInch = 300; break;
				default: perInch = 96; break;
			}
			return new Size((int)Math.Round(inches.Width * perInch), (int)Math.Round(inches.Height * perInch));
		}
	}
}
