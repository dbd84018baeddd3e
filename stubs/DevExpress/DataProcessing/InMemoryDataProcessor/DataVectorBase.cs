// Stand-in for DevExpress.DataProcessing.InMemoryDataProcessor.DataVectorBase: a typed column of in-memory data.
using System;
using System.Collections.Generic;
namespace DevExpress.DataProcessing.InMemoryDataProcessor {
	public abstract class DataVectorBase {
		public static DataVector<T> New<T>(int size) { return new DataVector<T>(size); }
	}
}
