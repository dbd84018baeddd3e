// Stand-in for DevExpress.DataProcessing.InMemoryDataProcessor.DataVectorBase: a typed column of in-memory data.
using System;
using System.Collections.Generic;
namespace DevExpress.DataProcessing.InMemoryDataProcessor {
	public abstract class DataVectorBase {
		public static DataVector<T> New<T>(int size) { return new DataVector<T>(size); }
		public int Count { get; set; }
		// Every slot of the vector as an object: its special mark (a SpecialDataValue) where it has one, else its value.
		public abstract IEnumerable<object> GetUntypedData();
	}
}
