/*
 * Draws a preview strip of palette colors as 10-pixel gray-bordered squares spaced 11 pixels
 * apart. It can be limited to the first N entries. Returns null for an empty palette or when
 * drawing throws.
 */
using System;
using System.Drawing;
namespace DevExpress.XtraTreeMap.Native {
	public static class PaletteUtils {
		public static Image CreateEditorImage(Palette palette, int maxPaletteEntriesCount = 0) {
			Bitmap image = null;
			if (palette.Count > 0) {
				try {
					int countPaletteEntriestoDraw = (maxPaletteEntriesCount == 0) ?
						palette.Count : Math.Min(maxPaletteEntriesCount, palette.Count);
					// Width is n squares of 10 plus n-1 one-pixel gaps, e.g. 3 entries give 32
					// pixels.
					image = new Bitmap(countPaletteEntriestoDraw * 11 - 1, 10);
					using (Graphics gr = Graphics.FromImage(image)) {
						Rectangle rect = new Rectangle(Point.Empty, new Size(10, 10));
						for (int i = 0; i < countPaletteEntriestoDraw; i++) {
							using (Brush brush = new SolidBrush(palette[i])) {
								gr.FillRectangle(brush, rect);
							}
							Rectangle rectBorder = rect;
							// DrawRectangle covers one pixel beyond width and height, so shrinking
							// keeps the border inside the filled square.
							rectBorder.Width--;
							rectBorder.Height--;
							using (Pen pen = new Pen(Color.Gray)) {
								gr.DrawRectangle(pen, rectBorder);
							}
							rect.X = rect.X + 11;
						}
					}
				}
				catch {
					// A partly drawn bitmap is disposed and null is returned instead.
					if (image != null) {
						image.Dispose();
						image = null;
					}
				}
			}
			return image;
		}
	}
}
