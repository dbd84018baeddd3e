/*
 * Dimension filters for an item, with a flag for filtering out everything.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    using System.Collections.Generic;

    public class ItemFilterModel {
        public IEnumerable<DimensionFilterModel> DimensionFilters { get; set; }
        public bool IsExcludingAllFilter { get; set; }
    }
}
