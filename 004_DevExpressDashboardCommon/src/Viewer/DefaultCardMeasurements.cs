// Own type of DashboardCommon, missing from the fragment: default card margin and content padding, in pixels.
using System.Windows.Forms;
namespace DevExpress.DashboardCommon.Viewer {
	public static class DefaultCardMeasurements {
		public const int DefaultMargin = 10;
		public static readonly Padding DefaultContentPadding = new Padding(10);
	}
}
