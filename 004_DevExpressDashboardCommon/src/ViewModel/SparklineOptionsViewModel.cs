// Own type of DashboardCommon, missing from the fragment: the sparkline options a card row hands to the painter.
namespace DevExpress.DashboardCommon.ViewModel {
	public class SparklineOptionsViewModel {
	}
}
