/*
 * Rebuilds a hierarchical item tree from a data source using per-type mappings. Setting DataSource
 * or editing Mappings clears the root items, creates a fresh data controller that loads rows level
 * by level, then reports a Data update to the adapter. Subclasses supply the controller and
 * mapping collection types; the tree-map variant is defined here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraTreeMap;
using DevExpress.Data.Helpers;
using DevExpress.Utils;

namespace DevExpress.XtraTreeMap.Native {
	public abstract class HierarchicalDataAdapterBehavior<TItem, TMapping> : ISupportUpdateHierarchicalData<TItem>
		where TItem : class, IOwnedElement, DevExpress.TreeMap.IHierarchicalItem, new()
		where TMapping : HierarchicalDataMapping {
		IItemsHolder<TItem> dataAdapter;
		object dataSource;
		DataMappingCollection<TMapping> mappings;

		protected abstract HierarchicalDataController<TItem> CreateDataController();
		protected abstract DataMappingCollection<TMapping> CreateMappings();
		public object DataSource {
			get { return dataSource; }
			set {
				if (dataSource != value) {
					dataAdapter.PropertyChanging();
					dataSource = value;
					UpdateData();
				}
			}
		}
		public DataMappingCollection<TMapping> Mappings {
			get { return mappings; }
		}
		public HierarchicalDataAdapterBehavior(IItemsHolder<TItem> dataAdapter) {
			this.dataAdapter = dataAdapter;
			// CreateMappings is virtual and runs from the base constructor, before any subclass
			// constructor body, so overrides must not depend on subclass fields.
			this.mappings = CreateMappings();
			this.mappings.CollectionChanged += (s, e) => UpdateData();
		}
		void ISupportUpdateHierarchicalData<TItem>.UpdateData(object dataSource, HierarchicalItemCollectionBase<TItem> items, int level) {
			UpdateDataCore(dataSource, items, level);
		}
		void UpdateDataCore(object dataSource, HierarchicalItemCollectionBase<TItem> items, int level) {
			// Items are cleared first, so an empty or unresolved source leaves the collection
			// empty.
			items.Clear();
			IList listSource = MasterDetailHelper.GetDataSource(dataSource, null);
			if (listSource == null || listSource.Count <= 0)
				return;
			// The controller is disposed after each load and a new column cache is passed in, so
			// nothing carries over between loads.
			using (HierarchicalDataController<TItem> controller = CreateDataController()) {
				controller.UpdateData(this, listSource, items, mappings.ToArray(), level, new Dictionary<Type, ColumnInfos>());
			}
		}
		public void UpdateData() {
			UpdateDataCore(this.dataSource, dataAdapter.Items, 0);
			// Raised even when the source was empty, so views still refresh after their items were
			// cleared.
			dataAdapter.PropertyChanged(UpdateType.Data);
		}
		public bool ShouldSerializeMappings() {
			return Mappings.Count > 0;
		}
		public void ResetMappings() {
			Mappings.Clear();
		}
		public void Assign(HierarchicalDataAdapterBehavior<TItem, TMapping> behavior) {
			this.Mappings.Clear();
			this.Mappings.AddRange(behavior.mappings);
		}
	}
	public class TreeMapHierarchicalDataAdapterBehavior : HierarchicalDataAdapterBehavior<TreeMapItem, TreeMapHierarchicalDataMapping> {
		public TreeMapHierarchicalDataAdapterBehavior(IItemsHolder<TreeMapItem> dataAdapter) : base(dataAdapter) {
		}
		protected override HierarchicalDataController<TreeMapItem> CreateDataController() {
			return new TreeMapHierarchicalDataController();
		}
		protected override DataMappingCollection<TreeMapHierarchicalDataMapping> CreateMappings() {
			return new TreeMapDataMappingCollection();
		}
	}
}
