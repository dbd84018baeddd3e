/*
 * Holds a generated DataStorage together with SortOrderSlices, a settable jagged string array that
 * is not validated here.
 */
using DevExpress.DashboardCommon.DataProcessing;
using DevExpress.DataProcessing.InMemoryDataProcessor;
using DevExpress.DashboardCommon.Native;


namespace DevExpress.DashboardCommon.DataProcessing {
    public class DataStorageGeneratorResult {
        public DataStorage Storage { get; set; }
        public string[][] SortOrderSlices { get;set;}
    }
}
