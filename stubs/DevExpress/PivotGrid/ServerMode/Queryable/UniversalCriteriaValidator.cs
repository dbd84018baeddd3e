// Stand-in for DevExpress.PivotGrid.ServerMode.Queryable.UniversalCriteriaValidator: its lookups and functions; it types a criteria over the properties its lookups know (the plain cases of ColumnTypeResolverBase; a criteria those cannot type gives an invalid result).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Data.PivotGrid;
using DevExpress.Entity.Model.Metadata;
using DevExpress.PivotGrid.CriteriaVisitors;
using DevExpress.PivotGrid.DataCalculation;
namespace DevExpress.PivotGrid.ServerMode.Queryable {
	public class UniversalCriteriaValidator {
		public UniversalCriteriaValidator() { }
		public UniversalCriteriaValidator(ILookupPropertyType lookupSummary, ILookupPropertyType lookupDataSource, ICustomFunctionsProvider functionsProvider) {
			LookupSummary = lookupSummary; LookupDataSource = lookupDataSource; FunctionsProvider = functionsProvider;
		}
		public ILookupPropertyType LookupSummary { get; }
		public ILookupPropertyType LookupDataSource { get; }
		public ICustomFunctionsProvider FunctionsProvider { get; }
		public static ILookupPropertyType ToLambda(Dictionary<string, Type> properties) {
			return new LookupPropertyType(name => { Type type; return properties.TryGetValue(name, out type) ? type : null; });
		}
		public InferredType GetCriteriaType(CriteriaOperator criteria, CurrentCriteriaLevel level) {
			ILookupPropertyType lookup = level == CurrentCriteriaLevel.MeasureField && LookupSummary != null ? LookupSummary : LookupDataSource;
			PropertyDescriptor[] columns = ColumnNamesCriteriaVisitor.GetColumnNames(criteria)
				.Select(name => new { Name = name, Type = lookup != null ? lookup.GetPropertyType(name) : null })
				.Where(column => column.Type != null)
				.Select(column => (PropertyDescriptor)new SimplePropertyDescriptor(column.Name, column.Name, column.Type)).ToArray();
			try {
				return new ColumnTypeResolverBase(new PropertyDescriptorCollection(columns), FunctionsProvider).Process(criteria);
			} catch(NotSupportedException e) {
				return InferredType.Invalid(e);
			}
		}
	}
}
