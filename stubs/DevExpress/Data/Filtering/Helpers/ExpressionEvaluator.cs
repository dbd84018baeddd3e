// Stand-in for DevExpress.Data.Filtering.Helpers.ExpressionEvaluator: evaluates a criteria against a described context with custom functions (construction only).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.PivotGrid.ServerMode.Queryable;
namespace DevExpress.Data.Filtering.Helpers {
	/// <summary>
	/// Unlike DevExpress, this evaluator has no Evaluate or Fit and only stores its arguments; a
	/// string criteria stays unparsed in CriteriaString, leaving Criteria null.
	/// </summary>
	public class ExpressionEvaluator {
		public ExpressionEvaluator(EvaluatorContextDescriptor descriptor, CriteriaOperator criteria, CustomFunctionCollection functions) : this(descriptor, criteria, false, functions) { }
		public ExpressionEvaluator(EvaluatorContextDescriptor descriptor, CriteriaOperator criteria, bool caseSensitive, CustomFunctionCollection functions) {
			Descriptor = descriptor; Criteria = criteria; CaseSensitive = caseSensitive; Functions = functions;
		}
		public ExpressionEvaluator(PropertyDescriptorCollection properties, string criteria, CustomFunctionCollection functions) : this(properties, criteria, false, functions) { }
		public ExpressionEvaluator(PropertyDescriptorCollection properties, string criteria, bool caseSensitive, CustomFunctionCollection functions) : this(properties, (CriteriaOperator)null, caseSensitive, functions) { CriteriaString = criteria; }
	public string CriteriaString { get; }
		public ExpressionEvaluator(PropertyDescriptorCollection properties, CriteriaOperator criteria, CustomFunctionCollection functions) : this(properties, criteria, false, functions) { }
		public ExpressionEvaluator(PropertyDescriptorCollection properties, CriteriaOperator criteria, bool caseSensitive, CustomFunctionCollection functions) {
			Properties = properties; Criteria = criteria; CaseSensitive = caseSensitive; Functions = functions;
		}
		public EvaluatorContextDescriptor Descriptor { get; }
		public PropertyDescriptorCollection Properties { get; }
		public CriteriaOperator Criteria { get; }
		public bool CaseSensitive { get; }
		public CustomFunctionCollection Functions { get; }
	}
}
