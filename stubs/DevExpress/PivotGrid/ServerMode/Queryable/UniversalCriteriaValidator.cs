// Stand-in for DevExpress.PivotGrid.ServerMode.Queryable.UniversalCriteriaValidator: the members the parts call.
using System;
using System.Collections.Generic;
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
	}
}
