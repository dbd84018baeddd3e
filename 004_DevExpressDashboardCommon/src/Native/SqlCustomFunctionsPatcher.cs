/*
 * Rewrites server-mode criteria so that custom functions fit the SQL provider in use. A custom
 * function is kept when its formattable definition produces text for the provider's type with the
 * given operand count. Otherwise it is replaced by its expandable definition: ToBoolean gets an
 * operand-type-specific form, and CountDistinct, Median and Mode throw when they cannot be
 * expanded. Boolean query operands are wrapped in ToBoolean when the provider can format it. The
 * static factory builds a patcher for a provider and applies it through CreatePatchedQuery.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.DashboardCommon.Utils;
using DevExpress.Data.Filtering;
using DevExpress.DataProcessing;
using DevExpress.PivotGrid.Criteria;
using DevExpress.PivotGrid.ServerMode.Queryable;
using DevExpress.Xpo.DB;

namespace DevExpress.DashboardCommon.Native
{

    public class SqlCustomFunctionsPatcher : CustomFunctionsPatcher
    {
        /// <summary>
        /// Only the provider's runtime type is used, to trial-format functions and to look up a
        /// database name; a null provider makes every CanExecuteFunction check false.
        /// </summary>
        readonly object provider;

        public static DevExpress.PivotGrid.ServerMode.ServerModeQueryCriteria CreateSqlCustomFunctionsPatchedQuery(DevExpress.PivotGrid.ServerMode.ServerModeQueryCriteria query, object provider)
        {
            SqlCustomFunctionsPatcher patcher = new SqlCustomFunctionsPatcher(provider);
            return CreatePatchedQuery(query, patcher);
        }

        public SqlCustomFunctionsPatcher(object provider)
        {
            this.provider = provider;
        }

        /// <summary>
        /// Returns the custom function's expansion, built with true as the second argument, or null
        /// when the function is not expandable or cannot expand.
        /// </summary>
        protected CriteriaOperator GetDefaultOperator(string functionName, CriteriaOperatorCollection operandCollection)
        {
            var customFunction = CustomFunctionsController.ExpressionFunctionsProvider.GetCustomFunction(functionName) as ICustomFunctionExpandableToSimple;
            if (customFunction != null && customFunction.CanExpand)
                return customFunction.Expand(operandCollection, true);

            return null;
        }

        protected bool CanExecuteFunction(string functionName, int operandsCount)
        {
            var formattable = CustomFunctionsController.ExpressionFunctionsProvider.GetCustomFunction(functionName) as ICustomFunctionOperatorFormattable;
            if (formattable == null)
                return false;

            return CanExecuteFunction(formattable, operandsCount, provider);
        }

        /// <summary>
        /// Checks the operand count against the browsable limits, where a negative maximum means no
        /// upper limit, then trial-formats for the provider's type; for example Min 1, Max 2 and a
        /// count of 3 returns false before any formatting.
        /// </summary>
        static bool CanExecuteFunction(ICustomFunctionOperatorFormattable formattable, int operandsCount, object provider)
        {
            if (formattable == null || provider == null)
                return false;

            var browsable = formattable as ICustomFunctionOperatorBrowsable;
            if (browsable == null || operandsCount < browsable.MinOperandCount || (browsable.MaxOperandCount >= 0 && operandsCount > browsable.MaxOperandCount))
                return false;

            // The arguments are empty placeholders; only whether Format returns non-null text
            // matters.
            string[] args = Enumerable.Repeat(string.Empty, operandsCount).ToArray();

            return formattable.Format(provider.GetType(), args) != null;
        }

        public override CriteriaOperator Visit(QueryOperand theOperand)
        {
            CriteriaOperator opertor = base.Visit(theOperand);
            // Only boolean columns are wrapped; all others keep the base visit result.
            if (theOperand.ColumnType != DBColumnType.Boolean)
                return opertor;
            string functionName = FunctionOperatorExFunction.GetFunctionName(FunctionOperatorTypeEx.ToBoolean);
            if (CanExecuteFunction(functionName, 1))
                return new FunctionOperator(functionName, new[] { opertor });
            return opertor;
        }

        public override CriteriaOperator Visit(FunctionOperator theOperator)
        {
            CriteriaOperator result = base.Visit(theOperator);
            if (theOperator.OperatorType != FunctionOperatorType.Custom && theOperator.OperatorType != FunctionOperatorType.CustomNonDeterministic)
                return result;
            // If the operands cannot all be processed, the whole function becomes null.
            IEnumerable<CriteriaOperator> processedOperands = base.ProcessEvery(theOperator.Operands);
            if (processedOperands == null)
                return null;
            CriteriaOperatorCollection operandCollection = new CriteriaOperatorCollection();
            operandCollection.AddRange(processedOperands);

            // A custom function's first operand is the constant holding its name, so the argument
            // count is Count - 1 and operandCollection keeps the name at index 0.
            string functionName = (string)((OperandValue)((ConstantValue)theOperator.Operands[0])).Value;
            if (CanExecuteFunction(functionName, theOperator.Operands.Count - 1))
                return result;

            // Names are matched case-insensitively, first against FunctionOperatorTypeEx and then
            // against AggregateEx; a match returns that overload's result directly, even when it
            // is null.
            foreach (FunctionOperatorTypeEx val in Enum.GetValues(typeof(FunctionOperatorTypeEx)))
                if (String.Compare(FunctionOperatorExFunction.GetFunctionName(val), functionName, StringComparison.InvariantCultureIgnoreCase) == 0)
                    return GetDefaultOperator(val, operandCollection);
            foreach (AggregateEx val in Enum.GetValues(typeof(AggregateEx)))
                if (String.Compare(AggregateExFunction.GetFunctionName(val), functionName, StringComparison.InvariantCultureIgnoreCase) == 0)
                    return GetDefaultOperator(val, operandCollection);
            // Any other unsupported custom function uses its generic expansion if one exists,
            // otherwise the base visit result.
            CriteriaOperator result2 = GetDefaultOperator(functionName, operandCollection);
            if (result2 != null)
                return result2;
            return result;
        }

        CriteriaOperator GetDefaultOperator(FunctionOperatorTypeEx typeEx, CriteriaOperatorCollection operandCollection)
        {
            string functionName = FunctionOperatorExFunction.GetFunctionName(typeEx);
            CriteriaOperator result = GetDefaultOperator(functionName, operandCollection);
            // Index 1 is ToBoolean's first argument. Its resolved type picks a replacement, and a
            // null replacement keeps the plain expansion.
            if (typeEx == FunctionOperatorTypeEx.ToBoolean)
            {
                CriteriaOperator operand = operandCollection[1];
                Type type = ServerModeQuery.ServerModeColumnTypeResolver.ResolveType(operand).GetResultType();
                CriteriaOperator boolOperator = GetBooleanOperator(operand, type, result);
                if (boolOperator != null)
                    return boolOperator;
            }
            return result;
        }

        CriteriaOperator GetDefaultOperator(AggregateEx typeEx, CriteriaOperatorCollection operandCollection)
        {
            string functionName = AggregateExFunction.GetFunctionName(typeEx);
            var result = GetDefaultOperator(functionName, operandCollection);
            if (result == null)
            {
                // With a null provider the message names "your database"; otherwise a known
                // database name is looked up by provider type, falling back to the type's full
                // name.
                string providerName = "your database";
                if (provider != null && !ConnectionProviderHelper.DatabaseNames.TryGetValue(provider.GetType(), out providerName))
                    providerName = provider.GetType().ToString();
                // Only these three aggregates throw; any other aggregate that cannot be expanded
                // returns null.
                switch (typeEx)
                {
                    case AggregateEx.CountDistinct:
                        throw new NotSupportedException(Localization.DashboardLocalizer.GetString(Localization.DashboardStringId.MessageServerModeNotSupportedCountDistinct) + " " + providerName + ".");
                    case AggregateEx.Median:
                        throw new NotSupportedException(Localization.DashboardLocalizer.GetString(Localization.DashboardStringId.MessageServerModeNotSupportedMedian) + " " + providerName + ".");
                    case AggregateEx.Mode:
                        throw new NotSupportedException(Localization.DashboardLocalizer.GetString(Localization.DashboardStringId.MessageServerModeNotSupportedMode) + " " + providerName + ".");
                }
            }
            return result;
        }

        /// <summary>
        /// Maps the operand type to a boolean expression. A bool operand keeps the default
        /// operator. A string gives false when it is null or equals "False", true when it equals
        /// "True", and null otherwise. A number gives false when it equals zero and true otherwise.
        /// An object gives false when it is null and the default operator otherwise. Date-time and
        /// char operands throw, and any other type returns null.
        /// </summary>
        static CriteriaOperator GetBooleanOperator(CriteriaOperator operand, Type operandType, CriteriaOperator defaultOperator)
        {
            if (operandType == null)
                return null;
            if (operandType == typeof(bool))
                return defaultOperator;
            if (operandType == typeof(string))
                return new FunctionOperator(FunctionOperatorType.Iif, new[] {
                    CriteriaOperator.Or(
                        new FunctionOperator(FunctionOperatorType.IsNull, new[] { operand }),
                        new BinaryOperator(operand, new ConstantValue(bool.FalseString), BinaryOperatorType.Equal)),
                    new ConstantValue(false),
                    new FunctionOperator(FunctionOperatorType.Iif, new CriteriaOperator[] { 
                        new BinaryOperator(operand, new ConstantValue(bool.TrueString), BinaryOperatorType.Equal), new ConstantValue(true), 
                        new ConstantValue(null) })
                });
            // Zero is converted to the operand's own type so that the equality compares like with
            // like.
            if (TypesHelper.IsNumericType(operandType))
                return new FunctionOperator(FunctionOperatorType.Iif, new CriteriaOperator[] { new BinaryOperator(operand, new ConstantValue(Convert.ChangeType(0, operandType)), BinaryOperatorType.Equal), new ConstantValue(false), new ConstantValue(true) });
            if (operandType == typeof(object))
                return new FunctionOperator(FunctionOperatorType.Iif, new[] { new FunctionOperator(FunctionOperatorType.IsNull, new[] { operand }), new ConstantValue(false), defaultOperator });
            if (TypesHelper.IsDateTime(operandType))
                throw new ArgumentException(Localization.DashboardLocalizer.GetString(Localization.DashboardStringId.ErrorToBooleanDateTimeOperand));
            if (operandType == typeof(char) || operandType == typeof(char?))
                throw new ArgumentException(Localization.DashboardLocalizer.GetString(Localization.DashboardStringId.ErrorToBooleanCharOperand));
            return null;
        }
    }
}
