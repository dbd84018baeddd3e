/*
 * Rewrites filter criteria so that every operand of a Concat function is wrapped in a ToStr call.
 * All other nodes go through the base patcher's traversal unchanged, and callers go through Patch,
 * which runs the shared instance.
 */
namespace DevExpress.DashboardCommon.Native
{
    using DevExpress.Data.Filtering;
    using DevExpress.PivotGrid.CriteriaVisitors;
    using DevExpress.Xpo.DB;
    using System.Linq;

    internal class ConcatPatcher : CriteriaPatcherBase, IQueryCriteriaVisitor<CriteriaOperator>, ICriteriaVisitor<CriteriaOperator>
    {
        private static ConcatPatcher instance;

        private ConcatPatcher()
        {
        }

        public static CriteriaOperator Patch(CriteriaOperator criteria) =>
            Instance.Process(criteria);

        CriteriaOperator IQueryCriteriaVisitor<CriteriaOperator>.Visit(QueryOperand theOperand) =>
            theOperand;

        /// <summary>
        /// Rebuilds the subquery container with its aggregate property patched, so Concat calls
        /// inside aggregates get the same rewrite. The node and aggregate type are carried over as
        /// they are.
        /// </summary>
        CriteriaOperator IQueryCriteriaVisitor<CriteriaOperator>.Visit(QuerySubQueryContainer theOperand) =>
            new QuerySubQueryContainer(theOperand.Node, Process(theOperand.AggregateProperty), theOperand.AggregateType);

        /// <summary>
        /// Concat([A], [B]) becomes Concat(ToStr([A]), ToStr([B])), which is then passed to
        /// base.Visit so the wrapped operands are visited too. Any other function goes straight to
        /// base.Visit.
        /// </summary>
        public override CriteriaOperator Visit(FunctionOperator theOperator) => 
            (theOperator.OperatorType != FunctionOperatorType.Concat) ? base.Visit(theOperator) : base.Visit(new FunctionOperator(FunctionOperatorType.Concat, theOperator.Operands.Select<CriteriaOperator, FunctionOperator>(op=> new FunctionOperator(FunctionOperatorType.ToStr, new CriteriaOperator[] { op }))));

        public static ConcatPatcher Instance
        {
            // Created on first access and reused by every later Patch call.
            get
            {
                if (instance == null)
                {
                    instance = new ConcatPatcher();
                }
                return instance;
            }
        }
    }
}
