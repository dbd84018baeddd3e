/*
 * Records one summary value together with its name, the dimensions of the slice it belongs to, and
 * its aggregation model.
 */
using DevExpress.DataProcessing;
using System.Collections.Generic;
using System.Linq;
using DevExpress.DashboardCommon;

namespace DevExpress.DashboardCommon.DataProcessing {
    public class SummaryAggregationResult {
        public string Name { get; private set; }
        public IList<DimensionModel> Slice { get; private set; }
        public SummaryAggregationModel AggModel { get; private set; }
        public object Value { get; private set; }

        public SummaryAggregationResult(string name, IEnumerable<DimensionModel> slice, SummaryAggregationModel aggModel, object value) {
            // slice and aggModel are required to be non-null, while name and value may be null.
            // The slice is copied to a list, so later changes to the caller's sequence don't reach
            // it.
            DXContract.Requires(slice != null);
            DXContract.Requires(aggModel != null);
            Name = name;
            Slice = slice.ToList();
            AggModel = aggModel;
            Value = value;
        }
    }
}
