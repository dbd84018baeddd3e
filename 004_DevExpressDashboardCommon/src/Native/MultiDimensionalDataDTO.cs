/*
 * Transfer object that bundles multidimensional metadata, stored data, the sort order of each
 * slice as strings and a Reduced flag.
 */
using DevExpress.DashboardCommon.DataProcessing;

namespace DevExpress.DashboardCommon.Native {
    public class MultiDimensionalDataDTO {
        public MultiDimensionalMetadataDTO MetaData { get; set; }
        public DataStorageDTO DataStorageDTO { get; set; }
        public string[][] SortOrderSlices { get; set; }
        public bool Reduced { get; set; }
    }
}
