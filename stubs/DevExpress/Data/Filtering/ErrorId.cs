// Stand-in for DevExpress.Data.Filtering.ErrorId: the kinds of expression validation errors.
using System;
using System.Collections.Generic;
namespace DevExpress.Data.Filtering {
	public enum ErrorId {
		UnknownField, UnknownFieldType, SortExpressionMismatch, SortRecursiveComparison, Exception
	}
}
