// Stand-in for DevExpress.DataAccess.Native.DataFederation.ITypedColumnarData: a set of typed columns.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native.DataFederation {
	public interface ITypedColumnarData : IEnumerable<ITypedColumn> {
	}
}
