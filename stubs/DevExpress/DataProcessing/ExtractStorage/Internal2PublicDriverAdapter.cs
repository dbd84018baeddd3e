// Stand-in for DevExpress.DataProcessing.ExtractStorage.Internal2PublicDriverAdapter: hands an engine driver session on as a public one.
using System;
using System.Collections.Generic;
namespace DevExpress.DataProcessing.ExtractStorage {
	public static class Internal2PublicDriverAdapter {
		public static IDriverReadSession WrapSession(IDriverReadSession session) { return session; }
		public static IDriverWriteSession WrapSession(IDriverWriteSession session) { return session; }
	}
}
