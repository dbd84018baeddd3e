// Own type of DashboardCommon, missing from the fragment: collects the slice data query an item asks for.
using DevExpress.DataProcessing;
namespace DevExpress.DashboardCommon {
	public class SliceDataQueryBuilder {
		public SliceDataQuery Query { get; } = new SliceDataQuery();
	}
}
