/*
 * Exposes a list of row axis points as a typed list whose columns are the given property
 * descriptors. It resolves conditional cell styling for a row by handing that row's axis point to
 * the style provider.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.DashboardCommon;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.Viewer;
using DevExpress.DashboardCommon.ViewerData;
using DevExpress.XtraPrinting;

namespace DevExpress.DashboardExport {
    public class ExportGridData : ReadOnlyTypedList {
        readonly IList data;
        readonly GridFormatConditionalStyleSettingsProvider styleSettingsProvider;
        public ExportGridData(IList data, PropertiesRepository properties, GridFormatConditionalStyleSettingsProvider styleSettingsProvider) {
            this.data = data;
            this.styleSettingsProvider = styleSettingsProvider;
            foreach (PropertyDescriptor descriptor in (IEnumerable)properties) {
                Properties.Add(descriptor);
            }
        }
        /// <summary>
        /// Each row item is cast to an AxisPoint and passed as the row point with a null column
        /// point, and the column is named by args.ColumnId, so args.RowIndex must index into data.
        /// </summary>
        public void FillStyleSettings(GridCustomDrawCellEventArgsBase args) {
            this.styleSettingsProvider.FillStyleSettings((AxisPoint)null, (AxisPoint)this.data[args.RowIndex], args, args.ColumnId);
        }
        protected override int GetItemsCount() {
            if (data == null)
                return 0;
            return data.Count;
        }
        /// <summary>
        /// An index at or past the count is stepped back by one, so with five rows index 5 reads
        /// row 4.
        /// </summary>
        protected override object GetItemValue(int index) {
            if (index >= data.Count) {
                index--;
            }
            if (data == null)
                return null;
            return data[index];
        }
    }
}
