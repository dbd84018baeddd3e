// Stand-in for DevExpress.DataProcessing.IDataFlowStorage: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataProcessing {
	public interface IDataFlowStorage {
	}
}
