// Stand-in for DevExpress.Data.IPivotGridDataSource: a data source a pivot grid reads.
using System;
using System.Collections.Generic;
namespace DevExpress.Data {
	public interface IPivotGridDataSource {
	}
}
