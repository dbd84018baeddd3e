// Stand-in for DevExpress.DataAccess.Native.Sql.QueryableInstanceProvider: makes new queryable instances through the factory it is given.
using System;
using System.Collections.Generic;
using System.Linq;
namespace DevExpress.DataAccess.Native.Sql {
	public class QueryableInstanceProvider {
		public QueryableInstanceProvider() { }
		public Func<IQueryable> Factory { get; set; }
		public IQueryable CreateNew() { return Factory != null ? Factory() : null; }
	}
}
