/*
 * An equality comparer for CriteriaOperator that is exposed through one shared Default instance.
 * Two nulls count as equal and a null never equals a non-null. Otherwise the operator's own Equals
 * and GetHashCode decide.
 */
using System.Collections.Generic;

namespace DevExpress.DashboardCommon.Native {
	class CriteriaComparer : IEqualityComparer<DevExpress.Data.Filtering.CriteriaOperator> {
		static IEqualityComparer<DevExpress.Data.Filtering.CriteriaOperator> defaultIntance = new CriteriaComparer();
		public static IEqualityComparer<DevExpress.Data.Filtering.CriteriaOperator> Default {
			get { return defaultIntance; }
		}
		#region IEqualityComparer<CriteriaOperator> Members
		public bool Equals(DevExpress.Data.Filtering.CriteriaOperator x, DevExpress.Data.Filtering.CriteriaOperator y) {
			return (x == null && y == null) || (x != null && x.Equals(y));
		}
		public int GetHashCode(DevExpress.Data.Filtering.CriteriaOperator obj) {
			return obj.GetHashCode();
		}
		#endregion
	}
}
