// Stand-in for DevExpress.DataAccess.Json.JsonDataSource: a data source component that keeps its own services and lists its rows (reading JSON is not part of the stand-in).
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections.Generic;
using System.Xml.Linq;
using DevExpress.Data;
namespace DevExpress.DataAccess.Json {
	/// <summary>
	/// Fill, SaveToXml and LoadFromXml all throw NotSupportedException in this stub, unlike
	/// DevExpress, where Fill loads the JSON data and the XML methods save and restore the data
	/// source's settings. Rows stays empty unless a subclass adds to it.
	/// </summary>
	public class JsonDataSource : Component, IServiceContainer, System.Collections.IEnumerable, ITypedList {
		protected List<object> Rows { get; } = new List<object>();
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return Rows.GetEnumerator(); }
		PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] listAccessors) { return Rows.Count == 0 ? new PropertyDescriptorCollection(null) : TypeDescriptor.GetProperties(Rows[0]); }
		string ITypedList.GetListName(PropertyDescriptor[] listAccessors) { return Name; }
		readonly ServiceContainer services = new ServiceContainer();
		public virtual string Name { get; set; }
		public string RootElement { get; set; }
		public virtual XElement SaveToXml() { throw new NotSupportedException(); }
		public virtual void LoadFromXml(XElement element) { throw new NotSupportedException(); }
		protected virtual void OnAfterFill(IEnumerable<IParameter> parameters) { }
		public void Fill(IEnumerable<IParameter> parameters) { FillInternal(parameters, null); }
		protected FillResult FillInternal(IEnumerable<IParameter> parameters, string dataMember) { throw new NotSupportedException(); }
		public void Invalidate() { }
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
