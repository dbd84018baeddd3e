// Stand-in for DevExpress.XtraExport.Helpers.IDataAwareExportOptions: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.XtraExport.Helpers {
	public interface IDataAwareExportOptions {
	}
}
