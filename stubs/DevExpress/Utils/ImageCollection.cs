// Stand-in for DevExpress.Utils.ImageCollection: image-list helpers over an ImageList or a list of images.
using System;
using System.Collections.Generic;
using System.Drawing;
namespace DevExpress.Utils {
	public class ImageCollection {
		public List<Image> Images { get; } = new List<Image>();
		public Size ImageSize { get; set; } = new Size(16, 16);
		public static Size GetImageListSize(object images) {
			ImageCollection c = images as ImageCollection;
			if (c != null) return c.ImageSize;
			System.Windows.Forms.ImageList l = images as System.Windows.Forms.ImageList;
			return l != null ? l.ImageSize : Size.Empty;
		}
		public static Image GetImageListImage(object images, int index) {
			ImageCollection c = images as ImageCollection;
			if (c != null) return index >= 0 && index < c.Images.Count ? c.Images[index] : null;
			System.Windows.Forms.ImageList l = images as System.Windows.Forms.ImageList;
			return l != null && index >= 0 && index < l.Images.Count ? l.Images[index] : null;
		}
	}
}
