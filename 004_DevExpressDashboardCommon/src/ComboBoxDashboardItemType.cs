/*
 * Combo box item kinds: a Standard list or a Checked one.
 */
namespace DevExpress.DashboardCommon {
	public enum ComboBoxDashboardItemType {
		Standard,
		Checked
	}
}
