// Own 004 type: lets a handler change the display text of a grid cell (no member is used yet).
namespace DevExpress.DashboardCommon.Viewer {
	public class CustomColumnDisplayTextEventArgsBase : System.EventArgs {
	}
}
