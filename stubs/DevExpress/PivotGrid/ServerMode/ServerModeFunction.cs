// Stand-in for DevExpress.PivotGrid.ServerMode.ServerModeFunction: names of the custom functions server-mode queries use.
namespace DevExpress.PivotGrid.ServerMode {
	public static class ServerModeFunction {
		public const string SetFilterLevel = "setfilterlevel";
	}
}
