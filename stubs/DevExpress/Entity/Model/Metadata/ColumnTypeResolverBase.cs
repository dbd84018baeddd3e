// Stand-in for DevExpress.Entity.Model.Metadata.ColumnTypeResolverBase: works out the result type of a criteria from column descriptors and custom functions (the plain cases; the rest is left to the real resolver).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.DataProcessing;
using DevExpress.PivotGrid.CriteriaVisitors;
using DevExpress.PivotGrid.DataCalculation;
using DevExpress.Xpo.DB;
namespace DevExpress.Entity.Model.Metadata {
	public class ColumnTypeResolverBase {
		readonly PropertyDescriptorCollection properties;
		readonly ICustomFunctionsProvider functions;
		public ColumnTypeResolverBase() { }
		public ColumnTypeResolverBase(PropertyDescriptorCollection properties, ICustomFunctionsProvider functions) {
			this.properties = properties;
			this.functions = functions;
		}
		public InferredType Process(CriteriaOperator criteria) {
			if(ReferenceEquals(criteria, null)) return typeof(object);
			OperandProperty property = criteria as OperandProperty;
			if(property != null) {
				PropertyDescriptor descriptor = properties?.Find(property.PropertyName, false);
				return descriptor != null ? InferredType.Valid(descriptor.PropertyType) : InferredType.Invalid(ErrorId.UnknownField, property.PropertyName);
			}
			OperandValue value = criteria as OperandValue;
			if(value != null) return value.Value != null ? value.Value.GetType() : typeof(object);
			AggregateOperand aggregate = criteria as AggregateOperand;
			if(aggregate != null) return ProcessAggregate(aggregate.AggregateType, aggregate.AggregatedExpression);
			QuerySubQueryContainer subQuery = criteria as QuerySubQueryContainer;
			if(subQuery != null) return ProcessAggregate(subQuery.AggregateType, subQuery.AggregateProperty);
			if(criteria is GroupOperator || criteria is InOperator) return typeof(bool);
			BinaryOperator binary = criteria as BinaryOperator;
			if(binary != null) return binary.OperatorType <= BinaryOperatorType.GreaterOrEqual ? typeof(bool) : Process(binary.LeftOperand);
			UnaryOperator unary = criteria as UnaryOperator;
			if(unary != null) return unary.OperatorType == UnaryOperatorType.Not || unary.OperatorType == UnaryOperatorType.IsNull ? typeof(bool) : Process(unary.Operand);
			FunctionOperator function = criteria as FunctionOperator;
			ICustomFunctionOperator custom = function != null ? functions?.GetCustomFunction(function.ExtractFunctionName()) : null;
			if(custom != null) return custom.ResultType(function.Operands.Skip(1).Select(o => Process(o).Type).ToArray());
			throw new NotSupportedException("This criteria is typed by the real resolver, which is not part of this build: " + criteria);
		}
		protected virtual InferredType ProcessAggregate(Aggregate aggregateType, CriteriaOperator aggregateProperty) { return Process(aggregateProperty); }
	}
}
