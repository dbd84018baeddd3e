/*
 * Orders grid values for export sorting. Dashboard special values go to the dashboard comparer,
 * nulls sort first, values of different types are compared as numbers, and anything that cannot be
 * compared counts as equal.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.DashboardCommon.Native;

namespace DevExpress.DashboardExport {
    public class ExportGridComparer : IComparer {
        public int Compare(object x, object y) {
            if(SpecialValuesHelper.IsDashboardSpecialValue(x) || SpecialValuesHelper.IsDashboardSpecialValue(y))
                return new DashboardValueComparer().Compare(x, y);
            if(y == null) {
                if(x != null)
                    return 1;
                return 0;
            }
            if(x == null)
                return -1;
            // Mixed types compare numerically: for example, an int 5 against a double 5.5 gives
            // -1. If either side cannot convert, the catch falls through to 0.
            if(x.GetType() != y.GetType()) {
                try {
                    double doubleValueX = Convert.ToDouble(x);
                    double doubleValueY = Convert.ToDouble(y);
                    return Comparer.Default.Compare(doubleValueX, doubleValueY);
                } catch {

                }
            } else {
                try {
                    // Lists of doubles compare by their first item only; other values must be
                    // comparable to each other through Comparer.Default.
                    IList<double> listX = x as IList<double>;
                    IList<double> listY = y as IList<double>;
                    if(listX != null && listX.Count > 0 && listY != null && listY.Count > 0)
                        return Comparer.Default.Compare(listX[0], listY[0]);
                    return Comparer.Default.Compare(x, y);
                } catch {

                }
            }
            return 0;
        }
    }
}
