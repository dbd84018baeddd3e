// Stand-in for DevExpress.Data.OlapHierarchyDataField: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.Data {
	public class OlapHierarchyDataField {
	}
}
