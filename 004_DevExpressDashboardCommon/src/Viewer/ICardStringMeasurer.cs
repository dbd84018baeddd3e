// Own type of DashboardCommon, missing from the fragment: measures card texts for the card layout.
using System.Drawing;
namespace DevExpress.DashboardCommon.Viewer {
	public interface ICardStringMeasurer {
		int GetStringHeight(string text, Font font, int width, StringFormat format);
		bool IsStringFit(string text, Font font, int width, StringFormat format);
		int GetStringWidth(string text, Font font, StringFormat format);
		int GetFontDescent(string text, Font font);
	}
}
