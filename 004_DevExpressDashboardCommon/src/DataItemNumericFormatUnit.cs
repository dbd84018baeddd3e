// Own type of DashboardCommon, missing from the fragment: units of numeric formats.
namespace DevExpress.DashboardCommon {
	public enum DataItemNumericFormatUnit { Auto, Ones, Thousands, Millions, Billions }
}
