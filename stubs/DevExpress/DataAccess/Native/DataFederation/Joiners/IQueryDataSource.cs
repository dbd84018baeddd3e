// Stand-in for DevExpress.DataAccess.Native.DataFederation.Joiners.IQueryDataSource: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native.DataFederation.Joiners {
	public interface IQueryDataSource<T> {
		IQueryCollection<T> Queries { get; }
	}
}
