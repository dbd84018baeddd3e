// Stand-in for DevExpress.Xpo.DB.SelectStatement: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.Xpo.DB {
	public class SelectStatement {
	}
}
