// Stand-in for DevExpress.DataAccess.Sql.ISessionUniqueProvider: the services that belong to one session.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Sql {
	public interface ISessionUniqueProvider {
		IDBSchemaProviderEx DbSchemaProviderEx { get; }
	}
}
