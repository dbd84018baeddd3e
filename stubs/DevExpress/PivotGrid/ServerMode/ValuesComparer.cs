// Stand-in for DevExpress.PivotGrid.ServerMode.ValuesComparer: compares values by Equals (null equals null).
using System.Collections.Generic;
namespace DevExpress.PivotGrid.ServerMode {
	public class ValuesComparer : IEqualityComparer<object> {
		public static readonly ValuesComparer Default = new ValuesComparer();
		public new bool Equals(object x, object y) { return object.Equals(x, y); }
		public int GetHashCode(object obj) { return obj == null ? 0 : obj.GetHashCode(); }
	}
}
