// Own type of DashboardCommon, missing from the fragment: numeric format kinds.
namespace DevExpress.DashboardCommon {
	public enum DataItemNumericFormatType { Auto, General, Number, Currency, Scientific, Percent }
}
