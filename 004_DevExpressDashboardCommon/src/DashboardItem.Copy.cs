// Own type of DashboardCommon, missing from the fragment (second half): loading from XML, copies through XML, currency culture and field information providers (the latter kept by data items).
using System;
using System.Xml.Linq;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.ViewModel;
namespace DevExpress.DashboardCommon {
	public abstract partial class DashboardItem : ICurrencyCultureNameProvider {
		public ICurrencyCultureNameProvider CurrencyCultureNameProvider { get; set; }
		/// <summary>
		/// Forwards to the assigned provider and gives null when none is set.
		/// </summary>
		string ICurrencyCultureNameProvider.CurrencyCultureName { get { return CurrencyCultureNameProvider != null ? CurrencyCultureNameProvider.CurrencyCultureName : null; } }
		public void LoadFromXml(XElement element) {
			LoadFromXmlInternal(element);
		}
		/// <summary>
		/// A no-op for items that are not data items.
		/// </summary>
		internal void SetFieldInfoProvider(IFieldInfoProvider fieldInfoProvider) {
			DataDashboardItem dataItem = this as DataDashboardItem;
			if(dataItem != null)
				dataItem.FieldInfoProvider = fieldInfoProvider;
		}
		/// <summary>
		/// Copies through an XML round trip, so only what SaveToXml writes is carried over; the
		/// type needs a public parameterless constructor, and the copy has no Dashboard, no
		/// container, and only the container's name in ParentContainerName.
		/// </summary>
		public DashboardItem CreateCopy() {
			XElement element = new XElement(GetType().Name);
			SaveToXml(element);
			DashboardItem copy = (DashboardItem)Activator.CreateInstance(GetType());
			copy.LoadFromXmlInternal(element);
			return copy;
		}
		/// <summary>
		/// Besides the XML copy, the new item shares the same currency-culture provider reference
		/// and, for data items, the same field information provider.
		/// </summary>
		public DashboardItem CreateFullCopy() {
			DashboardItem copy = CreateCopy();
			copy.CurrencyCultureNameProvider = CurrencyCultureNameProvider;
			DataDashboardItem dataItem = this as DataDashboardItem;
			if(dataItem != null)
				copy.SetFieldInfoProvider(dataItem.FieldInfoProvider);
			return copy;
		}
		protected internal virtual ConditionalFormattingModel CreateConditionalFormattingModel() { return null; }
	}
}
