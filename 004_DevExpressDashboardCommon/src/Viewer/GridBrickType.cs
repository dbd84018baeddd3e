// Own 004 type: the kinds of grid cells whose print styles are cached (no value is named by the code yet).
namespace DevExpress.DashboardCommon.Viewer {
	public enum GridBrickType {
	}
}
