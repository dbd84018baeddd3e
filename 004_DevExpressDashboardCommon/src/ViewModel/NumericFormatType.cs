// Own type of DashboardCommon, missing from the fragment: numeric format kinds of the view model.
namespace DevExpress.DashboardCommon.ViewModel {
	public enum NumericFormatType { General, Number, Currency, Scientific, Percent }
}
