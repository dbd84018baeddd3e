// Own type of DashboardCommon, missing from the fragment: point label contents.
namespace DevExpress.DashboardCommon {
	public enum PointLabelContentTypeEx { None, Argument, SeriesName, Value, Percent }
}
