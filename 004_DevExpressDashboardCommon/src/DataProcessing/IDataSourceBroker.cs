using System;
using System.Collections.Generic;
namespace DevExpress.DataProcessing {
	public interface IDataSourceBroker {
	}
}
