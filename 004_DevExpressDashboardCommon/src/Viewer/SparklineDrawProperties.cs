// Own type of DashboardCommon, missing from the fragment: a sparkline element of a drawn card: its options and values.
using System.Collections.Generic;
using DevExpress.DashboardCommon.ViewModel;
namespace DevExpress.DashboardCommon.Viewer {
	public class SparklineDrawProperties : DrawProperties {
		public SparklineOptionsViewModel SparklineOptions { get; set; }
		public List<double> SparklineValues { get; set; }
	}
}
