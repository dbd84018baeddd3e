// Stand-in for DevExpress.DataAccess.Native.Sql.ConnectionProviders.IAliasFormatter: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native.Sql.ConnectionProviders {
	public interface IAliasFormatter {
		string AliasLead { get; }
		string AliasEnd { get; }
	}
}
