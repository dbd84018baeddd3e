// Stand-in for DevExpress.Utils.AppearanceObject: the members the parts call.
using System.Drawing;
namespace DevExpress.Utils {
	public class AppearanceObject {
		static Font defaultFont;
		public static Font DefaultFont {
			get { return defaultFont ?? (defaultFont = SystemFonts.DefaultFont); }
			set { defaultFont = value; }
		}
	}
}
