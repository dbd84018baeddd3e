// Own type of DashboardCommon, missing from the fragment: argument checks.
namespace DevExpress.DashboardCommon.Utils {
	public static class Guard {
		public static void ArgumentNotNull(object value, string name) {
			if(value == null) throw new System.ArgumentNullException(name);
		}
	}
}
