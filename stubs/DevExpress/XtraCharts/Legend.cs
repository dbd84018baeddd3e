// Stand-in for DevExpress.XtraCharts.Legend: a chart legend's visibility.
using DevExpress.Utils;
namespace DevExpress.XtraCharts {
	public class Legend {
		public DefaultBoolean Visibility { get; set; }
	}
}
