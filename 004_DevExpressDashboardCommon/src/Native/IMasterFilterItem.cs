// Own type of DashboardCommon, missing from the fragment: an item that can act as a master filter.
namespace DevExpress.DashboardCommon.Native {
	public interface IMasterFilterItem {
		string Name { get; }
	}
}
