// Stand-in for DevExpress.Xpo.DB.Helpers.Query: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.Xpo.DB.Helpers {
	public class Query {
	}
}
