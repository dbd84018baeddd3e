// Stand-in for DevExpress.DataProcessing.InMemoryDataProcessor.ISliceDataProcessor: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataProcessing.InMemoryDataProcessor {
	public interface ISliceDataProcessor {
	}
}
