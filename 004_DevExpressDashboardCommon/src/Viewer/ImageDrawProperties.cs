// Own type of DashboardCommon, missing from the fragment: an image element of a drawn card.
using System.Drawing;
namespace DevExpress.DashboardCommon.Viewer {
	public class ImageDrawProperties : DrawProperties {
		public Image Image { get; set; }
	}
}
