// Stand-in for DevExpress.DataProcessing.InMemoryDataProcessor.DataVector: a vector of values with their special marks and a count.
using System;
using System.Collections.Generic;
namespace DevExpress.DataProcessing.InMemoryDataProcessor {
	public class DataVector<T> : DataVectorBase, IDataVector<T> {
		public DataVector(int size) {
			Data = new T[size];
			SpecialData = new SpecialDataValue[size];
		}
		public T[] Data { get; }
		public SpecialDataValue[] SpecialData { get; }
		public override IEnumerable<object> GetUntypedData() {
			for(int i = 0; i < Data.Length; i++)
				yield return SpecialData[i] != SpecialDataValue.OK ? (object)SpecialData[i] : Data[i];
		}
	}
}
