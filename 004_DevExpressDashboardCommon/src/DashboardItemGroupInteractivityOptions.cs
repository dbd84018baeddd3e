/*
 * Adds a master-filter flag to the filtering options of item groups and tab containers, and raises
 * an interactivity change only when the value actually changes. The constructor's default is
 * remembered, so the flag is written to XML only when it differs from that default. Loading leaves
 * the default in place when the attribute is absent.
 */
using System.Xml.Linq;
using DevExpress.DashboardCommon.Native;
using System.ComponentModel;

namespace DevExpress.DashboardCommon {
	/// <summary>
	/// Contains interactivity options (filtering mode, display of totals and grand totals, etc.) of a DashboardItemGroup or TabContainerDashboardItem.
	/// </summary>
	public class DashboardItemGroupInteractivityOptions : FilterableDashboardItemInteractivityOptions {
		const string xmlIsMasterFilter = "IsMasterFilter";

		readonly bool defaultIsMasterFilter;

		bool isMasterFilter;

		/// <summary>
		/// Gets or sets whether external dashboard items can be filtered using master filter items contained in the current DashboardItemGroup / TabContainerDashboardItem.
		/// </summary>
		[
		Category("Data"),
		Description("Gets or sets whether external dashboard items can be filtered using master filter items contained in the current DashboardItemGroup / TabContainerDashboardItem.")
		]
		public bool IsMasterFilter {
			get { return isMasterFilter; }
			set {
				if(isMasterFilter == value)
					return;

				isMasterFilter = value;
				OnChanged(ChangeReason.Interactivity);
			}
		}

		/// <summary>
		/// Includes the base class's conditions, so the element is emitted when either the base
		/// options or this flag differ from their defaults.
		/// </summary>
		protected override bool ShouldSerializeToXml {
			get {
				return base.ShouldSerializeToXml ||
					isMasterFilter != defaultIsMasterFilter;
			}
		}

		protected internal DashboardItemGroupInteractivityOptions(bool defaultIsMasterFilter, bool defaultIgnoreMasterFilters) : base(defaultIgnoreMasterFilters) {
			this.defaultIsMasterFilter = defaultIsMasterFilter;
			this.isMasterFilter = defaultIsMasterFilter;
		}

		protected override void SaveContentToXml(XElement element) {
			base.SaveContentToXml(element);
			// With a default of false, setting the flag to true writes IsMasterFilter="true",
			// while leaving it false writes nothing.
			if (isMasterFilter != defaultIsMasterFilter)
				element.Add(new XAttribute(xmlIsMasterFilter, isMasterFilter));
		}

		protected override void LoadContentFromXml(XElement element) {
			base.LoadContentFromXml(element);
			string isMasterFilterValue = XmlHelper.GetAttributeValue(element, xmlIsMasterFilter);
			// An empty or missing attribute keeps the current value, which after construction is
			// the default.
			if(!string.IsNullOrEmpty(isMasterFilterValue))
				isMasterFilter = XmlHelper.FromString<bool>(isMasterFilterValue);
		}
	}
}
