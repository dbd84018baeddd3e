// Own type of DashboardCommon, missing from the fragment: how an exact date is shown.
namespace DevExpress.DashboardCommon {
	public enum ExactDateFormat {
		Year,
		Quarter,
		Month,
		Day,
		Hour,
		Minute,
		Second
	}
}
