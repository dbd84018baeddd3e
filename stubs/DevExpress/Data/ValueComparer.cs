// Stand-in for DevExpress.Data.ValueComparer: compares values (nulls first, then by IComparable).
using System.Collections;
namespace DevExpress.Data {
	public class ValueComparer : IComparer {
		public virtual int Compare(object x, object y) {
			if(ReferenceEquals(x, y)) return 0;
			if(x == null) return -1;
			if(y == null) return 1;
			return Comparer.Default.Compare(x, y);
		}
	}
}
