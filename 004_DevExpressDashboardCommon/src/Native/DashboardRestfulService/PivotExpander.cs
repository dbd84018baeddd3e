/*
 * Applies a pivot item's expanding model and keeps two results for later use: the expand filter
 * and the partial content parameters. Both stay null until Apply receives a pivot item and a model
 * whose Expand is set.
 */
using System.Collections.Generic;

namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    public class PivotExpander {
        IDictionary<string, object> filter;
        object[] partialContentParams;
        readonly IDataSourceSchema schema;

        public IDictionary<string, object> Filter {
            get { return filter; }
        }

        public object[] PartialContentParams {
            get { return partialContentParams; }
        }

        public PivotExpander(IDataSourceSchema schema) {
            this.schema = schema;
        }

        public void Apply(IPivotDashboardItem pivotItem, ExpandingModel expandingModel) {
            if(pivotItem != null && expandingModel != null) {
                pivotItem.ApplyExpandingState(schema, expandingModel);
                // Expanding state is applied whenever both inputs are present, but the filter and
                // parameters are replaced only when Expand is set; otherwise the earlier values
                // remain.
                if(expandingModel.Expand != null) {
                    filter = pivotItem.GetExpandFilter(schema, expandingModel.IsColumn, expandingModel.Expand);
                    partialContentParams = new object[] { expandingModel.Expand, expandingModel.IsColumn };
                }
            }
        }
    }
}
