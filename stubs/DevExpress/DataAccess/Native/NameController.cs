// Stand-in for DevExpress.DataAccess.Native.NameController: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native {
	public class NameController<T> {
	}
}
