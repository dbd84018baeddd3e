// Own type of DashboardCommon, missing from the fragment: a list of Dimension items that reports added and removed items.
using DevExpress.DataAccess;
namespace DevExpress.DashboardCommon {
	public class DimensionCollection : NotifyingCollection<Dimension> {
	}
}
