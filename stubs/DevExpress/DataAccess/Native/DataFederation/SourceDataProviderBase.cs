// Stand-in for DevExpress.DataAccess.Native.DataFederation.SourceDataProviderBase: gives the data of the sources a set of federation queries read; the subclass retrieves one source's data.
using System;
using System.Collections.Generic;
using System.Threading;
using DevExpress.DataAccess.DataFederation;
namespace DevExpress.DataAccess.Native.DataFederation {
	public abstract class SourceDataProviderBase {
		protected SourceDataProviderBase(IEnumerable<QueryNode> queries) {
			Queries = new List<QueryNode>(queries ?? new QueryNode[0]);
		}
		public IList<QueryNode> Queries { get; }
		// Which columns each named query reads from each of its sources: that needs the query's expression tree, which the federation engine walks.
		public Dictionary<string, Dictionary<Source, HashSet<string>>> GetSourceColumnsByQuery(string[] queryNames) {
			throw new NotSupportedException("Finding the source columns of a federation query needs the data federation engine.");
		}
		// The data of every source the queries read, keyed by source name, with the union of the columns the queries need.
		public Dictionary<string, ITypedColumnarData> GetSourceDatas(bool includeData, Dictionary<string, Dictionary<Source, HashSet<string>>> columnsBySource, CancellationToken token) {
			var columns = new Dictionary<string, KeyValuePair<Source, HashSet<string>>>();
			foreach(Dictionary<Source, HashSet<string>> bySource in columnsBySource.Values)
				foreach(KeyValuePair<Source, HashSet<string>> pair in bySource) {
					KeyValuePair<Source, HashSet<string>> known;
					if(!columns.TryGetValue(pair.Key.Name, out known))
						columns[pair.Key.Name] = known = new KeyValuePair<Source, HashSet<string>>(pair.Key, new HashSet<string>());
					known.Value.UnionWith(pair.Value);
				}
			var result = new Dictionary<string, ITypedColumnarData>();
			foreach(KeyValuePair<string, KeyValuePair<Source, HashSet<string>>> pair in columns)
				result[pair.Key] = RetrieveSourceData(pair.Value.Key, new List<string>(pair.Value.Value).ToArray(), includeData, token);
			return result;
		}
		// Hands each query the data of the sources it reads.
		public static Dictionary<string, Dictionary<string, ITypedColumnarData>> SplitSourceDataByQueries(Dictionary<string, Dictionary<Source, HashSet<string>>> columnsBySource, Dictionary<string, ITypedColumnarData> sourceDatas) {
			var result = new Dictionary<string, Dictionary<string, ITypedColumnarData>>();
			foreach(KeyValuePair<string, Dictionary<Source, HashSet<string>>> query in columnsBySource) {
				var datas = new Dictionary<string, ITypedColumnarData>();
				foreach(Source source in query.Value.Keys)
					datas[source.Name] = sourceDatas[source.Name];
				result[query.Key] = datas;
			}
			return result;
		}
		public Dictionary<string, Dictionary<string, ITypedColumnarData>> RetrieveSourceDataByQuery(string[] queryNames, bool includeData, CancellationToken token) {
			Dictionary<string, Dictionary<Source, HashSet<string>>> columnsBySource = GetSourceColumnsByQuery(queryNames);
			return SplitSourceDataByQueries(columnsBySource, GetSourceDatas(includeData, columnsBySource, token));
		}
		protected abstract ITypedColumnarData RetrieveSourceData(Source source, string[] fieldNames, bool includeData, CancellationToken token);
	}
}
