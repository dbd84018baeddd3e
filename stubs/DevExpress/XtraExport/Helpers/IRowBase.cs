// Stand-in for DevExpress.XtraExport.Helpers.IRowBase: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.XtraExport.Helpers {
	public interface IRowBase {
		int DataSourceRowIndex { get; }
		int GetRowLevel();
	}
}
