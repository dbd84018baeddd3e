// Stand-in for DevExpress.XtraPrinting.IReportHolder: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.XtraPrinting {
	public interface IReportHolder {
	}
}
