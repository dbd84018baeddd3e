// Own type of DashboardCommon, missing from the fragment: interactivity options of items that other items can filter (ignore master filters) and their XML.
using System;
using System.Xml.Linq;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	public class FilterableDashboardItemInteractivityOptions {
		const string xmlInteractivityOptions = "InteractivityOptions";
		const string xmlIgnoreMasterFilters = "IgnoreMasterFilters";
		/// <summary>
		/// The default passed to the constructor is both the starting value and the baseline that
		/// decides whether anything is saved.
		/// </summary>
		readonly bool defaultIgnoreMasterFilters;
		bool ignoreMasterFilters;
		public FilterableDashboardItemInteractivityOptions(bool defaultIgnoreMasterFilters) {
			this.defaultIgnoreMasterFilters = defaultIgnoreMasterFilters;
			ignoreMasterFilters = defaultIgnoreMasterFilters;
		}
		public event EventHandler<ChangedEventArgs> Changed;
		public bool IgnoreMasterFilters {
			get { return ignoreMasterFilters; }
			set {
				// Changed is raised only on a real change, and with the Interactivity reason.
				if(ignoreMasterFilters != value) {
					ignoreMasterFilters = value;
					OnChanged(ChangeReason.Interactivity);
				}
			}
		}
		/// <summary>
		/// Subclasses that store further settings override this, so the element is saved when any
		/// of them differs from its default.
		/// </summary>
		protected virtual bool ShouldSerializeToXml { get { return ignoreMasterFilters != defaultIgnoreMasterFilters; } }
		protected void OnChanged(ChangeReason reason) {
			Changed?.Invoke(this, new ChangedEventArgs(reason, this));
		}
		protected virtual void SaveContentToXml(XElement element) {
			if(ignoreMasterFilters != defaultIgnoreMasterFilters)
				element.Add(new XAttribute(xmlIgnoreMasterFilters, ignoreMasterFilters));
		}
		/// <summary>
		/// The field is set directly, so loading raises no Changed event; a missing or empty
		/// attribute keeps the current value.
		/// </summary>
		protected virtual void LoadContentFromXml(XElement element) {
			string value = XmlHelper.GetAttributeValue(element, xmlIgnoreMasterFilters);
			if(!string.IsNullOrEmpty(value))
				ignoreMasterFilters = XmlHelper.FromString<bool>(value);
		}
		/// <summary>
		/// With every value at its default, no InteractivityOptions element is written at all.
		/// </summary>
		internal void SaveToXml(XElement parent) {
			if(!ShouldSerializeToXml) return;
			XElement element = new XElement(xmlInteractivityOptions);
			SaveContentToXml(element);
			parent.Add(element);
		}
		/// <summary>
		/// When the element is missing, loading changes nothing, which matches saving that skipped
		/// default values.
		/// </summary>
		internal void LoadFromXml(XElement parent) {
			XElement element = parent.Element(xmlInteractivityOptions);
			if(element != null)
				LoadContentFromXml(element);
		}
	}
}
