/*
 * Rewrites binary comparisons so that any side which is a DateTime query column is wrapped in a
 * function call before comparing. Other nodes pass to the base patcher. Patch runs the shared,
 * lazily created instance over a whole criteria tree, and subquery containers have their aggregate
 * property patched as well.
 */
namespace DevExpress.DashboardCommon.Native
{
    using DevExpress.Data.Filtering;
    using DevExpress.Data.Filtering.Helpers;
    using DevExpress.PivotGrid.CriteriaVisitors;
    using DevExpress.Xpo.DB;
    using System;

    internal class DateComparisonPatcher : CriteriaPatcherBase, IQueryCriteriaVisitor<CriteriaOperator>, ICriteriaVisitor<CriteriaOperator>
    {
        private static DateComparisonPatcher instance;

        public static CriteriaOperator Patch(CriteriaOperator criteria) =>
            Instance.Process(criteria);

        CriteriaOperator IQueryCriteriaVisitor<CriteriaOperator>.Visit(QueryOperand theOperand) =>
            theOperand;

        /// <summary>
        /// Keeps the node and aggregate type, and patches only the aggregate property.
        /// </summary>
        CriteriaOperator IQueryCriteriaVisitor<CriteriaOperator>.Visit(QuerySubQueryContainer theOperand) =>
            new QuerySubQueryContainer(theOperand.Node, Process(theOperand.AggregateProperty), theOperand.AggregateType);

        /// <summary>
        /// Each side is checked on its own. With [D] a DateTime column, [D] = value becomes F([D],
        /// 0) = value, where F is the function type cast from 134. An operand that is not a query
        /// column, or not DateTime, is kept as it is.
        /// </summary>
        public override CriteriaOperator Visit(BinaryOperator theOperator)
        {
            CriteriaOperator left = theOperator.LeftOperand;
            QueryOperand leftOperand = theOperator.LeftOperand as QueryOperand;
            if (!ReferenceEquals(leftOperand, null) && (leftOperand.ColumnType == DBColumnType.DateTime))
            {
                left = new FunctionOperator((FunctionOperatorType) 134, new CriteriaOperator[] { theOperator.LeftOperand, 0 });
            }
            CriteriaOperator right = theOperator.RightOperand;
            QueryOperand rightOperand = theOperator.RightOperand as QueryOperand;
            if (!ReferenceEquals(rightOperand, null) && (rightOperand.ColumnType == DBColumnType.DateTime))
            {
                right = new FunctionOperator((FunctionOperatorType) 134, new CriteriaOperator[] { theOperator.RightOperand, 0 });
            }
            // Builds a new BinaryOperator with the same operator type instead of changing the
            // input, then lets base.Visit walk the new operands, including the wrapped ones.
            BinaryOperator theOperator1 = new BinaryOperator(left, right, theOperator.OperatorType);
            return base.Visit(theOperator1);
        }

        public static DateComparisonPatcher Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new DateComparisonPatcher();
                }
                return instance;
            }
        }
    }
}
