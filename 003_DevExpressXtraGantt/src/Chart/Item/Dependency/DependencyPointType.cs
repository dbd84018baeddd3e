/*
 * Chooses which end of a task dependency a call addresses.
 */
namespace DevExpress.XtraGantt.Chart.Item.Dependency {
	public enum DependencyPointType {
		Begin,
		End
	}
}
