/*
 * Pairs a window-function pre-pass with a cache of aggregate placeholders. While a w_leg value
 * expression is being visited, a stack holds that window's partition arguments. Any Total found
 * there that carries only a value then gains an exceptdimension argument listing them. The cache
 * gives each distinct expression one numbered placeholder and returns the same pair for repeated
 * lookups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Data.PivotGrid;
using DevExpress.DataProcessing;
using DevExpress.DashboardCommon.Native;
using DevExpress.PivotGrid.CustomFunctions;
using DevExpress.PivotGrid.CriteriaVisitors;

namespace DevExpress.DashboardCommon.DataProcessing.QueryModel {
    public class WindowFunctionPatcherBase : CriteriaPatcherBase {
        Stack<IEnumerable<CriteriaOperator>> criteriaStack = new Stack<IEnumerable<CriteriaOperator>>();
        public override CriteriaOperator Visit(FunctionOperator theOperator) {
            // Total is only patched inside a w_leg; elsewhere the base visitor handles it. The
            // call is changed in place and its operands are not processed.
            if(criteriaStack.Count > 0 && theOperator.IsFunctionWithName("Total")) {
                if(theOperator.Operands.Count == 2)
                    theOperator.Operands.Add(new FunctionOperator("exceptdimension", criteriaStack.Peek()));
                return theOperator;
            }
            if(theOperator.IsFunctionWithName("w_leg")) {
                List<CriteriaOperator> contextOperands = new List<CriteriaOperator>();
                // Context operands are processed before the push, so a Total among them sees the
                // enclosing window's dimensions, or none at all.
                for (int i = 2; i < theOperator.Operands.Count; i++) {
                    contextOperands.Add(Process(theOperator.Operands[i]));
                }
                contextOperands = ExpandableAgrsFunction.ExpandArgsList(contextOperands).ToList();
                // OrderBy arguments are left out of the pushed dimensions. The pushed sequence is
                // lazy and holds the unprocessed original operands.
                criteriaStack.Push(theOperator.Operands.Skip(2).Where(s => !((s as FunctionOperator).IsFunctionWithName("OrderBy"))));
                // The value expression is processed while this window's dimensions sit on top of
                // the stack, and the pop right after restores the outer context.
                contextOperands.Insert(0, Process(theOperator.Operands[1]));
                criteriaStack.Pop();
                return new FunctionOperator("w_leg", contextOperands);
            }
            return base.Visit(theOperator);
        }
    }
    public class AggregateCache {
        /// <summary>
        /// Only ever incremented, so placeholder names stay unique within one cache.
        /// </summary>
        private int aggregateCounter;
        /// <summary>
        /// Keyed by the original expression, so reuse depends on that expression's equality.
        /// </summary>
        private readonly NullableDictionary<CriteriaOperator, Tuple<CriteriaOperator, string>> replacedAggregatesCache = new NullableDictionary<CriteriaOperator, Tuple<CriteriaOperator, string>>();
        public AggregateCache() { }
        public Tuple<CriteriaOperator, string> GetAggregateReplacing(CriteriaOperator criteria) {
            Tuple<CriteriaOperator, string> replacing;
            if(replacedAggregatesCache.TryGetValue(criteria, out replacing))
                return replacing;
            // The first new expression gets sv0 and the next distinct one gets sv1. A repeated
            // expression gets its cached pair without consuming a number.
            var replacedValue = string.Format("sv{0}", aggregateCounter++);
            replacing = new Tuple<CriteriaOperator, string>(new AggregateOperand() { AggregateType = Aggregate.Min, AggregatedExpression = new OperandProperty(replacedValue) }, replacedValue);
            replacedAggregatesCache[criteria] = replacing;
            return replacing;
        }
    }
}
