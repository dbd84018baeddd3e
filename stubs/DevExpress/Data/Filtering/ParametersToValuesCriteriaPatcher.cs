// Stand-in for DevExpress.Data.Filtering.ParametersToValuesCriteriaPatcher: puts parameter values in place of parameter operands and "Parameters.Name" properties.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data;
using DevExpress.PivotGrid.CriteriaVisitors;
namespace DevExpress.Data.Filtering {
	public class ParametersToValuesCriteriaPatcher : CriteriaPatcherBase {
		readonly Dictionary<string, IParameter> parameters;
		readonly bool replace;
		public ParametersToValuesCriteriaPatcher(IEnumerable<IParameter> parameters, bool replace) {
			this.parameters = (parameters ?? Enumerable.Empty<IParameter>()).GroupBy(p => p.Name).ToDictionary(g => g.Key, g => g.First());
			this.replace = replace;
		}
		public override CriteriaOperator Visit(OperandValue theOperand) {
			OperandParameter parameter = theOperand as OperandParameter;
			IParameter value;
			if(replace && parameter != null && parameters.TryGetValue(parameter.ParameterName, out value))
				return new OperandValue(value.Value);
			return theOperand;
		}
		public override CriteriaOperator Visit(OperandProperty theOperand) {
			const string prefix = "Parameters.";
			IParameter value;
			if(theOperand.PropertyName != null && theOperand.PropertyName.StartsWith(prefix) && parameters.TryGetValue(theOperand.PropertyName.Substring(prefix.Length), out value))
				return replace ? new OperandValue(value.Value) : (CriteriaOperator)new OperandParameter(value.Name, value.Value);
			return theOperand;
		}
	}
}
