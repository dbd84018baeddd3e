// Own type of DashboardCommon, missing from the fragment (second half): loading from XML, copies through XML, currency culture and field information providers.
using System;
using System.Xml.Linq;
using DevExpress.DashboardCommon.Native;
using DevExpress.DataAccess;
namespace DevExpress.DashboardCommon {
	public abstract partial class DashboardItem : ICurrencyCultureNameProvider {
		public ICurrencyCultureNameProvider CurrencyCultureNameProvider { get; set; }
		string ICurrencyCultureNameProvider.CurrencyCultureName { get { return CurrencyCultureNameProvider != null ? CurrencyCultureNameProvider.CurrencyCultureName : null; } }
		protected internal IFieldInfoProvider FieldInfoProvider { get; private set; }
		public void LoadFromXml(XElement element) {
			LoadFromXmlInternal(element);
		}
		internal void SetFieldInfoProvider(IFieldInfoProvider fieldInfoProvider) {
			FieldInfoProvider = fieldInfoProvider;
		}
		public DashboardItem CreateCopy() {
			XElement element = new XElement(GetType().Name);
			SaveToXml(element);
			DashboardItem copy = (DashboardItem)Activator.CreateInstance(GetType());
			copy.LoadFromXmlInternal(element);
			return copy;
		}
		public DashboardItem CreateFullCopy() {
			DashboardItem copy = CreateCopy();
			copy.CurrencyCultureNameProvider = CurrencyCultureNameProvider;
			copy.FieldInfoProvider = FieldInfoProvider;
			return copy;
		}
		protected internal virtual ConditionalFormattingModel CreateConditionalFormattingModel() { return null; }
	}
}
