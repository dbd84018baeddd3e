// Stand-in for DevExpress.DataProcessing.InMemoryDataProcessor.TableDataResult: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataProcessing.InMemoryDataProcessor {
	public class TableDataResult {
	}
}
