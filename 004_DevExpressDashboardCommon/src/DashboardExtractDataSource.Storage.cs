// Own part of DashboardCommon's DashboardExtractDataSource, missing from the fragment: the storage it has opened, the storage of a fill result, and looking up its services.
using System;
using DevExpress.DataProcessing;
namespace DevExpress.DashboardCommon {
	public partial class DashboardExtractDataSource {
		IDataFlowStorage Storage { get; set; }
		public object GetService(Type serviceType) { return ((IServiceProvider)this).GetService(serviceType); }
		public T GetService<T>() where T : class { return GetService(typeof(T)) as T; }
		internal partial class FillResult {
			public IDataFlowStorage Storage { get; set; }
		}
	}
}
