/*
 * Combinable refresh flags; Layout | Title gives 3, and None is 0.
 */
using System;

namespace DevExpress.DashboardCommon.Native {
    [Flags]
    public enum GeneralRefreshType {
        None = 0,
        Layout = 1 << 0,
        Title = 1 << 1,
        Parameters = 1 << 2,
        Coloring = 1 << 3
    }
}
