// Own type of DashboardCommon, missing from the fragment: whether a master filter value is a single value or a range.
namespace DevExpress.DashboardCommon.Printing {
	public enum MasterFilterValueType { Value, Range }
}
