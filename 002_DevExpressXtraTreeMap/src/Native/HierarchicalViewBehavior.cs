/*
 * Painting and measuring shared by the treemap and sunburst views: background and border,
 * padding, label patterns, text sizes, the design-time "no data" picture and the render
 * strategy for bitmaps or metafiles.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using DevExpress.TreeMap.Native;

namespace DevExpress.XtraTreeMap.Native {
	public class HierarchicalViewBehavior : IPatternHolder {
		/// <summary>
		/// One shared 1x1 bitmap supplies a Graphics for measuring. The lock in GetTextHeight keeps
		/// calls on different threads from using it at the same time.
		/// </summary>
		static readonly Bitmap measureBitmap = new Bitmap(1, 1);
		BaseRenderStrategy renderStrategy = new BitmapRenderStrategy();
		public BaseRenderStrategy RenderStrategy { get { return renderStrategy; } }
		PatternDataProvider IPatternHolder.GetDataProvider(PatternConstants patternConstant) {
			return new ToolTipPatternProvider(patternConstant);
		}
		/// <summary>
		/// Decides colors and text hints for later painting. Until it is called with true, the
		/// bitmap strategy stays in use.
		/// </summary>
		public void UpdateStrategy(bool drawToMetaFile) {
			renderStrategy = drawToMetaFile ? (BaseRenderStrategy)new MetafileRenderStrategy() : new BitmapRenderStrategy();
		}
		public PatternParser GetPatternParser(string pattern) {
			return new PatternParser(pattern, this);
		}
		/// <summary>
		/// Shrinks the rectangle by the padding and returns Rectangle.Empty when no width or height
		/// is left. For example, a 100x20 rectangle with padding 5 on every side gives 90x10
		/// shifted by 5,5, while padding 10 gives Empty.
		/// </summary>
		public Rectangle DecreaseRectangle(Rectangle rect, Padding padding) {
			int width = rect.Width - padding.Horizontal;
			int height = rect.Height - padding.Vertical;
			if(width <= 0 || height <= 0) return Rectangle.Empty;
			return new Rectangle(rect.X + padding.Left, rect.Y + padding.Top, width, height);
		}
		public TextRenderingHint CalcTextRenderingHint(FillStyleBase fillStyle, Color backColor) {
			// Hatched fills always get antialiased text, whatever the render strategy would
			// choose.
			if(fillStyle is HatchFillStyle) return TextRenderingHint.AntiAlias;
			return renderStrategy.GetTextRenderingHint(backColor);
		}
		/// <summary>
		/// Returns the average character width and the line height: the measured width of the
		/// sample divided by its length. Empty text is measured as "W", and a null font falls back
		/// to the default appearance font.
		/// </summary>
		public SizeF GetTextHeight(string text, Font font, StringAlignment alignment, StringAlignment lineAlignment) {
			if(font == null) font = DevExpress.Utils.AppearanceObject.DefaultFont;
			string sample = string.IsNullOrEmpty(text) ? "W" : text;
			lock(measureBitmap)
				using(Graphics graphics = Graphics.FromImage(measureBitmap))
				using(StringFormat format = new StringFormat { Alignment = alignment, LineAlignment = lineAlignment }) {
					SizeF size = graphics.MeasureString(sample, font, PointF.Empty, format);
					return new SizeF(size.Width / sample.Length, size.Height);
				}
		}
		public void FillBackgroundAndRenderBorder(IRenderer renderer, Rectangle bounds, Color backColor, InsideRectangularBorder border) {
			renderer.FillRectangle(bounds, backColor);
			if(border != null) BorderHelper.RenderBorder(renderer, border, bounds);
		}
		/// <summary>
		/// Clears to transparent first, then fills with the window color when the back color is
		/// fully transparent, so the gray message has a plain background to sit on.
		/// </summary>
		public void RenderDesignModeNoDataPresentation(IRenderer renderer, string message, Rectangle bounds, Color backColor, InsideRectangularBorder border) {
			renderer.Clear(Color.Transparent);
			FillBackgroundAndRenderBorder(renderer, bounds, backColor.A == 0 ? SystemColors.Window : backColor, border);
			using(NativeFont font = new NativeFont(DevExpress.Utils.AppearanceObject.DefaultFont))
				renderer.DrawBoundedText(message, font, SystemColors.GrayText, bounds, StringAlignment.Center, StringAlignment.Center, TextRenderingHint.AntiAlias);
		}
	}
}
