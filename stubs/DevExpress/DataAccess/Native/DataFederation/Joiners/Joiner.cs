// Stand-in for DevExpress.DataAccess.Native.DataFederation.Joiners.Joiner: joins the data of a federation query's sources; the join engine is not rebuilt.
using System;
using System.Collections.Generic;
using System.Threading;
using DevExpress.Data;
using DevExpress.DataAccess.DataFederation;
namespace DevExpress.DataAccess.Native.DataFederation.Joiners {
	public static class Joiner {
		public static ITypedColumnarData Join(QueryNode query, Dictionary<string, ITypedColumnarData> sourceDatas, IEnumerable<IParameter> parameters, CancellationToken token) {
			throw new NotSupportedException("Joining federation sources needs the data federation engine.");
		}
	}
}
