// Stand-in for DevExpress.DataAccess.ConnectionParameters.IReferenceCountObject: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.ConnectionParameters {
	public interface IReferenceCountObject {
	}
}
