/*
 * Applies a viewer's saved column sort order and filter string to a grid data source and returns
 * the resulting rows, using a data controller with no grid on screen.
 */
using System.Collections;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.DashboardCommon.Printing;
using DevExpress.DashboardCommon.Viewer;

namespace DevExpress.DashboardExport {
    public class ExportGridDataController : BaseGridController {
        public ExportGridDataController() {
        }
        public IList GetFilteredData(GridMultiDimensionalDataSource dataSource, ItemViewerClientState viewerClientState) {
            // Setup is batched between BeginUpdate and EndUpdate, and the finally block closes the
            // batch even if a sort entry throws.
            this.BeginUpdate();
            try {
                this.DataSource = dataSource;
                SetListSource(dataSource);
                PopulateColumns();
                this.SortInfo.Clear();
                if(viewerClientState.GridColumnSortInfo != null)
                    foreach(KeyValuePair<string, ColumnSortOrder> info in viewerClientState.GridColumnSortInfo) {
                        // Each sort entry's column gets an ExportGridComparer and is added in
                        // dictionary enumeration order.
                        DataColumnInfo columnInfo = this.Columns[info.Key];
                        columnInfo.CustomComparer = new ExportGridComparer();
                        this.SortInfo.Add(columnInfo, info.Value);
                    }
                this.FilterExpression = viewerClientState.GridActiveFilterString;
            } finally {
                this.EndUpdate();
            }
            // Read after EndUpdate so the rows reflect the applied sort and filter.
            return GetAllFilteredAndSortedRows();
        }
        public override void AddNewRow() {
        }
        protected override void OnDataSourceChanged() {
        }
    }
}
