// Stand-in for DevExpress.Utils.MultiKey: a key made of several values, equal when all parts are equal.
using System;
using System.Linq;
namespace DevExpress.Utils {
	public class MultiKey {
		readonly object[] parts;
		public override bool Equals(object obj) {
			MultiKey other = obj as MultiKey;
			return other != null && parts.SequenceEqual(other.parts);
		}
		public override int GetHashCode() {
			int hash = 0;
			foreach(object part in parts)
				hash = hash * 31 + (part == null ? 0 : part.GetHashCode());
			return hash;
		}
	}
}
