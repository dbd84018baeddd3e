/*
 * What differs between painting to a bitmap and to a metafile: a metafile gets opaque colors
 * (the hatch color blended over the fill) and plain antialiased text.
 */
using System.Drawing;
using System.Drawing.Text;

namespace DevExpress.XtraTreeMap.Native {
	public abstract class BaseRenderStrategy {
		public abstract Color CetColorWithTransparency(Color fill, Color hatchColor);
		public abstract TextRenderingHint GetTextRenderingHint(Color backColor);
	}
	public class BitmapRenderStrategy : BaseRenderStrategy {
		public override Color CetColorWithTransparency(Color fill, Color hatchColor) {
			return hatchColor;
		}
		public override TextRenderingHint GetTextRenderingHint(Color backColor) {
			return backColor.A < 255 ? TextRenderingHint.AntiAlias : TextRenderingHint.ClearTypeGridFit;
		}
	}
	public class MetafileRenderStrategy : BaseRenderStrategy {
		public override Color CetColorWithTransparency(Color fill, Color hatchColor) {
			return fill.IsEmpty ? hatchColor : GraphicUtils.ApplyTransparency(fill, hatchColor);
		}
		public override TextRenderingHint GetTextRenderingHint(Color backColor) {
			return TextRenderingHint.AntiAlias;
		}
	}
}
