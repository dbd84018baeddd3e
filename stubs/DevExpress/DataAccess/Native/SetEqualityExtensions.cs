// Stand-in for the DevExpress.DataAccess.Native set comparison the parts call: two sequences hold the same elements the same number of times.
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native {
	public static class SetEqualityExtensions {
		public static bool SetEqualsWithElementsCount<T>(this IEnumerable<T> first, IEnumerable<T> second, IEqualityComparer<T> comparer) {
			List<T> rest = new List<T>(second);
			foreach(T item in first) {
				int index = rest.FindIndex(other => comparer.Equals(item, other));
				if(index < 0) return false;
				rest.RemoveAt(index);
			}
			return rest.Count == 0;
		}
	}
}
