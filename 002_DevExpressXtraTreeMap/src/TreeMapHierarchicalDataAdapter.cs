/*
 * Treemap data adapter that reads a hierarchical data source through type mappings.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils.Serializing;
using DevExpress.XtraTreeMap.Native;

namespace DevExpress.XtraTreeMap {
	/// <summary>
	/// All state lives in the behavior object, which is created with this adapter as its argument.
	/// The properties and UpdateData only forward to it.
	/// </summary>
	public class TreeMapHierarchicalDataAdapter : TreeMapDataAdapterBase {
		readonly TreeMapHierarchicalDataAdapterBehavior behavior;
		public TreeMapHierarchicalDataAdapter() {
			behavior = new TreeMapHierarchicalDataAdapterBehavior(this);
		}
		[DefaultValue(null), AttributeProvider(typeof(IListSource))]
		public object DataSource {
			get { return behavior.DataSource; }
			set { behavior.DataSource = value; }
		}
		public IList<TreeMapHierarchicalDataMapping> Mappings { get { return behavior.Mappings; } }
		public void UpdateData() { behavior.UpdateData(); }
		protected override TreeMapElement CreateObject() {
			return new TreeMapHierarchicalDataAdapter();
		}
		/// <summary>
		/// Base state is copied first. The behavior state is copied only when the source is also a
		/// TreeMapHierarchicalDataAdapter.
		/// </summary>
		public override void Assign(TreeMapElement obj) {
			base.Assign(obj);
			TreeMapHierarchicalDataAdapter adapter = obj as TreeMapHierarchicalDataAdapter;
			if(adapter != null) behavior.Assign(adapter.behavior);
		}
	}
}
