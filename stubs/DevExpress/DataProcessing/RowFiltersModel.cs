// Stand-in for DevExpress.DataProcessing.RowFiltersModel: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataProcessing {
	public class RowFiltersModel<T> {
	}
}
