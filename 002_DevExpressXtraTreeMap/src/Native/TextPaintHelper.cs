/*
 * Fits an item's label inside its bounds. The label is wrapped with DevExpress text measurement,
 * and only the lines that fit the item's height minus vertical padding are kept. Kept lines are
 * space-trimmed, joined with newlines, and get ellipsis text where a line was cut. Font metrics
 * are cached per Font instance in a static dictionary. Measuring goes through a shared graphics
 * object over a 1x1 bitmap.
 */
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Paint;
using DevExpress.Utils.Text;
using System.Collections.Generic;
using System.Drawing;
namespace DevExpress.XtraTreeMap.Native {
	public static class TextPaintHelper {
		/// <summary>
		/// Keyed by Font instance with no removal, so each distinct Font stays cached for the life
		/// of the process.
		/// </summary>
		static Dictionary<Font, FontCache> cacheFont = new Dictionary<Font,FontCache>();
		static Graphics gr = Graphics.FromImage(new Bitmap(1, 1));
		public static Rectangle CorrectLabelBounds(Rectangle bounds, Font font) {
			FontCache cacheFont = GetFontCache(font);
			// Gives a band one font height tall at the bottom of the bounds. Example: Y=0, height
			// 50, font height 13 gives Y = 0 + (50 - 12) = 38 and height 13.
			return new Rectangle(bounds.X, bounds.Y + (bounds.Height - (cacheFont.Height - 1)), bounds.Width, cacheFont.Height);
		}
		public static string CreateText(TreeMapItemViewData itemViewData) {
			StringFormat textFormat = new StringFormat() { Trimming = StringTrimming.EllipsisCharacter };
			Rectangle textAreaBounds = new Rectangle(MathUtils.StrongRound(itemViewData.LabelBounds.X),
				 MathUtils.StrongRound(itemViewData.LabelBounds.Y), MathUtils.Ceiling(itemViewData.LabelBounds.Width),
				 MathUtils.Ceiling(itemViewData.LabelBounds.Height));
			GraphicsCache gcache = new GraphicsCache(gr);
			SizeF trueTextAreaSize = gcache.Paint.CalcTextSizeInt(gcache.Graphics, itemViewData.Label, itemViewData.Font,
				textFormat, (int)itemViewData.LabelBounds.Width);
			FontCache cacheFont = GetFontCache(itemViewData.Font);
			TreeMapTextOutDraw drawText = new TreeMapTextOutDraw(cacheFont, gr, itemViewData.Label,
				new Rectangle(textAreaBounds.X, textAreaBounds.Y, (int)trueTextAreaSize.Width, (int)trueTextAreaSize.Height),
				Rectangle.Empty, textFormat, null, null);
			int textAreaHeight = 0;
			string acceptedText = string.Empty;
			for(int i = 0; i < drawText.LineCount; i++) {
				// A line is kept only if it ends strictly inside the available height. Example:
				// rounded height 40, padding 4 and font height 12 allow lines at 0 and 12. The
				// third would end at 36, which is not below 36, so it is dropped.
				if(textAreaHeight + drawText.FontHeight >= itemViewData.RoundedBounds.Height - itemViewData.Padding.Vertical) break;
				if(acceptedText != string.Empty)
					acceptedText += "\n";
				TextLine line = drawText.Lines[i];
				// Each wrapped line is cut from the label by position and length, and leading and
				// trailing spaces are dropped.
				acceptedText += itemViewData.Label.Substring(line.Position, line.Length).Trim(' ');
				if(line.HasEllipsis)
					acceptedText += line.EllipsisText;
				textAreaHeight += drawText.FontHeight;
			}
			gcache.Dispose();
			textFormat.Dispose();
			return acceptedText;
		}
		static FontCache GetFontCache(Font font) {
			FontCache fontCache = null;
			if(!cacheFont.TryGetValue(font, out fontCache)) {
				fontCache = new FontCache(Graphics.FromImage(new Bitmap(1, 1)), font);
				cacheFont[font] = fontCache;
			}
			return fontCache;
		}
	}
}
