/*
 * Holds the result of one slice calculation: a data storage, its sort-order slices, an error text
 * and a Reduced flag, all starting empty.
 */
using DevExpress.DataProcessing;
using DevExpress.DashboardCommon;

namespace DevExpress.DashboardCommon.DataProcessing {
    public class CalculatedSliceData {
        public bool Reduced { get; set; }
        public string Error { get; set; }

        public DataStorage Storage { get; set; }
        public string[][] SortOrderSlices { get; set; }

        public CalculatedSliceData() {
            this.Storage = DataStorage.CreateEmpty();
            // Starts with one empty inner array rather than none, so SortOrderSlices[0] exists on
            // a new instance.
            this.SortOrderSlices = new[] { new string[] { } };
        }
    }
}
