// Stand-in for DevExpress.DataProcessing.ITypedDataReader: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataProcessing {
	public interface ITypedDataReader {
		int FieldCount { get; }
		Type GetFieldType(int i);
		string GetFieldName(int i);
		bool IsNull(int i);
		T GetValue<T>(int i);
		bool Read();
	}
}
