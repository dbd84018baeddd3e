/*
 * Rewrites filter criteria so that boolean constants and boolean comparisons become logical
 * conditions. Equal and NotEqual between booleans turn into And, Or and Not. Bool constants in Iif
 * conditions and groups become always-true or always-false comparisons, and boolean columns used
 * as Iif conditions are compared with true. Each override lets the base patcher process the
 * children first, then rewrites the result, and Patch runs the shared lazily created instance.
 */
namespace DevExpress.DashboardCommon.Native
{
    using DevExpress.Data.Filtering;
    using DevExpress.Data.Filtering.Helpers;
    using DevExpress.PivotGrid.CriteriaVisitors;
    using DevExpress.Xpo.DB;
    using System;

    internal class ToLogicalPatcher : CriteriaPatcherBase, IQueryCriteriaVisitor<CriteriaOperator>, ICriteriaVisitor<CriteriaOperator>
    {
        private static ToLogicalPatcher instance;

        public static CriteriaOperator Patch(CriteriaOperator criteria) =>
            Instance.Process(criteria);

        /// <summary>
        /// Both sides are known constants, so the result is fixed: true = false gives LogicalFalse,
        /// and true &lt;&gt; false gives LogicalTrue. Any other operator type throws.
        /// </summary>
        private static CriteriaOperator CombineConstants(bool leftBoolean, bool rightBoolean, BinaryOperatorType opType)
        {
            switch (opType)
            {
                case BinaryOperatorType.Equal:
                    return ((leftBoolean & rightBoolean) || (!leftBoolean & !rightBoolean)) ? LogicalTrue : LogicalFalse;

                case BinaryOperatorType.NotEqual:
                    return ((leftBoolean && !rightBoolean) || (!leftBoolean && rightBoolean)) ? LogicalTrue : LogicalFalse;
            }
            throw new InvalidOperationException("BinaryOperatorType should be either Equal or NotEqual.");
        }

        /// <summary>
        /// One side is a constant: X = true and X &lt;&gt; false reduce to X, while X = false and X
        /// &lt;&gt; true reduce to Not(X).
        /// </summary>
        private static CriteriaOperator CombineLogicalAndConstant(bool boolConstant, CriteriaOperator rest, BinaryOperatorType opType)
        {
            switch (opType)
            {
                case BinaryOperatorType.Equal:
                    return (boolConstant ? rest : new NotOperator(rest));

                case BinaryOperatorType.NotEqual:
                    return (!boolConstant ? rest : new NotOperator(rest));
            }
            throw new InvalidOperationException("BinaryOperatorType should be either Equal or NotEqual.");
        }

        /// <summary>
        /// Equality of two conditions becomes (L and R) or (not L and not R). Inequality becomes (L
        /// and not R) or (not L and R).
        /// </summary>
        private static CriteriaOperator CombineLogicals(CriteriaOperator left, CriteriaOperator right, BinaryOperatorType opType)
        {
            switch (opType)
            {
                case BinaryOperatorType.Equal:
                    return CriteriaOperator.Or(CriteriaOperator.And(left, right), CriteriaOperator.And(new NotOperator(left), new NotOperator(right)));

                case BinaryOperatorType.NotEqual:
                    return CriteriaOperator.Or(CriteriaOperator.And(left, new NotOperator(right)), CriteriaOperator.And(new NotOperator(left), right));
            }
            throw new InvalidOperationException("BinaryOperatorType should be either Equal or NotEqual.");
        }

        /// <summary>
        /// Succeeds only for an OperandValue holding a bool. Null, other operator kinds and
        /// non-bool values return false, with value left false.
        /// </summary>
        private static bool TryGetBooleanConstant(CriteriaOperator criteria, out bool value)
        {
            value = false;
            OperandValue operandValue = criteria as OperandValue;
            if (ReferenceEquals(operandValue, null))
            {
                return false;
            }
            bool? boolValue = operandValue.Value as bool?;
            if (boolValue == null)
            {
                return false;
            }
            value = boolValue.Value;
            return true;
        }

        CriteriaOperator IQueryCriteriaVisitor<CriteriaOperator>.Visit(QueryOperand theOperand) =>
            theOperand;

        CriteriaOperator IQueryCriteriaVisitor<CriteriaOperator>.Visit(QuerySubQueryContainer theOperand) =>
            new QuerySubQueryContainer(theOperand.Node, Process(theOperand.AggregateProperty), theOperand.AggregateType);

