/*
 * Drill-down controller: reports whether drill-down is enabled and whether drill-down or drill-up
 * can run, keeps current drill-down values and unique values, and tests availability per value.
 * PerformDrillDown takes the value to drill into, while PerformDrillUp needs none; drill state is
 * prepared and set through DashboardItemStateInternal.
 */
using System.Collections.Generic;
using DevExpress.DashboardCommon.Printing;

namespace DevExpress.DashboardCommon.Native {
    public interface IDrillDownController : IDrillDownParameters {
        bool IsDrillDownEnabled { get; }
        bool CanPerformDrillDown { get; }
        bool CanPerformDrillUp { get; }
        IList<DimensionFilterValues> DrillDownValues { get; }
        IList<object> DrillDownUniqueValues { get; }
        bool IsDrillDownAvailable(object value);
        bool IsDrillUpAvailable();
        void PerformDrillDown(object value);
        void PerformDrillUp();
        void PrepareDrillDownState(DashboardItemStateInternal state);
        void SetDrillDownState(DashboardItemStateInternal state);
    }
}
