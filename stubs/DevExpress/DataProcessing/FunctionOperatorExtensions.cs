// Stand-in for DevExpress.DataProcessing.FunctionOperatorExtensions: tells whether a function operator is a custom function of one of the given names.
using System;
using System.Linq;
using DevExpress.Data.Filtering;
namespace DevExpress.DataProcessing {
	public static class FunctionOperatorExtensions {
		public static bool IsFunctionWithName(this FunctionOperator function, params string[] names) {
			if(ReferenceEquals(function, null) || function.OperatorType != FunctionOperatorType.Custom || function.Operands.Count == 0) return false;
			OperandValue name = function.Operands[0] as OperandValue;
			return name != null && names.Any(n => string.Equals(n, name.Value as string, StringComparison.OrdinalIgnoreCase));
		}
		public static string ExtractFunctionName(this FunctionOperator function) {
			if(ReferenceEquals(function, null) || function.OperatorType != FunctionOperatorType.Custom || function.Operands.Count == 0) return null;
			return (function.Operands[0] as OperandValue)?.Value as string;
		}
	}
}
