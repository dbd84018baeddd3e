// Own type of DashboardCommon, missing from the fragment: something that builds the slice data query for an item.
using DevExpress.DataProcessing;
namespace DevExpress.DashboardCommon.Native {
	public interface ISliceDataQueryProvider {
		SliceDataQuery GetDataQuery(DataQueryParameters parameters);
	}
}
