/*
 * Finds which slice dimension a lastin function refers to. Its operands after the first are
 * intersected, in operand order, with the slice dimensions, and the last match is returned, or
 * null if none matches.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.DataProcessing;

namespace DevExpress.DashboardCommon.Native {
    public static class DashboardWindowLastInFunction {
        internal const string FunctionName = "lastin";
        public static CriteriaOperator ResolveLastInArguments(FunctionOperator lastInFunc, IEnumerable<CriteriaOperator> sliceDims) {
            var lastInArgs = new List<CriteriaOperator>();
            for(int i = 1; i < lastInFunc.Operands.Count; i++) {
                lastInArgs.Add(lastInFunc.Operands[i]);
            }
            return lastInArgs.Intersect(sliceDims).LastOrDefault();
        }
    }
}
