// Own type of DashboardCommon, missing from the fragment: units a number is shown in.
namespace DevExpress.DashboardCommon.ViewModel {
	public enum DataUnit { Auto, Ones, Thousands, Millions, Billions }
}
