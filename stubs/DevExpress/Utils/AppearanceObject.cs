// Stand-in for DevExpress.Utils.AppearanceObject: the members the parts call.
using System.Drawing;
namespace DevExpress.Utils {
	public class AppearanceObject {
		static Font defaultFont;
		public static Font DefaultFont {
			get { return defaultFont ?? (defaultFont = SystemFonts.DefaultFont); }
			set { defaultFont = value; }
		}
		public AppearanceObject() { Reset(); }
		public Color BackColor { get; set; }
		public Color ForeColor { get; set; }
		public Font Font { get; set; }
		public bool ShouldSerialize() { return !BackColor.IsEmpty || !ForeColor.IsEmpty || !ReferenceEquals(Font, DefaultFont); }
		public void Reset() { BackColor = Color.Empty; ForeColor = Color.Empty; Font = DefaultFont; }
		public Color GetForeColor() { return ForeColor.IsEmpty ? SystemColors.ControlText : ForeColor; }
		public SizeF CalcTextSize(DevExpress.Utils.Drawing.GraphicsCache cache, string text, int width) {
			if (string.IsNullOrEmpty(text)) text = " ";
			return cache.Graphics.MeasureString(text, Font, width <= 0 ? int.MaxValue : width);
		}
		public Size CalcTextSizeInt(DevExpress.Utils.Drawing.GraphicsCache cache, string text, int width) { return Size.Ceiling(CalcTextSize(cache, text, width)); }
		public void FillRectangle(DevExpress.Utils.Drawing.GraphicsCache cache, Rectangle bounds) { cache.FillRectangle(BackColor.IsEmpty ? SystemColors.Control : BackColor, bounds); }
	}
}
