// Own type of DashboardCommon, missing from the fragment: interactivity options of data items that filter others: master filter mode and drill-down.
using System.Xml.Linq;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	/// <summary>
	/// Adds master filter mode and drill-down to the base filter options. Each setter raises
	/// OnChanged with ChangeReason.Interactivity only when the value really changes, so assigning
	/// the current value fires nothing.
	/// </summary>
	public class DashboardItemInteractivityOptions : FilterableDashboardItemInteractivityOptions {
		const string xmlMasterFilterMode = "MasterFilterMode";
		const string xmlIsDrillDownEnabled = "IsDrillDownEnabled";
		DashboardItemMasterFilterMode masterFilterMode = DashboardItemMasterFilterMode.None;
		bool isDrillDownEnabled;
		public DashboardItemInteractivityOptions(bool defaultIgnoreMasterFilters) : base(defaultIgnoreMasterFilters) { }
		public DashboardItemMasterFilterMode MasterFilterMode {
			get { return masterFilterMode; }
			set { if(masterFilterMode != value) { masterFilterMode = value; OnChanged(ChangeReason.Interactivity); } }
		}
		public bool IsDrillDownEnabled {
			get { return isDrillDownEnabled; }
			set { if(isDrillDownEnabled != value) { isDrillDownEnabled = value; OnChanged(ChangeReason.Interactivity); } }
		}
		/// <summary>
		/// The element is written when the base needs it or either setting differs from its default
		/// (None, false).
		/// </summary>
		protected override bool ShouldSerializeToXml { get { return base.ShouldSerializeToXml || masterFilterMode != DashboardItemMasterFilterMode.None || isDrillDownEnabled; } }
		/// <summary>
		/// Only non-default values are written: the mode as its enum name, for example "Single",
		/// and drill-down as "true". Defaults leave no attribute.
		/// </summary>
		protected override void SaveContentToXml(XElement element) {
			base.SaveContentToXml(element);
			if(masterFilterMode != DashboardItemMasterFilterMode.None) element.Add(new XAttribute(xmlMasterFilterMode, masterFilterMode));
			if(isDrillDownEnabled) element.Add(new XAttribute(xmlIsDrillDownEnabled, true));
		}
		/// <summary>
		/// A missing MasterFilterMode attribute leaves the current mode untouched. Enum.Parse
		/// expects a name written by SaveContentToXml and throws on an unknown one.
		/// IsDrillDownEnabled is instead always reset: only the exact text "true" turns it on, and
		/// a missing attribute gives false.
		/// </summary>
		protected override void LoadContentFromXml(XElement element) {
			base.LoadContentFromXml(element);
			string mode = XmlHelper.GetAttributeValue(element, xmlMasterFilterMode);
			if(mode != null) masterFilterMode = (DashboardItemMasterFilterMode)System.Enum.Parse(typeof(DashboardItemMasterFilterMode), mode);
			isDrillDownEnabled = XmlHelper.GetAttributeValue(element, xmlIsDrillDownEnabled) == "true";
		}
	}
}
