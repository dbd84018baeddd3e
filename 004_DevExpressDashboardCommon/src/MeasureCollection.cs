// Own type of DashboardCommon, missing from the fragment: a list of Measure items that reports added and removed items.
using DevExpress.DataAccess;
namespace DevExpress.DashboardCommon {
	public class MeasureCollection : NotifyingCollection<Measure> {
	}
}
