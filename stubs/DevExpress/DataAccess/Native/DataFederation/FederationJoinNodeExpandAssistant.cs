// Stand-in for DevExpress.DataAccess.Native.DataFederation.FederationJoinNodeExpandAssistant: expands the federations nested in a query; that rewriting is the federation engine's.
using System;
using DevExpress.DataAccess.DataFederation;
namespace DevExpress.DataAccess.Native.DataFederation {
	public static class FederationJoinNodeExpandAssistant {
		public static QueryNode ExpandInnerFederations(QueryNode query) {
			throw new NotSupportedException("Expanding nested federation queries needs the data federation engine.");
		}
	}
}
