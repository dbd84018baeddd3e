// Own type of DashboardCommon, missing from the fragment: prints an image item: one image brick of the viewer's size, with the item's size mode and alignment.
using System;
using System.Drawing;
using System.IO;
using DevExpress.DashboardCommon.Printing;
using DevExpress.DashboardExport;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
namespace DevExpress.DashboardCommon {
	public class DashboardImagePrinter : DashboardExportPrinter, IDisposable {
		readonly Size size;
		Image image;
		public DashboardImagePrinter(Size size, DashboardExportMode mode) {
			this.size = size;
			Mode = mode;
		}
		public DashboardExportMode Mode { get; }
		public Image Image { get { return image; } }
		public ImageSizeMode SizeMode { get; private set; }
		public HorzAlignment HorizontalAlignment { get; private set; }
		public VertAlignment VerticalAlignment { get; private set; }
		// The image comes from the bytes when there are any, else it is loaded from the url (through the resolver); the flag is kept as given.
		public void UpdateImage(byte[] bytes, string url, bool flag, IExportUriResolver uriResolver) {
			DisposeImage();
			Stream stream = bytes != null ? new MemoryStream(bytes) : ExportHelper.DownloadImageToStream(url, uriResolver);
			if(stream != null)
				using(stream)
					image = new Bitmap(Image.FromStream(stream));
		}
		public void SetSizeMode(ImageSizeMode sizeMode) { SizeMode = sizeMode; }
		public void SetAlignment(HorzAlignment horizontalAlignment, VertAlignment verticalAlignment) {
			HorizontalAlignment = horizontalAlignment;
			VerticalAlignment = verticalAlignment;
		}
		protected override void CreateDetail(IBrickGraphics graph) {
			ImageBrick brick = new ImageBrick { Image = image, SizeMode = SizeMode, BorderWidth = 0 };
			graph.DrawBrick(brick, new RectangleF(PointF.Empty, size));
		}
		void DisposeImage() {
			if(image != null) image.Dispose();
			image = null;
		}
		public void Dispose() { DisposeImage(); }
	}
}
