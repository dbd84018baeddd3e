/*
 * Extends the base SQL select generator so that projection aliases and a few criteria forms are
 * written through the shared formatter. Before the base generator runs, the root join node and its
 * direct sub-nodes are checked. Each node whose table is a DBProjection gets its alias rewritten
 * by the formatter's column formatting, and the projection's own join tree is then walked the same
 * way. IN lists and unary operators are formatted here, and table-column links are rejected.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using DevExpress.Data.Filtering;
using DevExpress.DataAccess.Native.Sql.ConnectionProviders;
using DevExpress.PivotGrid.ServerMode.OperationGraph;
using DevExpress.Xpo.DB.Helpers;

namespace DevExpress.DashboardCommon.Native
{
    public class DashboardSelectSqlGenerator : SelectSqlGenerator, ISelectCriteriaVisitor<string>, ICriteriaVisitor<string>
    {
        public DashboardSelectSqlGenerator(ISqlGeneratorFormatter formatter)
           : base(formatter)
        {
        }

        string ISelectCriteriaVisitor<string>.Visit(AliasedCriteriaOperator aliased)
        {
            return AliasedCriteriaOperator.Visit(aliased, this, this.formatter);
        }

        string ISelectCriteriaVisitor<string>.Visit(TableColumnLink link)
        {
            // Any criteria tree that still holds a TableColumnLink when SQL is generated fails
            // here with InvalidOperationException.
            throw new System.InvalidOperationException();
        }

        protected override string InternalGenerateSql()
        {
            // Aliases are patched in place before base generation, so the generated SQL already
            // uses the formatted projection aliases.
            PatchNode(Root);
            return base.InternalGenerateSql();           
        }

        void PatchNode(DevExpress.Xpo.DB.JoinNode rootNode)
        {
            PatchDBProjection(rootNode);
            // Only direct sub-nodes are checked here; deeper nodes are reached only through a
            // projection's own tree, via the recursion in PatchDBProjection.
            foreach (var node in rootNode.SubNodes)
                PatchDBProjection(node);
        }

        void PatchDBProjection(DevExpress.Xpo.DB.JoinNode node)
        {
            if(node.Table is DevExpress.Xpo.DB.DBProjection)
            {
                node.Alias = formatter.FormatColumn(node.Alias);
                if ((node.Table as DevExpress.Xpo.DB.DBProjection).Projection != null)
                    PatchNode((node.Table as DevExpress.Xpo.DB.DBProjection).Projection);
            }
        }

        string ICriteriaVisitor<string>.Visit(InOperator theOperator)
        {
            string property = Process(theOperator.LeftOperand);
            string[] processedOperands = theOperator.Operands.Select(Process).ToArray();
            var formatterWithIn = this.formatter as ISqlGeneratorFormatterWithIn;
            // Without IN support on the formatter, the operands are joined by commas: a property
            // [A] with operands 1, 2, 3 gives "[A] in (1,2,3)", and no operands give "[A] in ()".
            if (formatterWithIn == null)
            {
                StringBuilder inClause = new StringBuilder();

                for (int i = 0; i < processedOperands.Length; i++)
                {
                    if (inClause.Length > 0)
                        inClause.Append(',');
                    inClause.Append(processedOperands[i]);
                }

                return String.Format(CultureInfo.InvariantCulture, "{0} in ({1})", property, inClause.ToString());
            }

            return formatterWithIn.FormatIn(property, processedOperands);
        }

        string ICriteriaVisitor<string>.Visit(UnaryOperator theOperator)
        {
            // unary minus of a value (-x) is written as x * -1
            if (theOperator != null
                && theOperator.OperatorType == UnaryOperatorType.Minus
                && theOperator.Operand is OperandValue)
            {
                // Only a constant operand takes this path; other unary types, and minus over a
                // non-constant operand, go to FormatUnary below.
                return formatter.FormatBinary(BinaryOperatorType.Multiply, Process(theOperator.Operand),
                    Process(new OperandValue(-1)));
            }

            return this.formatter.FormatUnary(theOperator.OperatorType, Process(theOperator.Operand));
        }
    }
}
