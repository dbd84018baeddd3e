// Stand-in for DevExpress.Skins.SkinElementInfo: an element with bounds and drawing state.
using System.Drawing;
using DevExpress.Utils.Drawing;
namespace DevExpress.Skins {
	public class SkinElementInfo : ObjectInfoArgs {
		public SkinElementInfo(SkinElement element) : this(element, Rectangle.Empty) { }
		public SkinElementInfo(SkinElement element, Rectangle bounds) { Element = element; Bounds = bounds; }
		public SkinElement Element { get; private set; }
		public int ImageIndex { get; set; } = -1;
		public SkinImagePart AllowedParts { get; set; } = SkinImagePart.All;
		public bool RightToLeft { get; set; }
		public bool UseBorderLeft { get; set; } = true;
		public bool UseBorderRight { get; set; } = true;
		public Color BackColor { get; set; }
	}
}
