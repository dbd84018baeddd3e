// Own type of DashboardCommon, missing from the fragment: the date-time format settings of a dimension.
namespace DevExpress.DashboardCommon {
	public class DataItemDateTimeFormat {
		public string ExactDateFormat { get; set; }
	}
}
