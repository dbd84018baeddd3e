// Stand-in for DevExpress.Data.Filtering.CriteriaToLambdaExtensions: compiles a criteria to a lambda over described properties (the compiler is not part of this build).
using System;
using System.Collections.Generic;
using DevExpress.PivotGrid.ServerMode.Queryable;
namespace DevExpress.Data.Filtering {
	public static class CriteriaToLambdaExtensions {
		public static System.Linq.Expressions.LambdaExpression ToLambda(this CriteriaOperator criteria, CriteriaCompilerDescriptor descriptor, CustomFunctionCollection functions) {
			return CriteriaCompiler.ToLambda(criteria, descriptor, new CriteriaCompilerAuxSettings { AdditionalFunctions = functions });
		}
	}
}
