// Stand-in for DevExpress.DataAccess.Native.DataFederation.ITypedColumnarDataReader: a forward reader of typed fields that columns read themselves from.
using System;
namespace DevExpress.DataAccess.Native.DataFederation {
	public interface ITypedColumnarDataReader {
		int FieldCount { get; }
		string GetFieldName(int i);
		Type GetFieldType(int i);
		T GetValue<T>(int i);
		bool Read();
		bool Seek(int index);
	}
}
