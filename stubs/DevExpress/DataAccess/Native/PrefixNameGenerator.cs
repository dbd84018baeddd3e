// Stand-in for DevExpress.DataAccess.Native.PrefixNameGenerator: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native {
	public class PrefixNameGenerator {
	}
}
