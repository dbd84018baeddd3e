// Stand-in for DevExpress.DataAccess.Native.Sql.ConnectionProviders.AliasedBase: a query element with a name and an alias; its actual name is the alias if any.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native.Sql.ConnectionProviders {
	public class AliasedBase {
		public string Name { get; set; }
		public string Alias { get; set; }
		public string ActualName { get { return string.IsNullOrEmpty(Alias) ? Name : Alias; } }
	}
}
