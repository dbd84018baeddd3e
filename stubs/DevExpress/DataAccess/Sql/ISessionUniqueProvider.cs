// Stand-in for DevExpress.DataAccess.Sql.ISessionUniqueProvider: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Sql {
	public interface ISessionUniqueProvider {
	}
}
