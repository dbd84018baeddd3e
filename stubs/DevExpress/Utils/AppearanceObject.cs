// Stand-in for DevExpress.Utils.AppearanceObject: the members the parts call.
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils {
	public class AppearanceObject {
		static Font defaultFont;
		public static Font DefaultFont {
			get { return defaultFont ?? (defaultFont = SystemFonts.DefaultFont); }
			set { defaultFont = value; }
		}
		public AppearanceOptions Options { get; } = new AppearanceOptions();
		public TextOptions TextOptions { get; } = new TextOptions();
		public Color ForeColor { get; set; }
		public Color BackColor { get; set; }
		public Color BackColor2 { get; set; }
		public Color BorderColor { get; set; }
		public Font Font { get; set; }
		public int FontSizeDelta { get; set; }
		public FontStyle FontStyleDelta { get; set; }
		public Image Image { get; set; }
		public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
		public Font GetFont() { return Font ?? DefaultFont; }
		public Color GetBackColor() { return BackColor.IsEmpty ? SystemColors.Window : BackColor; }
		public Color GetForeColor() { return ForeColor.IsEmpty ? SystemColors.ControlText : ForeColor; }
		public void Assign(AppearanceObject source) {
			if(source == null) return;
			ForeColor = source.ForeColor; BackColor = source.BackColor; BackColor2 = source.BackColor2; BorderColor = source.BorderColor;
			Font = source.Font; FontSizeDelta = source.FontSizeDelta; FontStyleDelta = source.FontStyleDelta; Image = source.Image;
		}
	}
}
