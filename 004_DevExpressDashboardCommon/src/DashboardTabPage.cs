/*
 * Represents one page of a tab container, which is a dashboard item that also holds other items
 * and acts as a master-filter source for them. No list of members is kept: Add, Contains and
 * Remove read and write each item's ParentContainer reference. The page's own layout parent is the
 * TabContainerDashboardItem assigned through TabContainer, and CheckParentContainer throws for any
 * non-null ordinary parent container. Changes to the interactivity options raise change
 * notifications through the page, and both those options and ShowItemAsTabPage are written to and
 * read from the page's XML element.
 */
using System;
using System.ComponentModel;
using DevExpress.DashboardCommon.Native;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.DashboardCommon.ViewModel;
namespace DevExpress.DashboardCommon {
	[DashboardItemType(DashboardItemType.TabPage)]
	public class DashboardTabPage : DashboardItem, IDashboardItemContainer, IInteractivityOptionsProvider, IMasterFilterItem {
		/// <summary>
		/// The default is true, so XML carries the ShowItemAsTabPage attribute only for false, and
		/// a missing attribute leaves true in place.
		/// </summary>
		const bool DefaultShowItemAsTabPage = true;
		const string xmlShowItemAsTabPage = "ShowItemAsTabPage";
		[DefaultValue(DefaultShowItemAsTabPage)]
		[Category(DashboardDataNames.CategoryLayout)]
		[DevExpress.Utils.DXDescription(DevExpress.DashboardCommon.DesignUtils.DescriptionResId.DashboardTabPage_ShowItemAsTabPage)]
		[XtraSerializableProperty(XtraSerializationVisibility.Attribute, true, true, false, 245, xmlShowItemAsTabPage)]
		public bool ShowItemAsTabPage {
			get { return showItemAsTabPage; }
			set {
				// Assigning the current value does nothing; only a real change raises OnChanged,
				// with a view-level reason.
				if(showItemAsTabPage != value) {
					showItemAsTabPage = value;
					OnChanged(ChangeReason.View);
				}
			}
		}
		protected internal override string CaptionPrefix { 
			get { return DevExpress.DashboardCommon.Localization.DashboardLocalizer.GetString(DevExpress.DashboardCommon.Localization.DashboardStringId.DefaultNameTabPage); } 
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public IDashboardItemContainer ParentContainer { get { return null; } }
		TabContainerDashboardItem tabContainer;
		/// <summary>
		/// Adding only points the item's ParentContainer at this page; no collection is kept here,
		/// so the item's own reference is the single record of membership.
		/// </summary>
		public void Add(DashboardItem item) {
			item.ParentContainer = this;
		}
		public void AddRange(params DashboardItem[] items) {
			foreach (DashboardItem item in items)
				Add(item);
		}
		public bool Contains(DashboardItem item) {
			CheckDashboard();
			// Membership is reference identity, so an item whose ParentContainer is another
			// container or null is not contained.
			return Object.ReferenceEquals(item.ParentContainer, this);
		}
		public void Remove(DashboardItem item) {
			// The check keeps Remove from detaching an item that belongs to a different container.
			if(Contains(item))
				item.ParentContainer = null;
		}
		DashboardItemGroupInteractivityOptions interactivityOptions;
		[Category(DashboardDataNames.CategoryInteractivity)]
		[DevExpress.Utils.DXDescription(DevExpress.DashboardCommon.DesignUtils.DescriptionResId.DashboardItemGroup_InteractivityOptions)]
		[SmartTagProperty("Interactivity Options", "DevExpress.Dashboard.v19.2", 0)]
		[TypeConverter("DevExpress.DashboardWin.Design.DisplayNameObjectConverter, DevExpress.Dashboard.v19.2.Win.Design")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[XtraSerializablePropertyAttribute(XtraSerializationVisibility.Element)]
		public DashboardItemGroupInteractivityOptions InteractivityOptions { get { return interactivityOptions; } }
		internal override DashboardItem LayoutParent {
			get {
				// Null until TabContainer is set, so a page not yet in a tab container has no
				// layout parent.
				return tabContainer;
			}
		}
		internal TabContainerDashboardItem TabContainer {
			get { return tabContainer; }
			set { tabContainer = value; }
		}
		bool showItemAsTabPage = DefaultShowItemAsTabPage;
		public DashboardTabPage() {
			// Subscribing here forwards every change of the options to OnChanged with the
			// GroupInteractivity reason.
			interactivityOptions = new DashboardItemGroupInteractivityOptions(true, false);
			interactivityOptions.Changed += OnInteractivityOptionsChanged;
		}
		void OnInteractivityOptionsChanged(object sender, ChangedEventArgs e) {
			OnChanged(ChangeReason.GroupInteractivity);
		}
		protected internal override DashboardItemViewModel CreateViewModel() {
			return  new DashboardTabPageViewModel(this);
		}
		internal override DashboardLayoutNode CreateDashboardLayoutNode(double weight) {
			return new DashboardLayoutTabPage(this);
		}
		internal override DashboardItemCaptionViewModel CreateCaptionViewModel() {
			DashboardItemCaptionViewModel captionViewModel = new DashboardItemCaptionViewModel();
			// A page outside any tab container always shows its caption; inside one it follows the
			// container's ShowCaption.
			captionViewModel.ShowCaption = tabContainer == null || tabContainer.ShowCaption;
			captionViewModel.Caption = ElementCaption;
			captionViewModel.Text = ActualCaption;
			return captionViewModel;
		}
		protected override void CheckParentContainer(IDashboardItemContainer container) {
			// Any non-null container throws; null passes, so clearing a parent still works.
			if (container != null)
				throw new InvalidOperationException("The ParentContainer property is not relevant to this class. To add a page to the tab container, use the TabContainerDashboardItem.AddTabPage method.");
		}
		protected internal override XElement SaveToXml() {
			return XmlRepository.DashboardTabPageRepository.GetSerializer(this).SaveToXml(this);
		}
		protected internal override void SaveToXml(XElement element) {
			base.SaveToXml(element);
			interactivityOptions.SaveToXml(element);
			// Only the non-default false is written, so a default page produces no attribute.
			if(!ShowItemAsTabPage)
				element.Add(new XAttribute(xmlShowItemAsTabPage, showItemAsTabPage));
		}
		protected internal override void LoadFromXmlInternal(XElement element) {
			base.LoadFromXmlInternal(element);
			interactivityOptions.LoadFromXml(element);
			string attributeValue = XmlHelper.GetAttributeValue(element, xmlShowItemAsTabPage);
			// An absent or empty attribute keeps the current value, which is true after
			// construction.
			if(!String.IsNullOrEmpty(attributeValue))
				showItemAsTabPage = XmlHelper.FromString<bool>(attributeValue);
		}
		#region IMasterFilterItem implementation
		string IMasterFilterItem.Name { get { return ComponentName; } }
		/// <summary>
		/// As a filter provider the page has no parent provider, data source or data member and is
		/// never cross-data-source; IgnoreMasterFilters and IsMasterFilterEnabled come from the
		/// interactivity options.
		/// </summary>
		IInteractivityOptionsProvider IInteractivityOptionsProvider.Container { get { return null; } }
		bool IInteractivityOptionsProvider.IsGroup { get { return IsGroup; } }
		bool IInteractivityOptionsProvider.IgnoreMasterFilters { get { return interactivityOptions.IgnoreMasterFilters; } }
		bool IInteractivityOptionsProvider.IsMasterFilterCrossDataSource { get { return false; } }
		IDashboardDataSource IInteractivityOptionsProvider.DataSource { get { return null; } }
		string IInteractivityOptionsProvider.DataMember { get { return null; } }
		bool IInteractivityOptionsProvider.IsMasterFilterEnabled { get { return interactivityOptions.IsMasterFilter; } }
		#endregion
	}
}
