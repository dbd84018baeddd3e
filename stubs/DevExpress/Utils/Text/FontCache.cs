// Stand-in for DevExpress.Utils.Text.FontCache: a font with its line height on a given Graphics.
using System;
using System.Drawing;
namespace DevExpress.Utils.Text {
	public class FontCache {
		public FontCache(Graphics graphics, Font font) {
			Graphics = graphics;
			Font = font;
			Height = (int)Math.Ceiling(font.GetHeight(graphics));
		}
		public Graphics Graphics { get; private set; }
		public Font Font { get; private set; }
		public int Height { get; private set; }
	}
}
