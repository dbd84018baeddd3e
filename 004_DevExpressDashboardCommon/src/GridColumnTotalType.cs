// Own type of DashboardCommon, missing from the fragment: the summaries a grid column total can show.
namespace DevExpress.DashboardCommon {
	public enum GridColumnTotalType { Auto, Count, Min, Max, Avg, Sum }
}
