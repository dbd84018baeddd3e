/*
 * Rewrites filter criteria so that every operand of a Contains function is wrapped in a ToStr
 * function. All other nodes are left to the base patcher's traversal. Callers use the static
 * Patch, which runs Process on one shared instance created on first use. Query operands pass
 * through unchanged, and subquery containers are rebuilt with their aggregate property processed.
 */
using System;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.PivotGrid.CriteriaVisitors;
using DevExpress.Xpo.DB;

namespace DevExpress.DashboardCommon.Native {
    class ContainsPatcher : CriteriaPatcherBase, IQueryCriteriaVisitor<CriteriaOperator> {
        static ContainsPatcher instance;

        public static ContainsPatcher Instance {
            get {
                if (instance == null) {
                    instance = new ContainsPatcher();
                }

                return instance;
            }
        }

        public static CriteriaOperator Patch(CriteriaOperator criteria) {
            return Instance.Process(criteria);
        }

        ContainsPatcher() {
        }

        public override CriteriaOperator Visit(FunctionOperator theOperator) {
            // Example: Contains([Code], 12) becomes Contains(ToStr([Code]), ToStr(12)). Any other
            // function type goes to the base visitor as it is.
            if (theOperator.OperatorType != FunctionOperatorType.Contains) {
                return base.Visit(theOperator);
            }
            return base.Visit(
                new FunctionOperator(
                    theOperator.OperatorType,
                    theOperator.Operands.Select(op => new FunctionOperator(FunctionOperatorType.ToStr, op))
                )
            );
        }

        CriteriaOperator IQueryCriteriaVisitor<CriteriaOperator>.Visit(QueryOperand theOperand) {
            return theOperand;
        }

        CriteriaOperator IQueryCriteriaVisitor<CriteriaOperator>.Visit(QuerySubQueryContainer theOperand) {
            return new QuerySubQueryContainer(theOperand.Node, Process(theOperand.AggregateProperty), theOperand.AggregateType);
        }
    }
}
