/*
 * Wraps a dashboard item, its precomputed slice data and query parameters, and builds viewer-ready
 * multidimensional data the first time Data is read. The constructor only stores references.
 * Metadata is fetched from the item with the stored parameters at that first read, and the built
 * object is reused afterward.
 */
namespace DevExpress.DashboardCommon.Native {
    using DevExpress.Data;
    using DevExpress.DashboardCommon.DataProcessing;
    using DevExpress.DashboardCommon.ViewerData;
    using DevExpress.Utils;

    public class MultiDimensionalDataProvider {
        readonly DataDashboardItem dashboardItem;
        readonly CalculatedSliceData dataDTO;
        readonly DataQueryParameters parameters;

        DashboardCommon.ViewerData.MultiDimensionalData data;
        public DashboardCommon.ViewerData.MultiDimensionalData Data {
            get {
                if(data == null) {
                    MultiDimensionalMetadataDTO metadataDTO = dashboardItem.GetMetadata(parameters);
                    var metadata = new MultiDimensionalMetadata(metadataDTO);
                    data = new DevExpress.DashboardCommon.ViewerData.MultiDimensionalData(dataDTO, metadata);
                }
                return data;
            }
        }
        public MultiDimensionalDataProvider(DataDashboardItem dashboardItem, CalculatedSliceData dataDTO, DataQueryParameters parameters) {
            Guard.ArgumentNotNull(dashboardItem, nameof(dashboardItem));
            Guard.ArgumentNotNull(dataDTO, nameof(dataDTO));
            this.dashboardItem = dashboardItem;
            this.dataDTO = dataDTO;
            // parameters is not checked and may be null; it is passed to GetMetadata unchanged.
            this.parameters = parameters;
        }
    }
}
