// Own type of DashboardCommon, missing from the fragment: the date-time format options of a dimension.
namespace DevExpress.DashboardCommon {
	public class DataItemDateTimeFormat {
		public ExactDateFormat ExactDateFormat { get; set; }
	}
}
