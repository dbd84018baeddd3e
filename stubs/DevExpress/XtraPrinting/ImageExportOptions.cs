// Stand-in for DevExpress.XtraPrinting.ImageExportOptions: the members the parts call.
using System.Drawing.Imaging;
namespace DevExpress.XtraPrinting {
	public class ImageExportOptions {
		public int Resolution { get; set; } = 96;
		public ImageFormat Format { get; set; } = ImageFormat.Png;
	}
}
