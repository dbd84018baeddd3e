// Stand-in for DevExpress.DataAccess.Native.DataFederation.Joiners.IQueryCollection<T>: the queries of a federation data source.
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native.DataFederation.Joiners {
	public interface IQueryCollection<T> : IEnumerable<T> {
	}
}
