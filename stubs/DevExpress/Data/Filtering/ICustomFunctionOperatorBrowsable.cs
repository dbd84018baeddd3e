// Stand-in for DevExpress.Data.Filtering.ICustomFunctionOperatorBrowsable: a custom function that tells how many operands it takes.
using System;
using System.Collections.Generic;
namespace DevExpress.Data.Filtering {
	public interface ICustomFunctionOperatorBrowsable : ICustomFunctionOperator {
		int MinOperandCount { get; }
		int MaxOperandCount { get; }
	}
}
