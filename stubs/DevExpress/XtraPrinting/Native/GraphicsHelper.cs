// Stand-in for DevExpress.XtraPrinting.Native.GraphicsHelper: the members the parts call (a measuring Graphics over a 1x1 bitmap).
using System.Drawing;
namespace DevExpress.XtraPrinting.Native {
	public static class GraphicsHelper {
		public static Graphics CreateGraphics() {
			return Graphics.FromImage(new Bitmap(1, 1));
		}
	}
}
