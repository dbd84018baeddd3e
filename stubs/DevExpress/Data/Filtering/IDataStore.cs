// Stand-in for DevExpress.Data.Filtering.IDataStore: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.Data.Filtering {
	public interface IDataStore {
		DevExpress.PivotGrid.ServerMode.SelectedData SelectData(params DevExpress.Xpo.DB.SelectStatement[] selects);
	}
}
