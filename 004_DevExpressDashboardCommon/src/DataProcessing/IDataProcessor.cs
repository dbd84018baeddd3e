// Own type of DashboardCommon, missing from the fragment: a processor that answers data queries of one kind (members as its implementer and callers use them).
using System.Threading;
using DevExpress.DataProcessing;
namespace DevExpress.DashboardCommon.DataProcessing {
	public interface IDataProcessor<TQuery> {
		DataQueryResult GetData(TQuery query, CancellationToken cancellationToken);
		IDataSet GetUnderlyingData(UnderlyingDataQuery<TQuery> query, CancellationToken cancellationToken);
	}
}
