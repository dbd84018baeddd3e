// Stand-in for DevExpress.PivotGrid.ServerMode.Queryable.ILookupPropertyType: the type of a property by name.
using System;
using System.Collections.Generic;
namespace DevExpress.PivotGrid.ServerMode.Queryable {
	public interface ILookupPropertyType {
		Type GetPropertyType(string propertyName);
	}
}
