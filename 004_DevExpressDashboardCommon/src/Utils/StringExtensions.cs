// Own type of DashboardCommon, missing from the fragment: the culture-invariant string comparer.
using System;
namespace DevExpress.DashboardCommon.Utils {
	public static class StringExtensions {
		public static readonly StringComparer ComparerInvariantCulture = StringComparer.InvariantCulture;
	}
}
