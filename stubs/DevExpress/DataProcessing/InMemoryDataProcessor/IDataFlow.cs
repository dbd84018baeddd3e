// Stand-in for DevExpress.DataProcessing.InMemoryDataProcessor.IDataFlow: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataProcessing.InMemoryDataProcessor {
	public interface IDataFlow<T> {
	}
}
