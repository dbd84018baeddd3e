// Stand-in for the border of a DevExpress chart: its visibility.
using DevExpress.Utils;
namespace DevExpress.XtraCharts.Native {
	public class ChartBorder {
		public DefaultBoolean Visibility { get; set; }
	}
}
