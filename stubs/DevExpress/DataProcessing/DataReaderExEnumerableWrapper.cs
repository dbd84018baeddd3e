// Stand-in for DevExpress.DataProcessing.DataReaderExEnumerableWrapper: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataProcessing {
	public class DataReaderExEnumerableWrapper {
	}
}
