// Own type of DashboardCommon, missing from the fragment: the kind of data items a section of a dashboard item holds.
namespace DevExpress.DashboardCommon.Native {
	public enum ItemKind { Dimension, Measure, RangeFilterArgument }
}
