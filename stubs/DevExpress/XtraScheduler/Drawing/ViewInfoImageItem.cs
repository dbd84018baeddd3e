// Stand-in for an image item.
using System;
using System.Drawing;
namespace DevExpress.XtraScheduler.Drawing {
	public class ViewInfoImageItem : ViewInfoItem {
		public ViewInfoImageItem(Image image) { Image = image; Bounds = new Rectangle(Point.Empty, image.Size); }
		public Image Image { get; private set; }
	}
}
