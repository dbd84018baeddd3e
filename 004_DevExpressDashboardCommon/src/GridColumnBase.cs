// Own type of DashboardCommon, missing from the fragment: base of the grid columns: data items held under keys, totals, view model, XML and the hooks its column kinds override.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using DevExpress.DashboardCommon.Native;
using DevExpress.DataProcessing;
namespace DevExpress.DashboardCommon {
	public abstract class GridColumnBase {
		/// <summary>
		/// Items are held by key, and a key may map to null.
		/// </summary>
		readonly Dictionary<string, DataItem> dataItems = new Dictionary<string, DataItem>();
		/// <summary>
		/// Keys keep their order of registration, which sets the order of child elements in
		/// SaveToXml.
		/// </summary>
		readonly List<string> keys = new List<string>();
		readonly List<GridColumnTotal> totals = new List<GridColumnTotal>();
		protected GridColumnBase(params DataItemDescription[] descriptions) {
			foreach(DataItemDescription description in descriptions) {
				keys.Add(description.Key);
				dataItems[description.Key] = description.DataItem;
			}
		}
		public event EventHandler<ChangedEventArgs> Changed;
		public string Name { get; set; }
		public List<GridColumnTotal> Totals { get { return totals; } }
		internal IDataItemContext Context { get; set; }
		/// <summary>
		/// Returns null both for an unknown key and for a registered key that has no item.
		/// </summary>
		protected DataItem GetDataItem(string key) {
			DataItem item;
			return dataItems.TryGetValue(key, out item) ? item : null;
		}
		protected void SetDataItem(string key, DataItem dataItem) {
			// Setting the same instance again does nothing; otherwise the item is stored, a new
			// key is appended, and a ClientData change is raised.
			if(GetDataItem(key) == dataItem) return;
			dataItems[key] = dataItem;
			if(!keys.Contains(key)) keys.Add(key);
			OnChanged(ChangeReason.ClientData);
		}
		protected void OnChanged(ChangeReason reason) {
			Changed?.Invoke(this, new ChangedEventArgs(reason, this));
		}
		internal virtual void OnEndLoading() {
			// A column without a context registers nothing, and null items are skipped.
			if(Context == null) return;
			foreach(DataItem item in dataItems.Values.Where(i => i != null))
				Context.DataItemRepositoryProvider.DataItemRepository.Add(item);
		}
		protected internal virtual bool IsAttribute(DataItem dataItem) { return false; }
		protected internal virtual string DefaultName { get { return string.Empty; } }
		protected internal abstract string ColumnId { get; }
		protected virtual string GetOldDataItemKey(string newDataItemKey) { return null; }
		protected virtual string GetNewDataItemKey(string oldDataItemKey) { return null; }
		/// <summary>
		/// Each non-null item is written as a child element named after its key, so keys must be
		/// valid XML names.
		/// </summary>
		protected internal virtual void SaveToXml(XElement element) {
			if(Name != null) element.Add(new XAttribute("Name", Name));
			foreach(string key in keys) {
				DataItem item = GetDataItem(key);
				if(item == null) continue;
				XElement itemElement = new XElement(key);
				item.SaveItemXml(itemElement);
				element.Add(itemElement);
			}
		}
		protected internal virtual void LoadFromXml(XElement element) {
			// Name is reassigned from the attribute whether or not the attribute is present.
			Name = XmlHelper.GetAttributeValue(element, "Name");
			foreach(XElement itemElement in element.Elements()) {
				string key = itemElement.Name.LocalName;
				string newKey = GetNewDataItemKey(key);
				// A child element is skipped unless its key is registered or a subclass maps it to
				// a new or old key.
				if(!keys.Contains(key) && newKey == null && GetOldDataItemKey(key) == null) continue;
				DataItem current = GetDataItem(key);
				// A Measure is made when the current item is a Measure, or when there is none and
				// the mapped key (or the key itself) ends in "Attribute"; every other case makes a
				// Dimension.
				DataItem item = current is Measure || (current == null && (newKey ?? key).EndsWith("Attribute")) ? (DataItem)new Measure() : new Dimension();
				item.LoadItemXml(itemElement);
				// The item is stored under the element's own key without updating the key order or
				// raising Changed.
				dataItems[key] = item;
			}
		}
		protected internal abstract GridColumnType GetColumnType();
		protected internal virtual string GetDataId() { return null; }
		protected internal virtual string GetDataAttributeId() { return null; }
		/// <summary>
		/// By default only the Count total is offered.
		/// </summary>
		protected internal virtual IEnumerable<GridColumnTotalType> GetAvailableTotalTypes() { return new[] { GridColumnTotalType.Count }; }
		protected internal virtual void PrepareViewModel(GridColumnViewModel viewModel, IDashboardDataSource dataSource, string dataMember) { }
		internal GridColumnViewModel CreateViewModel(IDashboardDataSource dataSource, string dataMember) {
			// An empty or null Name falls back to DefaultName; PrepareViewModel runs afterwards,
			// so overrides can change these fields.
			GridColumnViewModel viewModel = new GridColumnViewModel { Caption = string.IsNullOrEmpty(Name) ? DefaultName : Name, DataId = GetDataId(), DataAttributeId = GetDataAttributeId(), ColumnType = GetColumnType() };
			PrepareViewModel(viewModel, dataSource, dataMember);
			return viewModel;
		}
		protected internal virtual DataItemContainerActualContent GetActualContent() { return new DataItemContainerActualContent(); }
		protected virtual DimensionGroupIntervalInfo GetDimensionGroupIntervalInfo(Dimension dimension) { return DimensionGroupIntervalInfo.Default; }
		protected internal virtual void FillDashboardItemDataDescription(DashboardItemDataDescription description) { }
		/// <summary>
		/// For example, ColumnId "c1", data id "d1" and the Count type give "c1_d1_Count"; a null
		/// data id gives "c1__Count".
		/// </summary>
		protected string CreateTotalId(GridColumnTotal total) { return ColumnId + "_" + GetDataId() + "_" + total.TotalType; }
		protected virtual MeasureDescriptorInternal CreateSummaryDescriptor(GridColumnTotal total, string id) { return null; }
		/// <summary>
		/// Gives null when there is no data item, otherwise a new empty descriptor.
		/// </summary>
		protected MeasureDescriptorInternal CreateSummaryDescriptor(GridColumnTotal total, string id, DataItem dataItem) {
			return dataItem == null ? null : new MeasureDescriptorInternal();
		}
		protected virtual void AddSummaryAggregationModel(GridColumnTotal total, SliceDataQueryBuilder builder, SliceModel slice) { }
	}
}
