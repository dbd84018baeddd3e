// Own type of DashboardCommon, missing from the fragment: compares two arrays as unordered collections (same items, same counts).
using System.Collections.Generic;
using System.Linq;
namespace DevExpress.DashboardCommon.Native {
	public class UnorderedArrayComparer : IEqualityComparer<object[]> {
		public bool Equals(object[] x, object[] y) {
			if(ReferenceEquals(x, y)) return true;
			if(x == null || y == null || x.Length != y.Length) return false;
			List<object> rest = y.ToList();
			foreach(object item in x) {
				int index = rest.FindIndex(r => Equals(r, item));
				if(index < 0) return false;
				rest.RemoveAt(index);
			}
			return true;
		}
		public int GetHashCode(object[] obj) {
			int hash = 0;
			foreach(object item in obj) hash ^= item == null ? 0 : item.GetHashCode();
			return hash;
		}
	}
}