        public override CriteriaOperator Visit(BinaryOperator theOperator)
        {
            // Children are processed first, so constants produced by deeper rewrites are already
            // in place when this node is examined.
            BinaryOperator processed = (BinaryOperator) base.Visit(theOperator);
            BinaryOperatorType operatorType = processed.OperatorType;
            if ((operatorType == BinaryOperatorType.Equal) || (operatorType == BinaryOperatorType.NotEqual))
            {
                bool leftValue;
                bool rightValue;
                bool leftIsConstant = TryGetBooleanConstant(processed.LeftOperand, out leftValue);
                bool rightIsConstant = TryGetBooleanConstant(processed.RightOperand, out rightValue);
                if (leftIsConstant && rightIsConstant)
                {
                    return CombineConstants(leftValue, rightValue, processed.OperatorType);
                }
                // If both sides are classed Logical, they are combined through CombineLogicals.
                // The constant case below applies when at least one side is not classed Value and
                // one side is a bool constant.
                BooleanCriteriaState leftState = IsLogicalCriteriaChecker.GetBooleanState(processed.LeftOperand);
                BooleanCriteriaState rightState = IsLogicalCriteriaChecker.GetBooleanState(processed.RightOperand);
                if ((leftState == BooleanCriteriaState.Logical) && (rightState == BooleanCriteriaState.Logical))
                {
                    return CombineLogicals(processed.LeftOperand, processed.RightOperand, processed.OperatorType);
                }
                // For example, (A > 1) = false becomes Not(A > 1). When both sides are classed
                // Value, the comparison is returned as processed.
                if (((leftState != BooleanCriteriaState.Value) || (rightState != BooleanCriteriaState.Value)) && (leftIsConstant || rightIsConstant))
                {
                    CriteriaOperator rest = null;
                    bool boolConstant = false;
                    if (leftIsConstant)
                    {
                        rest = processed.RightOperand;
                        boolConstant = leftValue;
                    }
                    else if (rightIsConstant)
                    {
                        rest = processed.LeftOperand;
                        boolConstant = rightValue;
                    }
                    return CombineLogicalAndConstant(boolConstant, rest, processed.OperatorType);
                }
            }
            return processed;
        }

        public override CriteriaOperator Visit(FunctionOperator theOperator)
        {
            FunctionOperator processed = (FunctionOperator) base.Visit(theOperator);
            if (processed.OperatorType == FunctionOperatorType.Iif)
            {
                // Iif operands come as condition and result pairs followed by a final else value.
                // So i steps by 2 over the conditions only, stopping before the last operand: for
                // Iif(c1, r1, c2, r2, e) it visits indexes 0 and 2.
                for (int i = 0; i < (processed.Operands.Count - 1); i += 2)
                {
                    bool value;
                    if (TryGetBooleanConstant(theOperator.Operands[i], out value))
                    {
                        processed.Operands[i] = value ? LogicalTrue : LogicalFalse;
                    }
                    // A boolean column used directly as a condition becomes [Column] = true.
                    if ((processed.Operands[i] is QueryOperand operand) && (operand.ColumnType == DBColumnType.Boolean))
                    {
                        processed.Operands[i] = new BinaryOperator(operand, new OperandValue(true), BinaryOperatorType.Equal);
                    }
                }
            }
            return processed;
        }

        public override CriteriaOperator Visit(GroupOperator theOperator)
        {
            GroupOperator processed = (GroupOperator) base.Visit(theOperator);
            // Every bool constant among the group's operands is replaced by LogicalTrue or
            // LogicalFalse, so the group combines comparisons rather than bare values.
            for (int i = 0; i < processed.Operands.Count; i++)
            {
                bool value;
                if (TryGetBooleanConstant(processed.Operands[i], out value))
                {
                    processed.Operands[i] = value ? LogicalTrue : LogicalFalse;
                }
            }
            return processed;
        }

        public static ToLogicalPatcher Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new ToLogicalPatcher();
                }
                return instance;
            }
        }

        /// <summary>
        /// Always-true (0 = 0) and always-false (0 = 1) comparisons built from constants. These
        /// shared instances are substituted wherever a bool constant has to act as a condition.
        /// </summary>
        private static CriteriaOperator LogicalTrue = new BinaryOperator(new ConstantValue(0), new ConstantValue(0), BinaryOperatorType.Equal);
        private static CriteriaOperator LogicalFalse = new BinaryOperator(new ConstantValue(0), new ConstantValue(1), BinaryOperatorType.Equal);
    }
}
