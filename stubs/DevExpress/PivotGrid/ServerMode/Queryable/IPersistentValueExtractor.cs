// Stand-in for DevExpress.PivotGrid.ServerMode.Queryable.IPersistentValueExtractor: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.PivotGrid.ServerMode.Queryable {
	public interface IPersistentValueExtractor {
	}
}
