/*
 * Rewrites filter criteria so that day-of-week values take part as integers. The static Patch runs
 * Process on one shared instance created on first use. OperandValue nodes holding a DayOfWeek are
 * replaced by clones carrying its int value. In comparison and In operators where an operand
 * resolves to the DayOfWeek type, string constants naming a day are parsed and replaced the same
 * way. Query operands are returned as is, and subquery containers are rebuilt with their aggregate
 * property processed.
 */
using System;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Data.Helpers;
using DevExpress.DashboardCommon.Native.ServerModeQuery;
using DevExpress.PivotGrid.CriteriaVisitors;
using DevExpress.Xpo.DB;

namespace DevExpress.DashboardCommon.Native {
    class DayOfWeekPatcher : CriteriaPatcherBase, IQueryCriteriaVisitor<CriteriaOperator> {
        static DayOfWeekPatcher instance;

        public static DayOfWeekPatcher Instance {
            get {
                if (instance == null) {
                    instance = new DayOfWeekPatcher();
                }

                return instance;
            }
        }

        public static CriteriaOperator Patch(CriteriaOperator criteria) {
            return Instance.Process(criteria);
        }

        DayOfWeekPatcher() {
        }

        /// <summary>
        /// Clones through the most specific of ConstantValue, OperandParameter or OperandValue,
        /// then overwrites Value with the int. For example, a parameter holding DayOfWeek.Monday
        /// yields a parameter clone with value 1.
        /// </summary>
        static OperandValue CloneAndChangeValue(OperandValue operand, int dayOfWeek) {
            OperandValue result;
            ConstantValue value = operand as ConstantValue;
            if (!value.ReferenceEqualsNull()) {
                result = value.Clone();
            } else {
                OperandParameter parameter = operand as OperandParameter;
                if (!parameter.ReferenceEqualsNull()) {
                    result = parameter.Clone();
                } else {
                    result = operand.Clone();
                }
            }

            result.Value = dayOfWeek;
            return result;
        }

        /// <summary>
        /// Resolves the expression's result type with the server-mode column type resolver, passes
        /// it through NullableHelpers.GetBoxedType, and compares the outcome with DayOfWeek.
        /// </summary>
        static bool IsDayOfWeekExpression(CriteriaOperator criteria) {
            Type resultType = ServerModeColumnTypeResolver.ResolveType(criteria).GetResultType();
            return NullableHelpers.GetBoxedType(resultType) == typeof(DayOfWeek);
        }

        /// <summary>
        /// Only string values that Enum.TryParse accepts become ints, so 'Friday' becomes 5.
        /// Enum.TryParse also accepts numeric strings, so '3' becomes 3. Non-values, nulls and
        /// unparsable strings come back unchanged.
        /// </summary>
        CriteriaOperator ConvertConstant(CriteriaOperator op) {
            var constant = op as OperandValue;
            if (constant.ReferenceEqualsNull() || constant.Value == null) {
                return op;
            }
            string value = constant.Value as string;
            DayOfWeek dayOfWeek;
            if (value != null && Enum.TryParse(value, out dayOfWeek)) {
                return CloneAndChangeValue(constant, (int)dayOfWeek);
            }
            return op;
        }

        /// <summary>
        /// Example: a constant holding DayOfWeek.Sunday becomes one holding 0. Null values and
        /// values of any other type go to the base visitor.
        /// </summary>
        public override CriteriaOperator Visit(OperandValue theOperand) {
            if (theOperand.ReferenceEqualsNull() || theOperand.Value == null) {
                return base.Visit(theOperand);
            }

            DayOfWeek? dayOfWeek = theOperand.Value as DayOfWeek?;
            if (dayOfWeek != null) {
                return CloneAndChangeValue(theOperand, (int)dayOfWeek);
            }

            return base.Visit(theOperand);
        }

        /// <summary>
        /// Both sides are processed first, so a DayOfWeek constant already arrives here as an int.
        /// The type check then decides whether string constants on either side are parsed. Operator
        /// types outside the six comparisons are rebuilt with their processed operands only.
        /// </summary>
        public override CriteriaOperator Visit(BinaryOperator theOperator) {
            CriteriaOperator leftOperand = Process(theOperator.LeftOperand);
            CriteriaOperator rightOperand = Process(theOperator.RightOperand);
            switch (theOperator.OperatorType) {
                case BinaryOperatorType.Equal:
                case BinaryOperatorType.NotEqual:
                case BinaryOperatorType.Less:
                case BinaryOperatorType.LessOrEqual:
                case BinaryOperatorType.Greater:
                case BinaryOperatorType.GreaterOrEqual:
                    if (IsDayOfWeekExpression(leftOperand) || IsDayOfWeekExpression(rightOperand)) {
                        return new BinaryOperator(
                            ConvertConstant(leftOperand),
                            ConvertConstant(rightOperand),
                            theOperator.OperatorType
                        );
                    }
                    break;
            }

            return new BinaryOperator(leftOperand, rightOperand, theOperator.OperatorType);
        }

        public override CriteriaOperator Visit(InOperator theOperator) {
            CriteriaOperator leftOperand = Process(theOperator.LeftOperand);
            CriteriaOperator[] rightOperands = theOperator.Operands.Select(Process).ToArray();
            // One day-of-week expression anywhere is enough to convert the left operand and every
            // right-hand operand. For example, [Day] In ('Monday', 'Tuesday') becomes [Day] In (1,
            // 2).
            if (IsDayOfWeekExpression(leftOperand) || rightOperands.Any(IsDayOfWeekExpression)) {
                return new InOperator(ConvertConstant(leftOperand), rightOperands.Select(ConvertConstant));
            }

            return new InOperator(leftOperand, rightOperands);
        }

        CriteriaOperator IQueryCriteriaVisitor<CriteriaOperator>.Visit(QueryOperand theOperand) {
            return theOperand;
        }

        CriteriaOperator IQueryCriteriaVisitor<CriteriaOperator>.Visit(QuerySubQueryContainer theOperand) {
            return new QuerySubQueryContainer(theOperand.Node, Process(theOperand.AggregateProperty), theOperand.AggregateType);
        }
    }
}
