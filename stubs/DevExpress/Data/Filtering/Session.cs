// Stand-in for DevExpress.Data.Filtering.Session: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.Data.Filtering {
	public class Session : IDisposable, DevExpress.PivotGrid.ServerMode.Queryable.IPersistentValueExtractor {
		public DevExpress.Xpo.BaseDataLayer DataLayer { get; set; }
		public object TypesManager { get; set; }
		public bool IsDisposed { get; private set; }
		public void Dispose() { IsDisposed = true; }
	}
}
