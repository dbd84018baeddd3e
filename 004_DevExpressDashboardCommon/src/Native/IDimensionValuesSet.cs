/*
 * Values set split by dimension: lists its dimensions and gives each one's own values set.
 */
using System.Collections.Generic;

namespace DevExpress.DashboardCommon.Native {
    public interface IDimensionValuesSet : IValuesSet {
        IEnumerable<Dimension> Dimensions { get; }
        IValuesSet DimValuesByDimension(Dimension dimension);
    }
}
