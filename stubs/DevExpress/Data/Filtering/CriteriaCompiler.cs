// Stand-in for DevExpress.Data.Filtering.CriteriaCompiler: compiles criteria to lambdas (the compiler itself is not part of this build).
using System;
using System.Collections.Generic;
namespace DevExpress.Data.Filtering {
	public static class CriteriaCompiler {
		public static System.Linq.Expressions.LambdaExpression ToLambda(CriteriaOperator expression, CriteriaCompilerDescriptor descriptor, CriteriaCompilerAuxSettings settings) { throw new NotSupportedException("The criteria compiler is not part of this build."); }
		public static Func<T, bool> ToPredicate<T>(CriteriaOperator expression, CriteriaCompilerDescriptor descriptor, CriteriaCompilerAuxSettings settings) { throw new NotSupportedException("The criteria compiler is not part of this build."); }
	}
}
