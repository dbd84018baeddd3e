// Stand-in for DevExpress.PivotGrid.ServerMode.ServerModeDataSource: a pivot data source that sends its queries to a query executor.
using System;
using DevExpress.Data;
using DevExpress.PivotGrid.ServerMode.Queryable;
namespace DevExpress.PivotGrid.ServerMode {
	public class ServerModeDataSource : IPivotGridDataSource, IDisposable {
		public ServerModeDataSource(IPivotQueryExecutor exec) : this(exec, false) { }
		public ServerModeDataSource(IPivotQueryExecutor exec, bool caseSensitiveDataBinding) {
			Exec = exec;
			CaseSensitiveDataBinding = caseSensitiveDataBinding;
		}
		public IPivotQueryExecutor Exec { get; private set; }
		public bool CaseSensitiveDataBinding { get; }
		public bool IsDisposed { get; private set; }
		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		protected virtual void Dispose(bool disposing) { IsDisposed = true; }
	}
}
