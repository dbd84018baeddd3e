// Stand-in for DevExpress.DataAccess.Native.DataFederation.OlapDataProvider: the members the parts call; holds OLAP members by column and name.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native.DataFederation {
	public class OlapDataProvider {
		readonly Dictionary<Tuple<string, string>, object> members = new Dictionary<Tuple<string, string>, object>();
		public object GetMember(string columnName, string memberName) {
			object member;
			return members.TryGetValue(Tuple.Create(columnName, memberName), out member) ? member : null;
		}
	}
}
