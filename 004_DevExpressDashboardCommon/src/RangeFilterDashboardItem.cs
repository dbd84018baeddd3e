// Own type of DashboardCommon, missing from the fragment: the range filter item: an argument dimension, its date-time periods and the default period; it filters other items by a range.
using System.Collections.Generic;
using System.Xml.Linq;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	/// <summary>
	/// Keeps one argument dimension in a box and a collection of date-time periods, and reports
	/// changes to either through OnDataItemsChanged or OnChanged. SaveToXml and LoadFromXmlInternal
	/// handle the base data first, then the argument, the periods and the default period name, in
	/// that order.
	/// </summary>
	[DashboardItemType("RANGEFILTER")]
	public class RangeFilterDashboardItem : DataDashboardItem, ISupportDateTimePeriods, IDateTimePeriodContext {
		const string xmlArgument = "Argument";
		const string xmlDefaultDateTimePeriodName = "DefaultDateTimePeriodName";
		readonly DataItemBox<Dimension> argumentBox;
		readonly DateTimePeriodCollection dateTimePeriods = new DateTimePeriodCollection();
		string defaultDateTimePeriodName;
		public RangeFilterDashboardItem() {
			argumentBox = new DataItemBox<Dimension>(this, xmlArgument);
			// The box's Changed event is turned into added and removed arrays, and a null item
			// becomes an empty array. Setting Argument from null to a dimension therefore reports
			// one added item and no removed item.
			argumentBox.Changed += (sender, e) => OnDataItemsChanged(e.NewDataItem == null ? new Dimension[0] : new[] { e.NewDataItem }, e.OldDataItem == null ? new Dimension[0] : new[] { e.OldDataItem });
			// Added periods get this item as their Context, so their own changes arrive through
			// IDateTimePeriodContext.OnChanged. Removed periods are detached by nulling their
			// Context, and every collection change raises a ClientData change.
			dateTimePeriods.CollectionChanged += (sender, e) => {
				foreach(DateTimePeriod period in e.AddedItems) period.Context = this;
				foreach(DateTimePeriod period in e.RemovedItems) period.Context = null;
				OnChanged(ChangeReason.ClientData);
			};
		}
		public Dimension Argument { get { return argumentBox.DataItem; } set { argumentBox.DataItem = value; } }
		public DateTimePeriodCollection DateTimePeriods { get { return dateTimePeriods; } }
		public string DefaultDateTimePeriodName {
			get { return defaultDateTimePeriodName; }
			// Raises an Interactivity change only when the name really differs, so assigning the
			// same string again is silent.
			set { if(defaultDateTimePeriodName != value) { defaultDateTimePeriodName = value; OnChanged(ChangeReason.Interactivity); } }
		}
		protected override IEnumerable<DataDashboardItemDescription> ItemDescriptions {
			get { yield return new DataDashboardItemDescription(xmlArgument, xmlArgument, ItemKind.RangeFilterArgument, argumentBox); }
		}
		protected internal override bool HasDataItems { get { return base.HasDataItems || Argument != null; } }
		/// <summary>
		/// Always Multiple; the setter discards whatever is assigned.
		/// </summary>
		protected internal override DashboardItemMasterFilterMode MasterFilterMode { get { return DashboardItemMasterFilterMode.Multiple; } set { } }
		/// <summary>
		/// Builds a fresh array on each read: one element when Argument is set, otherwise an empty
		/// one.
		/// </summary>
		protected internal override IList<Dimension> SelectionDimensionList { get { return Argument != null ? new[] { Argument } : new Dimension[0]; } }
		protected override FilterableDashboardItemInteractivityOptions CreateInteractivityOptions() { return new FilterableDashboardItemInteractivityOptions(true); }
		Dimension ISupportDateTimePeriods.Argument { get { return Argument; } }
		DashboardItem ISupportDateTimePeriods.DashboardItem { get { return this; } }
		void IDateTimePeriodContext.OnChanged(object param) { OnChanged(new ChangedEventArgs(ChangeReason.ClientData, this, param)); }
		protected internal override void SaveToXml(XElement element) {
			base.SaveToXml(element);
			argumentBox.SaveToXml(element);
			dateTimePeriods.SaveToXml(element);
			// A null or empty name writes no attribute.
			if(!string.IsNullOrEmpty(defaultDateTimePeriodName)) element.Add(new XAttribute(xmlDefaultDateTimePeriodName, defaultDateTimePeriodName));
		}
		protected internal override void LoadFromXmlInternal(XElement element) {
			base.LoadFromXmlInternal(element);
			argumentBox.LoadFromXml(element);
			dateTimePeriods.LoadFromXml(element);
			// Assigns the field directly rather than through the property, so loading raises no
			// Interactivity change.
			defaultDateTimePeriodName = XmlHelper.GetAttributeValue(element, xmlDefaultDateTimePeriodName);
		}
		protected override void OnEndLoading() {
			base.OnEndLoading();
			argumentBox.OnEndLoading();
		}
	}
}
