// Own type of DashboardCommon, missing from the fragment: tells whether a function operator is a custom function of one of the given names.
using System;
using System.Linq;
using DevExpress.Data.Filtering;
namespace DevExpress.DashboardCommon.Native {
	public static class CriteriaOperatorExtensions {
		public static bool IsFunctionWithName(this FunctionOperator function, params string[] names) {
			if(ReferenceEquals(function, null) || function.OperatorType != FunctionOperatorType.Custom || function.Operands.Count == 0) return false;
			OperandValue name = function.Operands[0] as OperandValue;
			return name != null && names.Any(n => string.Equals(n, name.Value as string, StringComparison.OrdinalIgnoreCase));
		}
	}
}
