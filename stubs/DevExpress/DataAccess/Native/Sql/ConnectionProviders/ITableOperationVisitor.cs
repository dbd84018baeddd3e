// Stand-in for DevExpress.DataAccess.Native.Sql.ConnectionProviders.ITableOperationVisitor: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native.Sql.ConnectionProviders {
	public interface ITableOperationVisitor<T> {
	}
}
