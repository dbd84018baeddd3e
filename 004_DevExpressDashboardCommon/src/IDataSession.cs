// Own type of DashboardCommon, missing from the fragment: a data session that answers slice queries (its callers call GetData and GetUnderlyingData on it).
using DevExpress.DashboardCommon.DataProcessing;
using DevExpress.DataProcessing;
namespace DevExpress.DashboardCommon {
	public interface IDataSession : DataProcessing.IDataProcessor<SliceDataQuery> {
	}
}
