// Stand-in for DevExpress.DataAccess.Native.Excel.ExcelDataSource: a data source component that keeps its own services.
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
namespace DevExpress.DataAccess.Native.Excel {
	public class ExcelDataSource : Component, IServiceContainer {
		readonly ServiceContainer services = new ServiceContainer();
		public string Name { get; set; }
		public string FileName { get; set; }
		public object SourceOptions { get; set; }
		public event EventHandler<DevExpress.DataAccess.Excel.BeforeFillEventArgs> BeforeFill;
		// Raises BeforeFill (a handler may change the file and options); reading the workbook is the Excel engine's.
		public void Fill(System.Collections.Generic.IEnumerable<DevExpress.Data.IParameter> sourceParameters) {
			// Only FileName is copied back from the event, so a handler's change to SourceOptions
			// is lost, and unlike a working data source, which goes on to load the workbook's
			// rows, this one always throws.
			var e = new DevExpress.DataAccess.Excel.BeforeFillEventArgs { FileName = FileName, SourceOptions = SourceOptions };
			BeforeFill?.Invoke(this, e);
			FileName = e.FileName;
			throw new NotSupportedException("Reading Excel workbooks needs the DataAccess Excel engine.");
		}
		public new object GetService(Type serviceType) { return services.GetService(serviceType); }
		void IServiceContainer.AddService(Type serviceType, object serviceInstance) { services.AddService(serviceType, serviceInstance); }
		void IServiceContainer.AddService(Type serviceType, object serviceInstance, bool promote) { services.AddService(serviceType, serviceInstance, promote); }
		void IServiceContainer.AddService(Type serviceType, ServiceCreatorCallback callback) { services.AddService(serviceType, callback); }
		void IServiceContainer.AddService(Type serviceType, ServiceCreatorCallback callback, bool promote) { services.AddService(serviceType, callback, promote); }
		void IServiceContainer.RemoveService(Type serviceType) { services.RemoveService(serviceType); }
		void IServiceContainer.RemoveService(Type serviceType, bool promote) { services.RemoveService(serviceType, promote); }
		object IServiceProvider.GetService(Type serviceType) { return GetService(serviceType); }
	}
}
