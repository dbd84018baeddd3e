// Stand-in for DevExpress.DataAccess.Sql.IDBSchemaProviderEx: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Sql {
	public interface IDBSchemaProviderEx {
	}
}
