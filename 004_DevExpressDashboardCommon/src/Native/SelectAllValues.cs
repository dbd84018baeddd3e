// Own type of DashboardCommon, missing from the fragment: marker value for "all values selected".
namespace DevExpress.DashboardCommon.Native {
	public sealed class SelectAllValues {
		public static readonly SelectAllValues Instance = new SelectAllValues();
	}
}
