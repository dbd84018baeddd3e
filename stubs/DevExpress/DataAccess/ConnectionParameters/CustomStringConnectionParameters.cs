// Stand-in for DevExpress.DataAccess.ConnectionParameters.CustomStringConnectionParameters: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.ConnectionParameters {
	public class CustomStringConnectionParameters {
	}
}
