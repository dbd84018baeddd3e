// Stand-in for DevExpress.Data.Browsing.Design.PickManagerBase: the data member tree builder the parts derive from (fills the nodes of a data source through a properties provider, one queued action at a time) and its helpers.
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
namespace DevExpress.Data.Browsing.Design {
	public abstract class PickManagerBase {
		readonly ActionExecutor executor = new ActionExecutor();
		public static bool ContainsDummyNode(IList nodes) {
			return nodes != null && nodes.OfType<INode>().Any(node => node.IsDummyNode);
		}
		public static void DisposeObject(object obj) {
			IDisposable disposable = obj as IDisposable;
			if(disposable != null) disposable.Dispose();
		}
		protected ActionExecutor Executor { get { return executor; } }
		public virtual void FillNodes(object dataSource, string dataMember, IList nodes) {
			Executor.AddAction(enumerator => {
				IPropertiesProvider provider = CreateProvider();
				GetDataSourceName(dataSource, dataMember, provider, (s1, e1) => {
					INode sourceNode = CreateDataSourceNode(dataSource, dataMember, e1.DataSourceDisplayName, nodes);
					nodes.Add(sourceNode);
					provider.GetItemProperties(dataSource, dataMember, (s2, e2) => AddChildNodes(e2.Properties, dataSource, dataMember, sourceNode.ChildNodes));
					DisposeObject(provider);
					enumerator.MoveNext();
				});
			});
		}
		protected virtual IPropertiesProvider CreateProvider() { return new TypeDescriptorPropertiesProvider(); }
		protected virtual void GetDataSourceName(object dataSource, string dataMember, IPropertiesProvider provider, EventHandler<GetDataSourceDisplayNameEventArgs> callback) {
			IComponent component = dataSource as IComponent;
			string name = component != null && component.Site != null ? component.Site.Name : dataSource != null ? dataSource.GetType().Name : null;
			callback(this, new GetDataSourceDisplayNameEventArgs(name));
		}
		protected abstract INode CreateDataSourceNode(object dataSource, string dataMember, string dataSourceDisplayName, IList nodes);
		protected abstract void AddChildNodes(IPropertyDescriptor[] properties, object dataSource, string dataMember, IList nodes);
	}
}
