// Stand-in for DevExpress.Utils.Design.DataFieldsBrowser: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.Utils.Design {
	public class DataFieldsBrowser {
	}
}
