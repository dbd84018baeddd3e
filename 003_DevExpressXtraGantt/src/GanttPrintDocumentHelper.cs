/*
 * Converts between printer units and the 96-per-inch device-independent units the Gantt print
 * layout works in, and picks paper and margins for printing. PaperSize and Margins from
 * System.Drawing.Printing use hundredths of an inch, so sizes pass through GraphicsUnitConverter
 * with 100 and 96 in one order or the other. GetPageParameters reads printer page settings into a
 * PrintPageParameters holding size and margins in device-independent units, while
 * CreatePageSettings goes the other way, finding the printer paper that matches a page size and
 * setting Landscape when orientations differ. Paper lookup compares sizes with a small tolerance
 * and tries both orientations, and each margin side takes the larger of the hardware margin and
 * the requested one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
namespace DevExpress.XtraGantt {
	internal static class GanttPrintDocumentHelper {
		#region inner class PrintPageParameters
		/// <summary>
		/// Immutable page size and margins, both in device-independent units; the parameterless
		/// form gives an empty size and zero margins.
		/// </summary>
		public class PrintPageParameters {
			#region .ctors
			public PrintPageParameters() : this(new SizeF(), new MarginsF(0)) { }
			public PrintPageParameters(SizeF size, MarginsF margin) {
				Size = size;
				Margin = margin;
			}
			#endregion
			public MarginsF Margin { get; }
			public SizeF Size { get; }
		}
		#endregion
		#region inner class PrintRange
		public class PrintRange {
			#region .ctors
			public PrintRange(int from, int count) {
				From = from;
				Count = count;
			}
			#endregion
			public int Count { get; }
			public int From { get; }
		}
		#endregion
		/// <summary>
		/// Every PaperSize built in this class carries this name instead of a printer paper kind
		/// name.
		/// </summary>
		static string CustomPaperKindName = "Custom Size";
		static SizeF Ceiling(this SizeF size) {
			return new SizeF((float)Math.Ceiling(size.Width), (float)Math.Ceiling(size.Height));
		}
		/// <summary>
		/// Moves the top-left corner by topLeftOffset and the bottom-right corner by
		/// bottomRightOffset, clamping width and height at zero so offsets that cross never give a
		/// negative size.
		/// </summary>
		static RectangleF InflateRect(this RectangleF rect, PointF topLeftOffset, PointF bottomRightOffset) {
			return new RectangleF(rect.Left + topLeftOffset.X, rect.Top + topLeftOffset.Y, Math.Max(0, rect.Width - topLeftOffset.X + bottomRightOffset.X), Math.Max(0, rect.Height - topLeftOffset.Y + bottomRightOffset.Y));
		}
		static PointF InvertPoint(this PointF point) {
			return ScalePoint(point, -1);
		}
		static PointF ScalePoint(this PointF point, double scale) {
			return new PointF((float)(point.X * scale), (float)(point.Y * scale));
		}
		/// <summary>
		/// Each read builds a new PrintDialog and returns its settings, which describe the default
		/// printer, so callers get fresh settings every time rather than a shared instance.
		/// </summary>
		static PrinterSettings PrinterSettings {	  
			get {
				return new PrintDialog().PrinterSettings;
			}
		}
		/// <summary>
		/// Returns the size in portrait form: a wider-than-tall size is swapped, while a square
		/// counts as horizontal and swaps to itself.
		/// </summary>
		public static SizeF GetNormalSize(this SizeF size) {
			if (!size.IsHorizontal()) return size;
			return size.Swap();
		}
		/// <summary>
		/// The left and top margins are negated so the rectangle grows outward on every side: rect
		/// (10,10,100,50) with margins of 5 all round becomes (5,5,110,60); negative margins shrink
		/// it, down to zero width or height.
		/// </summary>
		public static RectangleF InflateRect(this RectangleF rect, MarginsF margin) {
			PointF topLeft = new PointF(margin.Left, margin.Top).InvertPoint();
			PointF bottomRight = new PointF(margin.Right, margin.Bottom);
			return rect.InflateRect(topLeft, bottomRight);
		}
		public static SizeF InflateSize(this SizeF size, MarginsF thickness) {
			return new SizeF(size.Width + thickness.Left + thickness.Right, size.Height + thickness.Top + thickness.Bottom);
		}
		/// <summary>
		/// A square counts as horizontal, so IsVertical is true only when height strictly exceeds
		/// width.
		/// </summary>
		public static bool IsHorizontal(this SizeF size) {
			return size.Width >= size.Height;
		}
		public static bool IsVertical(this SizeF size) {
			return !size.IsHorizontal();
		}
		public static SizeF Scale(this SizeF size, SizeF scale) {
			return new SizeF(size.Width * scale.Width, size.Height * scale.Height);
		}
		public static MarginsF Scale(this MarginsF thickness, SizeF scale) {
			return new MarginsF(thickness.Left * scale.Width, thickness.Top * scale.Height, thickness.Right * scale.Width, thickness.Bottom * scale.Height);
		}
		public static PaperSize ToCustomPaperSize(this PaperSize paperSize) {
			return new PaperSize(CustomPaperKindName, paperSize.Width, paperSize.Height);
		}
		public static PointF ToDrawingPointF(this Point size) {
			return new PointF(size.X, size.Y);
		}
		/// <summary>
		/// Casting truncates toward zero, so fractional parts are dropped rather than rounded.
		/// </summary>
		public static Rectangle ToDrawingRectangle(this RectangleF rect) {
			return new Rectangle((int)rect.Left, (int)rect.Top, (int)rect.Width, (int)rect.Height);
		}
		public static SizeF ToDrawingSizeF(this SizeF size) {
			return new SizeF(size.Width, size.Height);
		}
		public static MarginsF ToMarginsF(this Margins margin) {
			return new MarginsF(margin.Left, margin.Top, margin.Right, margin.Bottom);
		}
		public static PaperSize ToPaperSize(this SizeF size) {
			// Rounding up keeps the paper from ending up smaller than the page: 1000 by 700 units
			// convert to about 1041.67 by 729.17 hundredths and become 1042 by 730.
			SizeF paperSize = size.ConvertFromDeviceIndependentPixel().Ceiling();
			return new PaperSize(CustomPaperKindName, (int)paperSize.Width, (int)paperSize.Height);
		}
		public static SizeF ToSize(this SizeF size) {
			return new SizeF(size.Width, size.Height);
		}
		/// <summary>
		/// A paper matches only when its orientation agrees and each side differs by strictly less
		/// than 1.5 hundredths; the first match in collection order wins, and null means none did.
		/// </summary>
		static PaperSize FindPaper(PrinterSettings.PaperSizeCollection paperSizes, SizeF pageSize) {
			foreach(PaperSize ps in paperSizes) {
				if(IsSameOrientation(pageSize, ps.GetPaperSize()) && MathHelper.AreEqual(pageSize, ps.GetPaperSize(), 1.5))
					return ps;
			}
			return null;
		}
		/// <summary>
		/// In landscape HardMarginX goes to left and right and HardMarginY to top and bottom;
		/// otherwise the two are exchanged. Fractional hard margins are truncated to whole units.
		/// </summary>
		static Margins GetHardwareMargins(PageSettings pageSettings) {
			int margin = (int)pageSettings.HardMarginX;
			int reverseMargin = (int)pageSettings.HardMarginY;
			if(pageSettings.Landscape)
				return new Margins(margin, margin, reverseMargin, reverseMargin);
			return new Margins(reverseMargin, reverseMargin, margin, margin);
		}
		/// <summary>
		/// pageSize arrives in device-independent units and is converted to hundredths before
		/// matching; trying the swapped size too lets a landscape page match a paper listed
		/// upright, since FindPaper rejects the other orientation. Returns null when neither
		/// attempt matches.
		/// </summary>
		internal static PaperSize FindPaperSize(PrinterSettings.PaperSizeCollection paperSizes, SizeF pageSize) {
			SizeF size = pageSize.ConvertFromDeviceIndependentPixel();
			return FindPaper(paperSizes, size) ?? FindPaper(paperSizes, size.Swap());
		}
		/// <summary>
		/// PaperSize gives the paper's own dimensions, so landscape swaps them into printed
		/// orientation before conversion; each margin side becomes the larger of the printer's hard
		/// margin and the page setting's margin.
		/// </summary>
		internal static PrintPageParameters GetPageParameters(PageSettings pageSettings) {
			SizeF size = pageSettings.PaperSize.GetPaperSize();
			if(pageSettings.Landscape) size = size.Swap();
			return new PrintPageParameters(size.ConvertToDeviceIndependentPixel(), MarginsF.Max(GetHardwareMargins(pageSettings).ConvertToDeviceIndependentPixel(), pageSettings.Margins.ConvertToDeviceIndependentPixel()));
		}
		/// <summary>
		/// Looks on the default printer for a paper near 1056 by 816 device-independent units (1100
		/// by 850 hundredths after conversion) in either orientation, falling back to the default
		/// paper, then turns the result to match that horizontal target. Each margin is the larger
		/// of 24 hundredths, converted, and the hardware margin.
		/// </summary>
		internal static PrintPageParameters GetPageParameters(GanttControl ganttControl) {
			PrinterSettings defaultPrinterSettings = PrinterSettings;
			SizeF printerPageSize = new SizeF(1056, 816);
			Margins optimalMargin = new Margins(24, 24, 24, 24);
			SizeF result = (FindPaperSize(defaultPrinterSettings.PaperSizes, printerPageSize) ?? defaultPrinterSettings.DefaultPageSettings.PaperSize).GetPaperSize();
			if(!IsSameOrientation(printerPageSize, result))
				result = result.Swap();
			return new PrintPageParameters(result.ConvertToDeviceIndependentPixel(), MarginsF.Max(optimalMargin.ConvertToDeviceIndependentPixel(), GetHardwareMargins(defaultPrinterSettings.DefaultPageSettings).ConvertToDeviceIndependentPixel()));
		}
		internal static SizeF GetPaperSize(this PaperSize size) {
			return new SizeF(size.Width, size.Height);
		}
		/// <summary>
		/// A square is horizontal, so it shares orientation with any size that is not taller than
		/// wide.
		/// </summary>
		internal static bool IsSameOrientation(SizeF size, SizeF paper) {
			return (size.IsVertical() && paper.IsVertical()) || (size.IsHorizontal() && paper.IsHorizontal());
		}
		internal static SizeF Swap(this SizeF size) {
			return new SizeF(size.Height, size.Width);
		}
		/// <summary>
		/// pageSize and pageMargin are in device-independent units, and the margins are converted
		/// back to hundredths. Landscape is set whenever the chosen paper's orientation differs
		/// from the page's, including when the default paper is used because no match was found.
		/// </summary>
		public static PageSettings CreatePageSettings(SizeF pageSize, MarginsF pageMargin) {
			PrinterSettings printerSettings = PrinterSettings;
			PaperSize paperSize = FindPaperSize(printerSettings.PaperSizes, pageSize) ?? printerSettings.DefaultPageSettings.PaperSize;
			return new PageSettings() { PaperSize = paperSize, Margins = pageMargin.ConvertFromDeviceIndependentPixel(), Landscape = !IsSameOrientation(pageSize, paperSize.GetPaperSize()) };
		}
		internal static SizeF ConvertFromDeviceIndependentPixel(this SizeF size) {
			return ToSize(DevExpress.XtraPrinting.GraphicsUnitConverter.Convert(size.ToDrawingSizeF(), 96, 100));
		}
		/// <summary>
		/// Float margins are truncated to whole units before conversion, so fractions are lost; the
		/// Margins constructor takes left, right, top, bottom in that order.
		/// </summary>
		internal static Margins ConvertFromDeviceIndependentPixel(this MarginsF margin) {
			Margins convertMargins = new Margins((int)margin.Left, (int)margin.Right, (int)margin.Top, (int)margin.Bottom);
			return DevExpress.XtraPrinting.GraphicsUnitConverter.Convert(convertMargins, 96, 100);
		}
		internal static SizeF ConvertToDeviceIndependentPixel(this SizeF size) {
			return ToSize(DevExpress.XtraPrinting.GraphicsUnitConverter.Convert(size.ToDrawingSizeF(), 100, 96));
		}
		internal static Margins ConvertToDeviceIndependentPixel(this MarginsF margin) {
			Margins convertMargins = new Margins((int)margin.Left, (int)margin.Right, (int)margin.Top, (int)margin.Bottom);
			return DevExpress.XtraPrinting.GraphicsUnitConverter.Convert(convertMargins, 100, 96);
		}
		internal static MarginsF ConvertToDeviceIndependentPixel(this Margins margins) {
			return DevExpress.XtraPrinting.GraphicsUnitConverter.Convert(margins, 100, 96).ToMarginsF();
		}
		internal static MarginsF ConvertFromDeviceIndependentPixel(this Margins margins) {
			return DevExpress.XtraPrinting.GraphicsUnitConverter.Convert(margins, 96, 100).ToMarginsF();
		}
	}
}
