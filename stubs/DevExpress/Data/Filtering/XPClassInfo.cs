// Stand-in for DevExpress.Data.Filtering.XPClassInfo: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.Data.Filtering {
	public class XPClassInfo {
		public DevExpress.Xpo.Metadata.XPDictionary Dictionary { get; set; } = new DevExpress.Xpo.Metadata.XPDictionary();
	}
}
