/*
 * Flattens a list of criteria. Each non-null criterion is yielded unchanged unless it is an
 * expandableargs function. Such a function is replaced by its operands after the first, expanded
 * recursively, so nested expandableargs calls unfold into one flat sequence and null entries are
 * dropped.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.DataProcessing;

namespace DevExpress.DashboardCommon.Native {
    public static class ExpandableAgrsFunction {
        internal const string FunctionName = "expandableargs";
        internal static IEnumerable<CriteriaOperator> ExpandArgsList(IEnumerable<CriteriaOperator> criterias) {
            foreach(var criteria in criterias) {
                if(criteria != null) {
                    var operatorCriteria = criteria as FunctionOperator;
                    if(operatorCriteria.IsFunctionWithName(FunctionName)) {
                        foreach(var criteria1 in ExpandArgsList(operatorCriteria.Operands.Skip(1))) {
                            yield return criteria1;
                        }
                    } else {
                        yield return criteria;
                    }
                }
            }
        }
    }
}
