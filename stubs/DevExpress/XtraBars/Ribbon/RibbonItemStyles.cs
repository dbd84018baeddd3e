// Stand-in for DevExpress.XtraBars.Ribbon.RibbonItemStyles: the members 005_App calls.
using System;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles
    {
        Large = 1,
        SmallWithoutText = 2
    }
}
