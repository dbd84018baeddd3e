/*
 * Makes worksheet names valid and unique. An empty name becomes "Sheet" and names are cut to
 * Excel's 31-character limit. Clashes, compared ignoring case, get an underscore and a per-name
 * counter, which is kept in the caller's dictionary and updated here.
 */
namespace DevExpress.DashboardCommon {
    using System;
    using System.Collections.Generic;
    using System.Linq;

    internal static class ExcelExportHelper {
        public static string CorrectSheetName(Dictionary<string,int> sheetNames, string sheetName) {
            // Only the empty string is replaced; a null name throws at the Length check.
            if(sheetName == string.Empty) {
                sheetName = "Sheet";
            }
            if(sheetName.Length > 31) {
                sheetName = sheetName.Substring(0, 31);
            }
            string exist = sheetNames.Keys.FirstOrDefault(name => string.Equals(name, sheetName, StringComparison.OrdinalIgnoreCase));
            if(!string.IsNullOrEmpty(exist)) {
                string separator = "_";
                // Example: with Sales and Sales_1 both taken, Sales raises its counter to 1 and
                // retries as Sales_1, which raises its own counter and yields Sales_1_1. The base
                // is shortened first so that the suffix still fits in 31 characters.
                var count = (sheetNames[exist] += 1).ToString();
                if(sheetName.Length + (separator + count).Length > 31) {
                    sheetName = sheetName.Substring(0, 31 - (separator + count).Length);
                }
                sheetName = CorrectSheetName(sheetNames, sheetName + separator + count);
            }
            else {
                sheetNames[sheetName] = 0;
            }
            return sheetName;
        }
    }
}
