// Stand-in for DevExpress.DataProcessing.InMemoryDataProcessor.IDataVector: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataProcessing.InMemoryDataProcessor {
	public interface IDataVector<T> {
		T[] Data { get; }
		SpecialDataValue[] SpecialData { get; }
		int Count { get; set; }
	}
}
