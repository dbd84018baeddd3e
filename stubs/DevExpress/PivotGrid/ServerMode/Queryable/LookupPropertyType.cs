// Stand-in for the DevExpress.PivotGrid.ServerMode.Queryable.ILookupPropertyType that UniversalCriteriaValidator.ToLambda makes: the type of a property by name from a function.
using System;
namespace DevExpress.PivotGrid.ServerMode.Queryable {
	public class LookupPropertyType : ILookupPropertyType {
		readonly Func<string, Type> lookup;
		public LookupPropertyType(Func<string, Type> lookup) { this.lookup = lookup; }
		public Type GetPropertyType(string propertyName) { return lookup(propertyName); }
	}
}
