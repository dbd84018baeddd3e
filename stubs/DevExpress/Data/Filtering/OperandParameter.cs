// Stand-in for DevExpress.Data.Filtering.OperandParameter: a named parameter operand with its value.
using System;
using System.Collections.Generic;
namespace DevExpress.Data.Filtering {
	public class OperandParameter : OperandValue {
		public OperandParameter() { }
		public OperandParameter(string parameterName, object value) : base(value) { ParameterName = parameterName; }
		public string ParameterName { get; set; }
		public new OperandParameter Clone() { return new OperandParameter(ParameterName, Value); }
	}
}
