// Stand-in for DevExpress.Data.Filtering.TypeResolverBase: the members the parts call; a criteria's type over plain columns comes from the plain client-mode resolver (no criteria compiler here).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.PivotGrid.DataCalculation;
namespace DevExpress.Data.Filtering {
	public class TypeResolverBase {
		public TypeResolverBase() { }
		public TypeResolverBase(ICustomFunctionsProvider functionsProvider) { FunctionsProvider = functionsProvider; }
		protected ICustomFunctionsProvider FunctionsProvider { get; }
		protected DevExpress.PivotGrid.CriteriaVisitors.InferredType GetTypeFromCompiledCriteria(CriteriaOperator criteria, PropertyDescriptor[] columns, ICustomFunctionsProvider functionsProvider) {
			return DevExpress.PivotGrid.CriteriaVisitors.ClientModeColumnTypeResolver.ResolveType(criteria, new PropertyDescriptorCollection(columns), functionsProvider);
		}
		protected virtual DevExpress.PivotGrid.CriteriaVisitors.InferredType GetCalculatedFieldTypeInternal(CriteriaOperator criteria) { throw new NotSupportedException(); }
	}
}
