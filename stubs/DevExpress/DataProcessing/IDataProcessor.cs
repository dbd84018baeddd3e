// Stand-in for DevExpress.DataProcessing.IDataProcessor: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataProcessing {
	public interface IDataProcessor<T> {
	}
}
