// Stand-in for DevExpress.DataAccess.Native.DataFederation.ITypedColumn: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native.DataFederation {
	public interface ITypedColumn {
		string Name { get; }
		Type Type { get; }
		int RowCount { get; }
		void Read(ITypedColumnarDataReader reader, int index);
	}
}
