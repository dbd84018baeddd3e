// Stand-in for DevExpress.XtraCharts.Native.Chart: the members the parts call.
namespace DevExpress.XtraCharts.Native {
	public class Chart {
	}
}
