// Own type of DashboardCommon, missing from the fragment: data items of a dashboard item by id.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
namespace DevExpress.DashboardCommon.Native {
	public class DataItemRepository {
	}
}
