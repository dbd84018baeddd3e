// Stand-in for DevExpress.DataAccess.Native.Excel.IExtractFileUpdater: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native.Excel {
	public interface IExtractFileUpdater {
	}
}
