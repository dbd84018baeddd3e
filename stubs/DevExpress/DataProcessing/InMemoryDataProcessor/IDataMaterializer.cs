// Stand-in for DevExpress.DataProcessing.InMemoryDataProcessor.IDataMaterializer: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataProcessing.InMemoryDataProcessor {
	public interface IDataMaterializer<T> {
	}
}
