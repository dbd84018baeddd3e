// Stand-in for DevExpress.Data.Filtering.InMemoryDataProcessor: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.Data.Filtering {
	public class InMemoryDataProcessor {
	}
}
