// Stand-in for DevExpress.Utils.EditNameDescription: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.Utils {
	public class EditNameDescription {
	}
}
