// Stand-in for DevExpress.Data.Filtering.CriteriaOperatorReferenceExtensions: null test for criteria nodes.
using System;
using System.Collections.Generic;
namespace DevExpress.Data.Filtering {
	public static class CriteriaOperatorReferenceExtensions {
		public static bool ReferenceEqualsNull(this CriteriaOperator criteria) { return ReferenceEquals(criteria, null); }
	}
}
