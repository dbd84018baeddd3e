// Stand-in for DevExpress.PivotGrid.CriteriaVisitors.ClientModeColumnTypeResolver: the result type of a criteria over given columns and custom functions in client mode; a criteria the plain resolver cannot type gives an invalid result.
using System;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.Entity.Model.Metadata;
using DevExpress.PivotGrid.DataCalculation;
namespace DevExpress.PivotGrid.CriteriaVisitors {
	public class ClientModeColumnTypeResolver : ColumnTypeResolverBase {
		public ClientModeColumnTypeResolver(PropertyDescriptorCollection properties, ICustomFunctionsProvider functionsProvider) : base(properties, functionsProvider) { }
		public static InferredType ResolveType(CriteriaOperator criteria, PropertyDescriptorCollection properties, ICustomFunctionsProvider functionsProvider) {
			try {
				return new ClientModeColumnTypeResolver(properties, functionsProvider).Process(criteria);
			} catch(NotSupportedException e) {
				return InferredType.Invalid(e);
			}
		}
	}
}
