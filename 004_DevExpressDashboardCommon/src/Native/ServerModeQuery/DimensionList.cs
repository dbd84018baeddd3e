/*
 * Holds a copy of a set of dimension criteria and compares it with another by membership rather
 * than order. Equality and hashing rely on each CriteriaOperator's own Equals and GetHashCode.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace DevExpress.DashboardCommon.Native.ServerModeQuery {
	class DimensionList {
		List<CriteriaOperator> dimensions;
		public List<CriteriaOperator> Dimensions {
			get { return dimensions; }
		}

		public DimensionList(IEnumerable<CriteriaOperator> dimensions) {
			this.dimensions = new List<CriteriaOperator>(dimensions);
		}
		public override bool Equals(object obj) {
			DimensionList other = (DimensionList)obj;
			// Requires equal sizes and counts the distinct dimensions this list shares with the other.
			// For example, [A, B] against [B, A] shares {A, B}, and 2 equals 2.
			return dimensions.Count == other.dimensions.Count && dimensions.Intersect(other.dimensions).Count() == dimensions.Count;
		}
		public override int GetHashCode() {
			int result = 0;
			for(int i = 0; i < dimensions.Count; i++) {
				// XOR makes the hash independent of element order.
				result = result ^ dimensions[i].GetHashCode();
			}
			return result;
		}
	}
}
