/*
 * Aggregation results keyed by summary type: a decimal argument, the summary types present, and a
 * read-write object value for each type.
 */
using System.Collections.Generic;
using DevExpress.Data;

namespace DevExpress.DashboardCommon.Native {
    public interface IAggregationInfo {
        decimal Argument { get; }
        IEnumerable<SummaryItemTypeEx> Types { get; }
        object this[SummaryItemTypeEx type] { get; set; }
    }
}
