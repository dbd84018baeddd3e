/*
 * Binds a date filter item's single Dimension to the generic data-item holder: DataItem reads and
 * writes the item's Dimension property directly, the caption comes from the localized dimension
 * description, and only DateTime fields are offered as compatible.
 */
using DevExpress.XtraPivotGrid.Data;
using System;
using static DevExpress.DashboardCommon.Localization.DashboardLocalizer;

namespace DevExpress.DashboardCommon.Native {
    public class DateFilterDimensionHolder : DataItemHolder<Dimension> {
        readonly DateFilterDashboardItem dateFilter;
        protected internal override Dimension DataItem {
            get { return dateFilter.Dimension; }
            set { dateFilter.Dimension = value; }
        }
        protected internal override string Caption {
            get { return GetString(DashboardCommon.Localization.DashboardStringId.DescriptionItemDimension); }
        }
        protected internal override DataFieldType[] CompatibleTypesRestriction {
            // Each read returns a new one-element array, so changing a returned array affects no
            // other caller.
            get { return new DataFieldType[] { DataFieldType.DateTime }; }
        }
        public DateFilterDimensionHolder(DateFilterDashboardItem dateFilter) {
            this.dateFilter = dateFilter;
        }
    }
}
