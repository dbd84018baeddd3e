// Stand-in for DevExpress.Utils.AppearanceObject: the members the parts call.
using System.Drawing;
namespace DevExpress.Utils {
	public class AppearanceObject {
		public Color ForeColor { get; set; }
		public Color BackColor { get; set; }
		public Font Font { get; set; }
		public FontStyle FontStyleDelta { get; set; }
		static Font defaultFont;
		public static Font DefaultFont {
			get { return defaultFont ?? (defaultFont = SystemFonts.DefaultFont); }
			set { defaultFont = value; }
		}
	}
}
