// Own type of DashboardCommon, missing from the fragment: one element of a drawn card (text, image or sparkline) and where it goes.
using System.Drawing;
namespace DevExpress.DashboardCommon.Viewer {
	public class DrawProperties {
		public Rectangle Bounds { get; set; }
	}
}
