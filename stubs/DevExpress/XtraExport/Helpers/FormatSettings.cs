// Stand-in for DevExpress.XtraExport.Helpers.FormatSettings: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.XtraExport.Helpers {
	public class FormatSettings {
	}
}
