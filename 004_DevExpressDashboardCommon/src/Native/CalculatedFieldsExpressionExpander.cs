/*
 * Expands a criteria expression by replacing each referenced calculated field with its own parsed
 * expression, repeating until no calculated fields remain, and then substitutes parameter values.
 * The string overloads parse the text and pass the result to the matching criteria overloads. The
 * provider-based overloads choose actual or declared parameters, give declared parameters that
 * have null values a default for their type, and pass the list to the core overload. The core
 * overload runs a fresh expander over the tree and stops early if the expander reports an invalid
 * result. It then passes the expanded tree to ParametersToValuesCriteriaPatcher when there are
 * parameters. Each expander keeps a stack of the fields it is expanding, so a field that leads
 * back to itself, or to the field being defined, is reported as a recursive reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Data.PivotGrid;
using DevExpress.DataAccess;
using DevExpress.PivotGrid.CriteriaVisitors;
using DevExpress.XtraEditors.Filtering;

namespace DevExpress.DashboardCommon.Native {
    class CalculatedFieldsExpressionExpander : ValidationCriteriaPatcher {
        /// <summary>
        /// Same as the full overload with replaceParameters set to false.
        /// </summary>
        public static VisitedCriteriaOperator Expand(string fieldName, string expression, IActualParametersProvider parametersProvider, ICalculatedFieldsExpressionsProvider calculatedFieldsExpressions, bool actualValues) {
            return Expand(fieldName, expression, parametersProvider, calculatedFieldsExpressions, actualValues, false);
        }
        public static VisitedCriteriaOperator Expand(string fieldName, CriteriaOperator criteria, IActualParametersProvider parametersProvider, ICalculatedFieldsExpressionsProvider calculatedFieldsExpressions, bool actualValues) {
            return Expand(fieldName, criteria, parametersProvider, calculatedFieldsExpressions, actualValues, false);
        }
        public static VisitedCriteriaOperator Expand(string fieldName, string expression, IActualParametersProvider parametersProvider, ICalculatedFieldsExpressionsProvider calculatedFieldsExpressions, bool actualValues, bool replaceParameters) {
            // If parsing fails, its invalid result is returned unchanged and nothing is expanded.
            VisitedCriteriaOperator expressionVisitedCriteria = ParseExpresssion(expression, false);
            if(!expressionVisitedCriteria.Validity.IsValid)
                return expressionVisitedCriteria;
            return Expand(fieldName, expressionVisitedCriteria.Criteria, parametersProvider, calculatedFieldsExpressions, actualValues, replaceParameters);
        }
        public static VisitedCriteriaOperator Expand(string fieldName, CriteriaOperator criteria, IActualParametersProvider parametersProvider, ICalculatedFieldsExpressionsProvider calculatedFieldsExpressions, bool actualValues, bool replaceParameters) {
            // Unlike the core overload, which treats null criteria as valid, this overload reports
            // null criteria as invalid.
            if(criteria == null)
                return new VisitedCriteriaOperator(Validity.Invalid((string)null, ErrorId.SortExpressionMismatch, new object[0]));
            // With no provider the list is empty, so the core overload returns the expanded
            // criteria untouched; actualValues chooses GetActualParameters over GetParameters.
            IEnumerable<IParameter> parameters = parametersProvider == null ? new IParameter[0] : (actualValues ? (IEnumerable<IParameter>)parametersProvider.GetActualParameters() : (IEnumerable<IParameter>)parametersProvider.GetParameters());
            // Only declared parameters get defaults; actual parameters are passed on as they are.
            if(!actualValues && parameters != null) {
                List<IParameter> parametersWithDefaultValues = new List<IParameter>();
                foreach(IParameter parameter in parameters) {
                    object parameterValue = parameter.Value;
                    // A parameter that already has a value is kept as the same object.
                    if(parameterValue != null) {
                        parametersWithDefaultValues.Add(parameter);
                        continue;
                    }
                    if(parameter.Type == null)
                        return new VisitedCriteriaOperator(Validity.Invalid(string.Format("The {0} parameter type cannot be determined.", parameter.Name)));
                    // A value type gets the default of its underlying type. For int? the
                    // underlying type is int, so the value becomes 0. A string gets an empty
                    // string, and any other reference type makes the whole expansion invalid.
                    if(parameter.Type.IsValueType)
                        parameterValue = Activator.CreateInstance(Nullable.GetUnderlyingType(parameter.Type) ?? parameter.Type);
                    else if(parameter.Type == typeof(string))
                        parameterValue = string.Empty;
                    else
                        return new VisitedCriteriaOperator(Validity.Invalid(string.Format("The {0} parameter type cannot be determined.", parameter.Name)));

                    // A new Parameter carries the default, so the caller's parameter object is
                    // never changed.
                    parametersWithDefaultValues.Add(new Parameter(parameter.Name, parameter.Type, parameterValue));
                }
                parameters = parametersWithDefaultValues;
            }
            return Expand(fieldName, criteria, parameters, calculatedFieldsExpressions, replaceParameters);
        }
        public static VisitedCriteriaOperator Expand(string fieldName, string expression, IEnumerable<IParameter> parameters, ICalculatedFieldsExpressionsProvider calculatedFieldsExpressions, bool replaceParameters = true) {
            // A valid parse that produces no criteria is returned as it is.
            VisitedCriteriaOperator visitedCriteria = ParseExpresssion(expression, true);
            if(!visitedCriteria.Validity.IsValid || visitedCriteria.Criteria == null)
                return visitedCriteria;
            return Expand(fieldName, visitedCriteria.Criteria, parameters, calculatedFieldsExpressions, replaceParameters);
        }
        public static VisitedCriteriaOperator Expand(string fieldName, CriteriaOperator criteria, IEnumerable<IParameter> parameters, ICalculatedFieldsExpressionsProvider calculatedFieldsExpressions, bool replaceParameters) {
            if(criteria == null)
                return new VisitedCriteriaOperator(Validity.Valid);
            if(calculatedFieldsExpressions != null) {
                // A new instance for each call means the recursion stack starts empty. Passing
                // fieldName means that any reference back to the field being defined is reported
                // as recursive.
                VisitedCriteriaOperator calculatedFieldsVisitedCriteria = new CalculatedFieldsExpressionExpander(calculatedFieldsExpressions, fieldName).Process(criteria);
                if(!calculatedFieldsVisitedCriteria.Validity.IsValid)
                    return calculatedFieldsVisitedCriteria;
                criteria = calculatedFieldsVisitedCriteria.Criteria;
            }
            // Expansion can give null, for example when the whole criteria is a calculated field
            // whose expression is empty.
            if(criteria == null || parameters == null)
                return new VisitedCriteriaOperator(criteria);
            List<IParameter> parametersList = parameters.ToList();
            if(parametersList.Count == 0)
                return new VisitedCriteriaOperator(criteria);
            return new VisitedCriteriaOperator(new ParametersToValuesCriteriaPatcher(parametersList, replaceParameters).Process(criteria));
        }

        private readonly ICalculatedFieldsExpressionsProvider calculatedFieldsExpressions;
        private readonly string calculatedFieldName;
        /// <summary>
        /// Names of the calculated fields being expanded, with the innermost on top.
        /// </summary>
        private Stack<string> fieldsOnStack = new Stack<string>();

        public CalculatedFieldsExpressionExpander(ICalculatedFieldsExpressionsProvider calculatedFieldsExpressions, string calculatedFieldName) {
            this.calculatedFieldsExpressions = calculatedFieldsExpressions;
            this.calculatedFieldName = calculatedFieldName;
        }
        public override CriteriaOperator Visit(OperandProperty theOperand) {
            // Example: while expanding A, where B = [A] * 2, visiting B pushes B. Parsing [A] * 2
            // then reaches A, which equals calculatedFieldName, so the error lists "B, A".
            if(theOperand.PropertyName == calculatedFieldName || fieldsOnStack.Contains(theOperand.PropertyName)) {
                OnInvalid(Validity.Invalid(ErrorId.SortRecursiveComparison, string.Join(", ", fieldsOnStack.Reverse().Concat(new string[] { theOperand.PropertyName }))));
                return null;
            }
            // A null expression means the name is not a calculated field, so the base visitor
            // handles it as an ordinary operand.
            string calculatedFieldExpression = calculatedFieldsExpressions.GetCalculatedFieldExpression(theOperand.PropertyName);
            if(calculatedFieldExpression != null) {
                fieldsOnStack.Push(theOperand.PropertyName);
                CriteriaOperator result = null;
                // The nested expression is visited by this same instance, so its references are
                // expanded and checked against the stack too.
                CriteriaOperator nestedFilter = string.IsNullOrEmpty(calculatedFieldExpression) ? null : CriteriaOperator.Parse(calculatedFieldExpression);
                if(nestedFilter != null)
                    result = nestedFilter.Accept(this);
                // Popping after the visit stops repeated sibling references, such as [B] + [B],
                // from being reported as cycles.
                fieldsOnStack.Pop();
                return result;
            }
            return base.Visit(theOperand);
        }
        /// <summary>
        /// Empties the stack so the instance can start a new expansion with no names left over.
        /// </summary>
        public void Reset() {
            fieldsOnStack.Clear();
        }
    }
}
