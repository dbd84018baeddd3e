// Own type of DashboardCommon, missing from the fragment: the master filter values an export prints, one entry per dimension name.
using System.Collections.Generic;
using System.Linq;
using DevExpress.DashboardCommon.Printing;
namespace DevExpress.DashboardCommon.Native {
	public static class MasterFilterValuesPresentationHelper {
		public static IList<DimensionFilterValues> GetUniqueMasterFilterValues(IEnumerable<DimensionFilterValues> filterValues, bool includeEmpty) {
			return filterValues
				.Where(values => includeEmpty || (values.Values != null && values.Values.Count > 0))
				.GroupBy(values => values.Name)
				.Select(group => group.First())
				.ToList();
		}
	}
}
