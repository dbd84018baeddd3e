// Stand-in for DevExpress.Data.Filtering.TypeResolverBase: the members the parts call.
using System;
using System.Collections.Generic;
using DevExpress.PivotGrid.DataCalculation;
namespace DevExpress.Data.Filtering {
	public class TypeResolverBase {
		public TypeResolverBase() { }
		public TypeResolverBase(ICustomFunctionsProvider functionsProvider) { FunctionsProvider = functionsProvider; }
		protected ICustomFunctionsProvider FunctionsProvider { get; }
		protected virtual DevExpress.PivotGrid.CriteriaVisitors.InferredType GetCalculatedFieldTypeInternal(CriteriaOperator criteria) { throw new NotSupportedException(); }
	}
}
