// Stand-in for DevExpress.DataProcessing.InMemoryDataProcessor.IDataFlow: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataProcessing.InMemoryDataProcessor {
	public interface IDataFlow<T> {
		bool IsEOF { get; }
		void Next(IDataVector<T> result);
		void Skip(int count);
	}
}
