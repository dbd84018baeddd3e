// Own type of DashboardCommon, missing from the fragment: the members its files call.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
namespace DevExpress.DashboardCommon {
	public class TooltipDataItemViewModel {
		public string DataId { get; set; }
		public string Caption { get; set; }
	}
}
