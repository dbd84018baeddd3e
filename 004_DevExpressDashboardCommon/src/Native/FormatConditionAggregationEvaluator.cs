/*
 * Tells whether summary kinds and conditional-format rules suit a data item or a field type. Each
 * check builds the allowed set on demand and looks the requested values up in it.
 */
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.DataProcessing;

namespace DevExpress.DashboardCommon.Native {
    public static class FormatConditionAggregationEvaluator {
        /// <summary>
        /// Returns true for an empty list, and false as soon as one type is not allowed. A
        /// non-numeric item therefore fails any non-empty list.
        /// </summary>
        public static bool IsSupportedSummaryTypes(DataItem dataItem, IEnumerable<SummaryItemTypeEx> types) {
            foreach (SummaryItemTypeEx type in types) {
                // The allowed set is rebuilt for each requested type.
                if (GetSupportedSummaryType(dataItem).IndexOf(type) == -1) {
                    return false;
                }
            }
            return true;
        }

        public static bool IsSupportedFormatCondition(DataFieldType dataFieldType, DashboardFormatCondition condition) {
            IEnumerable<DashboardFormatCondition> conditions = GetSupportedFormatCondition(dataFieldType);
            return conditions.IndexOf(condition) != -1;
        }

        /// <summary>
        /// Numeric fields always allow Sum, Avg, Count and CountDistinct. Max, Min, Var, StdDev and
        /// StdDevp are added unless the format view model treats the field as DateTime. Non-numeric
        /// fields get an empty set.
        /// </summary>
        static IEnumerable<SummaryItemTypeEx> GetSupportedSummaryType(DataItem dataItem) {
            if (Helper.IsNumericType(dataItem.FinalDataFieldType)) {
                yield return SummaryItemTypeEx.Sum;
                yield return SummaryItemTypeEx.Avg;
                yield return SummaryItemTypeEx.Count;
                yield return SummaryItemTypeEx.CountDistinct;
                if (dataItem.DataFieldTypeForFormatViewModel != DataFieldType.DateTime) {
                    yield return SummaryItemTypeEx.Max;
                    yield return SummaryItemTypeEx.Min;
                    yield return SummaryItemTypeEx.Var;
                    yield return SummaryItemTypeEx.StdDev;
                    yield return SummaryItemTypeEx.StdDevp;
                }
            }
        }
        
        /// <summary>
        /// Text fields allow only ContainsText, Equal and NotEqual. Every other field type allows
        /// every defined condition.
        /// </summary>
        static IEnumerable<DashboardFormatCondition> GetSupportedFormatCondition(DataFieldType dataFieldType) {
            foreach (DashboardFormatCondition value in System.Enum.GetValues(typeof(DashboardFormatCondition))) {
                if (dataFieldType != DataFieldType.Text ||
                    (dataFieldType == DataFieldType.Text && (value == DashboardFormatCondition.ContainsText || 
                                                              value == DashboardFormatCondition.Equal || 
                                                              value == DashboardFormatCondition.NotEqual))) {
                    yield return value;
                }
            }
        }
    }
}
