// Stand-in for DevExpress.Skins.SkinElementPainter: fills an element with the info's back color, else draws its image stretched over its bounds, or its back color; minimum bounds from MinSize, else the image or element size.
using System.Drawing;
using DevExpress.Utils.Drawing;
namespace DevExpress.Skins {
	public class SkinElementPainter : ObjectPainter {
		public static readonly SkinElementPainter Default = new SkinElementPainter();
		public override void DrawObject(ObjectInfoArgs e) {
			SkinElementInfo info = e as SkinElementInfo;
			if(info?.Element == null || e.Cache == null) return;
			if(!info.BackColor.IsEmpty) { e.Cache.FillRectangle(info.BackColor, e.Bounds); return; }
			Image image = info.Element.Image?.Image;
			if(image != null) e.Cache.DrawImage(image, e.Bounds);
			else e.Cache.FillRectangle(info.Element.Color.BackColor, e.Bounds);
		}
		public override Rectangle CalcObjectMinBounds(ObjectInfoArgs e) {
			SkinElementInfo info = e as SkinElementInfo;
			if(info?.Element == null) return Rectangle.Empty;
			if(!info.Element.MinSize.IsEmpty) return new Rectangle(Point.Empty, info.Element.MinSize);
			Size size = info.Element.Image?.Image?.Size ?? info.Element.Size;
			return new Rectangle(Point.Empty, size);
		}
	}
}
