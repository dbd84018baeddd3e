/*
 * Turns a list of arbitrary objects into a tree of items. For each row it finds the mapping whose
 * Type matches the row's runtime type, reads the value, label and children columns, and creates an
 * item. When the children member yields a non-empty list, that list is loaded into the item's
 * children by reusing this same controller. Column lookups are cached per mapped type in a
 * dictionary shared across all levels of one load.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using DevExpress.XtraTreeMap;
using DevExpress.Data;
using System.Globalization;
using DevExpress.Data.Helpers;

namespace DevExpress.XtraTreeMap.Native {
	public abstract class HierarchicalDataController<T> : ListSourceDataController, IDataControllerData 
		where T : class, IOwnedElement, DevExpress.TreeMap.IHierarchicalItem, new() {
		private Type previousDataType;

		protected abstract T CreateItem(double value, object labelObject, object sourceObject, IOwnedElement ownedCollection);
		protected abstract HierarchicalItemCollectionBase<T> GetChildren(T item);

		public HierarchicalDataController()
		 {
			// The controller serves as its own data client; the unbound-column members below
			// return nothing, so only bound and detail columns are used.
			DataClient = this;
		}

		UnboundColumnInfoCollection IDataControllerData.GetUnboundColumns() { return null; }
		object IDataControllerData.GetUnboundData(int row, DataColumnInfo col, object value) { return null; }
		void IDataControllerData.SetUnboundData(int row, DataColumnInfo col, object value) { }
		void LoadItems(ISupportUpdateHierarchicalData<T> behavior, HierarchicalItemCollectionBase<T> items, HierarchicalDataMapping[] mappings, int level, Dictionary<Type, ColumnInfos> columns) {
			Dictionary<T, IList> childrenDataSources = null;
			// level counts depth and is passed on, already incremented, to each nested load.
			level++;
			int rowCount = ListSourceRowCount;
			for (int i = 0; i < rowCount; i++) {
				object sourceObject = Helper.GetRow(i, null);
				if(sourceObject == null)
					continue;
				DataColumnInfo valueColumn, labelColumn, childrenColumn;
				// Rows whose exact runtime type has no mapping are skipped; an instance of a
				// subclass does not match a mapping for its base type.
				if(!GetColumns(columns, GetMappingByType(sourceObject.GetType(), mappings), out valueColumn, out labelColumn, out childrenColumn))
					continue;
				object value = valueColumn != null ? Helper.GetRowValue(i, valueColumn, null) : null;
				// A missing value column yields null, which converts to 0. Rounding to 15 digits
				// turns 0.30000000000000004 into 0.3.
				double v = Math.Round (Convert.ToDouble(value, CultureInfo.InvariantCulture), 15);
				object label = labelColumn != null ? Helper.GetRowValue(i, labelColumn, null) : null;
				T item = CreateItem(v, label, sourceObject, items);
				items.AddInternal(item);
				if (childrenColumn != null) {
					IList source = MasterDetailHelper.GetDataSource(Helper.GetRowValueDetail(i, childrenColumn), null);
					if (source != null && source.Count > 0) {
						if (childrenDataSources == null)
							childrenDataSources = new Dictionary<T, IList>();
						childrenDataSources.Add(item, source);
					}
				}
			}
			// Child lists are loaded only after the loop because each nested UpdateData replaces
			// ListSource on this controller, which would change the rows the loop is still
			// reading.
			if (childrenDataSources != null) {
				foreach (KeyValuePair<T, IList> kvp in childrenDataSources)
					UpdateData(behavior, kvp.Value, GetChildren(kvp.Key), mappings, level, columns);
			}
		}
		bool GetColumns(Dictionary<Type, ColumnInfos> columnsCache, HierarchicalDataMapping mapping, out DataColumnInfo valueColumn, out DataColumnInfo labelColumn, out DataColumnInfo childrenColumn) {
			if(mapping == null) {
				valueColumn = null;
				labelColumn = null;
				childrenColumn = null;
				return false;
			}
			ColumnInfos columnInfos;
			// The first lookup for a type resolves columns against the current list and caches
			// them; later rows and deeper levels of that type reuse the cached columns.
			if (!columnsCache.TryGetValue(mapping.Type, out columnInfos)) {
				valueColumn = GetColumnInfo(mapping.ValueDataMember);
				labelColumn = GetColumnInfo(mapping.LabelDataMember);
				childrenColumn = GetColumnInfo(mapping.ChildrenDataMember);
				columnsCache.Add(mapping.Type, new ColumnInfos(valueColumn, labelColumn, childrenColumn));
			}
			else {
				valueColumn = columnInfos.ValueColumn;
				labelColumn = columnInfos.LabelColumn;
				childrenColumn = columnInfos.ChildrenColumn;
			}
			return true;
		}
		DataColumnInfo GetColumnInfo(string dataMember) {
			DataColumnInfo valueColumn = base.Columns[dataMember];
			if(valueColumn != null) 
				return valueColumn;
			// Falls back to DetailColumns when the name is not a plain column.
			return DetailColumns[dataMember];
		}
		HierarchicalDataMapping GetMappingByType(Type type, HierarchicalDataMapping[] mappings) {
			for(int i = 0; i < mappings.Length; i++) {
				if(type == mappings[i].Type)
					return mappings[i];
			}
			return null;
		}
		protected override void OnListSourceChanged() {
			// Reads the first row, so this relies on callers passing only non-empty lists, as the
			// adapter and LoadItems do. When the row type matches the previous list's, the base
			// refresh is skipped and the existing column metadata is kept.
			Type type = ListSource[0].GetType();
			if (previousDataType == type)
				return;
			previousDataType = type;
			base.OnListSourceChanged();
		}
		public void UpdateData(ISupportUpdateHierarchicalData<T> behavior, IList listSource, HierarchicalItemCollectionBase<T> items, HierarchicalDataMapping[] mappings, int level, Dictionary<Type, ColumnInfos> columns) {
			ListSource = listSource;
			LoadItems(behavior, items, mappings, level, columns);
		}
	}
	public class TreeMapHierarchicalDataController : HierarchicalDataController<TreeMapItem> {
		protected override TreeMapItem CreateItem(double value, object labelObject, object sourceObject, IOwnedElement ownedCollection) {
			// Owner is copied from the collection the item is added to.
			return new TreeMapItem(value, labelObject, sourceObject, sourceObject) { Owner = ownedCollection.Owner}; 
		}
		protected override HierarchicalItemCollectionBase<TreeMapItem> GetChildren(TreeMapItem item) {
			return item.Children;
		}
	}
	public class SunburstHierarchicalDataController : HierarchicalDataController<SunburstItem> {
		protected override SunburstItem CreateItem(double value, object labelObject, object sourceObject, IOwnedElement ownedCollection) {
			return new SunburstItem(value, labelObject, sourceObject, sourceObject) { Owner = ownedCollection.Owner };
		}
		protected override HierarchicalItemCollectionBase<SunburstItem> GetChildren(SunburstItem item) {
			return item.Children;
		}
	}
}
