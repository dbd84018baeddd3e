/*
 * Holds fixed row limits for each item type, keyed first by an item type name such as GRID or
 * CHART and then by a limit name, all filled once by the static constructor. GetItemLimits looks
 * up the table for one type, and the private helpers fit a vector of actual counts against a
 * vector of limits using DataClippingMathUtils. The Limits property hands out the live dictionary,
 * so changes made through it affect every later lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.DashboardCommon.DataProcessing.DataClipping {
    public static class DataClippingSettings {
        static readonly IDictionary<string, IDictionary<string, int>> limits = new Dictionary<string, IDictionary<string, int>>();

        public static IDictionary<string, IDictionary<string, int>> Limits { get { return limits; } }

        static DataClippingSettings() {
            limits["GRID"] = new Dictionary<string, int> {
                {"GridRows", 10000},
                {"GridAllSparklinePoints", 10000},
                {"GridSparklineArguments", 100}
            };
            limits["PIVOT"] = new Dictionary<string, int> {
                {"PivotRows", 200},
                {"PivotColumns", 100},
                {"PivotCells", 5000}
            };
            limits["CHART"] = new Dictionary<string, int> {
                {"ChartArguments", 2000},
                {"ChartSeries", 50},
                {"ChartPoints", 2000}
            };
            limits["RANGEFILTER"] = new Dictionary<string, int> {
                {"RangeFilterArguments", 2000},
                {"RangeFilterSeries", 100},
                {"RangeFilterPoints", 10000}
            };
            limits["PIE"] = new Dictionary<string, int> {
                {"PieArguments", 100},
                {"PieSeries", 100},
                {"PiePoints", 1000}
            };
            limits["CARD"] = new Dictionary<string, int> {
                {"CardRows", 1000},
                {"CardAllSparklinePoints", 1000},
                {"CardSparklineArguments", 100}
            };
            limits["GAUGE"] = new Dictionary<string, int> {
                {"GaugeSeries", 1000}
            };
            // COMBOBOX, LISTBOX and TREEVIEW each get their own dictionary with the same key and
            // value, so editing one through Limits leaves the other two unchanged.
            limits["COMBOBOX"] = new Dictionary<string, int> {
                {"FilterElementItems",5000}
            };
            limits["LISTBOX"] = new Dictionary<string, int> {
                {"FilterElementItems",5000}
            };
            limits["TREEVIEW"] = new Dictionary<string, int> {
                {"FilterElementItems",5000}
            };
            limits["TREEMAP"] = new Dictionary<string, int> {
                {"TreeMapItems", 1000}
            };
            limits["SCATTERCHART"] = new Dictionary<string, int> {
                {"ScatterChartPoints", 1000}
            };
            // The map item types also hold separate dictionaries, even where their entries match.
            limits["GEOPOINTMAP"] = new Dictionary<string, int> {
                {"GeoPointMapPoints", 5000},
                { "GeoPointMapAllPointTooltips", 10000}
            };
            limits["BUBBLEMAP"] = new Dictionary<string, int> {
                {"GeoPointMapPoints", 5000},
                { "GeoPointMapAllPointTooltips", 10000}
            };
            limits["PIEMAP"] = new Dictionary<string, int> {
                {"GeoPointMapPoints", 5000},
                { "GeoPointMapAllPointTooltips", 10000},
                {"GeoPointMapAllPointPieArguments", 10000}
            };
        }

        /// <summary>
        /// Returns null for an item type with no entry, because TryGetValue leaves the out value at
        /// its default; names are matched by the default, case-sensitive string comparer.
        /// </summary>
        public static IDictionary<string, int> GetItemLimits(string itemType) {
            IDictionary<string, int> result;
            limits.TryGetValue(itemType, out result);
            return result;
        }

        /// <summary>
        /// Builds a corrector that applies DoSimpleCorrection against full when the last entry of
        /// full is nonzero, and otherwise ignores its input and returns restricted as is.
        /// </summary>
        static Func<int[], int[]> CreateSpecial(int[] full, int[] restricted) {
            return v => full.Last() != 0 ? DoSimpleCorrection(full, v) : restricted;
        }
        static Func<int[], int[]> CreateSimpleCorrection(int[] consts) {
            return values => DoSimpleCorrection(consts, values);
        }
        /// <summary>
        /// Fits actual counts into the limits in three steps. If the counts already lie under the
        /// plane, the limits themselves are returned, since there is room for all. Otherwise each
        /// count is capped at its limit in place, which changes the caller's array, and the capped
        /// counts are returned if that is enough. Failing both, the capped point is projected onto
        /// the plane. For consts {100, 50} and values {20, 10}, 0.2 + 0.2 &lt; 1, so {100, 50}
        /// comes back.
        /// </summary>
        static int[] DoSimpleCorrection(int[] consts, int[] values) {
            if (DataClippingMathUtils.IsPointUnderPlan(consts, values))
                return consts;
            for (int i = 0; i < consts.Length;i++ )
                values[i] = values[i] > consts[i] ? consts[i] : values[i];
            if (DataClippingMathUtils.IsPointUnderPlan(consts, values))
                return values;
            return CorrectZero(DataClippingMathUtils.GetPointProjectionToPlan(consts, values));
        }
        /// <summary>
        /// Raises any coordinate below 1 to 1, so rounding after projection never leaves an axis at
        /// zero rows.
        /// </summary>
        static int[] CorrectZero(int[] source) {
            return source.Select(v => v < 1 ? 1 : v).ToArray();
        }
    }

}
