// Own type of DashboardCommon, missing from the fragment (second half): its data source and data member in XML, the data items and data members it binds, and its data description for conversion to another item kind.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	public abstract partial class DataDashboardItem {
		const string xmlDataSource = "DataSource";
		const string xmlDataMember = "DataMember";
		/// <summary>
		/// SaveToXml writes the base content first and then adds the DataSource and DataMember
		/// attributes. Each is added only when it is not null, so on load a missing attribute is
		/// read back for a null value.
		/// </summary>
		protected internal override void SaveToXml(XElement element) {
			base.SaveToXml(element);
			if(DataSourceName != null) element.Add(new XAttribute(xmlDataSource, DataSourceName));
			if(DataMember != null) element.Add(new XAttribute(xmlDataMember, DataMember));
		}
		protected internal override void LoadFromXmlInternal(XElement element) {
			base.LoadFromXmlInternal(element);
			// These assignments go through the property setters. Each one raises
			// OnChanged(ChangeReason.ClientData) when the value differs, unless LockChanging is
			// holding notifications back.
			DataSourceName = XmlHelper.GetAttributeValue(element, xmlDataSource);
			DataMember = XmlHelper.GetAttributeValue(element, xmlDataMember);
		}
		public virtual IEnumerable<DataItem> DataItems { get { return HiddenDimensions.Cast<DataItem>().Concat(HiddenMeasures); } }
		public IEnumerable<string> GetDataMembers() {
			// Data items whose DataMember is null or empty are skipped, but duplicates are kept.
			// GetMetadata applies Distinct itself.
			return DataItems.Select(dataItem => dataItem.DataMember).Where(dataMember => !string.IsNullOrEmpty(dataMember));
		}
		public DashboardItemDataDescription CreateDashboardItemDataDescription() {
			DashboardItemDataDescription description = new DashboardItemDataDescription();
			description.DataSourceName = DataSourceName;
			description.DataMember = DataMember;
			description.HiddenDimensions.AddRange(HiddenDimensions);
			description.HiddenMeasures.AddRange(HiddenMeasures);
			// The subclass hook runs last, after the shared fields and hidden items are filled, so
			// it can add its own sections to the description.
			ConfigureDashboardItemDataDescription(description);
			return description;
		}
		public void AssignDashboardItemDataDescription(DashboardItemDataDescription description) {
			DataSourceName = description.DataSourceName;
			DataMember = description.DataMember;
			// Items from the description are added to the hidden collections without clearing what
			// this item already holds.
			HiddenDimensions.AddRange(description.HiddenDimensions);
			HiddenMeasures.AddRange(description.HiddenMeasures);
			AssignDashboardItemDataDescriptionCore(description);
		}
	}
}
