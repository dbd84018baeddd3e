// Stand-in for DevExpress.DataAccess.Native.IColumnarDataLoader: a data store that reads query results column by column.
using System.Threading;
using DevExpress.DataAccess.Native.Sql;
using DevExpress.Xpo.DB.Helpers;
namespace DevExpress.DataAccess.Native {
	public interface IColumnarDataLoader {
		ColumnarData SelectDataEx(CancellationToken cancellationToken, Query query, int operandsCount, ConnectionOptions connectionOptions);
		ColumnarDataColumn[] SelectSchemaEx(Query query, int operandsCount, ConnectionOptions connectionOptions);
	}
}
