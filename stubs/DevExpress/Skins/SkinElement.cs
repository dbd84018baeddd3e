// Stand-in for DevExpress.Skins.SkinElement: a named part of a skin with its border, colors, image, sizes, margins and properties.
using System.Drawing;
namespace DevExpress.Skins {
	public class SkinElement {
		public SkinElement(string name) {
			Name = name;
			Border = new SkinBorder();
			Color = new SkinColor();
			Properties = new SkinProperties();
			ContentMargins = new SkinPaddingEdges();
		}
		public string Name { get; private set; }
		public SkinBorder Border { get; private set; }
		public SkinColor Color { get; private set; }
		public SkinProperties Properties { get; private set; }
		public SkinPaddingEdges ContentMargins { get; set; }
		public SkinImage Image { get; set; } = new SkinImage();
		public bool HasImage { get { return Image != null && Image.Image != null; } }
		public SkinOffset Offset { get; } = new SkinOffset();
		public Size Size { get; set; }
		public Size MinSize { get; set; }
		public bool AllowCacheRenderImage { get; set; }
	}
}
