// Stand-in for DevExpress.XtraPrinting.Native.MathMethods: size arithmetic the parts call.
using System.Drawing;
namespace DevExpress.XtraPrinting.Native {
	public static class MathMethods {
		public static SizeF ZoomInto(SizeF container, SizeF size) {
			if(size.Width <= 0 || size.Height <= 0) return SizeF.Empty;
			float scale = System.Math.Min(container.Width / size.Width, container.Height / size.Height);
			return new SizeF(size.Width * scale, size.Height * scale);
		}
	}
}
