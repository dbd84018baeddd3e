// Own type of DashboardCommon, missing from the fragment: a text element of a drawn card.
using System.Drawing;
namespace DevExpress.DashboardCommon.Viewer {
	public class TextDrawProperties : DrawProperties {
		public string Text { get; set; }
		public Font Font { get; set; }
		public StringFormat Format { get; set; }
		public Color Color { get; set; }
	}
}
