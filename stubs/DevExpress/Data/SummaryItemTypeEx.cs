// Stand-in for DevExpress.Data.SummaryItemTypeEx: summary kinds including top/bottom.
namespace DevExpress.Data {
	public enum SummaryItemTypeEx { Sum, Min, Max, Avg, Count, CountDistinct, StdDev, StdDevp, Var, Top, Bottom, TopPercent, BottomPercent }
}
