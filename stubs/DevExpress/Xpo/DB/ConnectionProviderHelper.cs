// Stand-in for DevExpress.Xpo.DB.ConnectionProviderHelper: the database names of the connection provider types registered with it.
using System;
using System.Collections.Generic;
namespace DevExpress.Xpo.DB {
	public static class ConnectionProviderHelper {
		public static readonly Dictionary<Type, string> DatabaseNames = new Dictionary<Type, string>();
		public static string EncloseAlias(string alias, string lead, string end) { return lead + alias + end; }
	}
}
