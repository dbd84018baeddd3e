// Stand-in for DevExpress.DataAccess.Native.DataFederation.SourceDataProviderBase: gives the data of the sources a set of federation queries read; the subclass retrieves one source's data.
using System.Collections.Generic;
using System.Threading;
using DevExpress.DataAccess.DataFederation;
namespace DevExpress.DataAccess.Native.DataFederation {
	public abstract class SourceDataProviderBase {
		protected SourceDataProviderBase(IEnumerable<QueryNode> queries) {
			Queries = new List<QueryNode>(queries ?? new QueryNode[0]);
		}
		public IList<QueryNode> Queries { get; }
		protected abstract ITypedColumnarData RetrieveSourceData(Source source, string[] fieldNames, bool includeData, CancellationToken token);
	}
}
