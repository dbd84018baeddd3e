// Stand-in for DevExpress.DataAccess.DataFederation.Source: a named data source member that a federation query reads.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.DataFederation {
	public class Source {
		// Sources are the same when they read the same member of the same data source.
		public static readonly System.Collections.Generic.IEqualityComparer<Source> EqualityComparer = new SourceEqualityComparer();
		class SourceEqualityComparer : System.Collections.Generic.IEqualityComparer<Source> {
			public bool Equals(Source x, Source y) {
				if(ReferenceEquals(x, y)) return true;
				if(x == null || y == null) return false;
				return Equals(x.DataSource, y.DataSource) && x.DataMember == y.DataMember;
			}
			public int GetHashCode(Source obj) { return obj == null || obj.DataMember == null ? 0 : obj.DataMember.GetHashCode(); }
		}
		public string Name { get; set; }
		public object DataSource { get; set; }
		public string DataMember { get; set; }
	}
}
