// Stand-in for DevExpress.Data.Async.Helpers.ParametersProvider: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.Data.Async.Helpers {
	public class ParametersProvider {
	}
}
