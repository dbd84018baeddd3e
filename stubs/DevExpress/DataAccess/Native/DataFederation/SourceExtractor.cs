// Stand-in for DevExpress.DataAccess.Native.DataFederation.SourceExtractor: lists the sources a federation query reads; walking the query tree is the federation engine's.
using System;
using System.Collections.Generic;
using DevExpress.DataAccess.DataFederation;
namespace DevExpress.DataAccess.Native.DataFederation {
	public static class SourceExtractor {
		public static IEnumerable<Source> Extract(QueryNode query) {
			throw new NotSupportedException("Listing the sources of a federation query needs the data federation engine.");
		}
	}
}
