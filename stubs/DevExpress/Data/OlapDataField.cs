// Stand-in for DevExpress.Data.OlapDataField: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.Data {
	public class OlapDataField {
	}
}
