// Own 004 type: the system colors the dashboard viewers and exporters paint with.
using System.Drawing;
namespace DevExpress.DashboardCommon.Viewer {
	public static class DashboardSystemColors {
		public static Color ControlDark { get { return SystemColors.ControlDark; } }
	}
}
