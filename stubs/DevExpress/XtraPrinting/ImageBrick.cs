// Stand-in for DevExpress.XtraPrinting.ImageBrick: an image placed on a printed page.
using System.Drawing;
namespace DevExpress.XtraPrinting {
	public class ImageBrick : VisualBrick {
		public Image Image { get; set; }
		public ImageSizeMode SizeMode { get; set; }
		public bool DisposeImage { get; set; }
	}
}
