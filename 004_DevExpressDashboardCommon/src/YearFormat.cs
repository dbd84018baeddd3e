// Own type of DashboardCommon, missing from the fragment: how a year formatter writes the year.
namespace DevExpress.DashboardCommon {
	public enum YearFormat { Full }
}
