// Own 004 type: how grid column widths are chosen (no value is named by the code yet).
namespace DevExpress.DashboardCommon {
	public enum GridColumnWidthMode {
	}
}
