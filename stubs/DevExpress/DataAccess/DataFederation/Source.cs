// Stand-in for DevExpress.DataAccess.DataFederation.Source: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.DataFederation {
	public class Source {
	}
}
