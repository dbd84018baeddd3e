// Own type of DashboardCommon, missing from the fragment: style settings that start from a printed cell's colours and font.
using System.Drawing;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon.Printing {
	public class PrintAppearanceStyleSettingsInfo : StyleSettingsInfo {
		public PrintAppearanceStyleSettingsInfo(Color backColor, Color foreColor, Font font) {
			BackColor = backColor;
			ForeColor = foreColor;
			if(font != null)
				Font = font;
		}
	}
}
