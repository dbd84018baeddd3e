// Own type of DashboardCommon, missing from the fragment: a field of a data source bound to a dashboard item.
using System;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	public abstract class DataItem {
		string dataMember;
		string name;
		protected DataItem() : this(null) { }
		protected DataItem(string dataMember) {
			this.dataMember = dataMember;
			// Each new item gets a fresh Guid in "N" format: 32 hex digits without hyphens.
			// LoadItemXml replaces it when the XML carries a UniqueName.
			UniqueId = Guid.NewGuid().ToString("N");
		}
		public string DataMember { get { return dataMember; } set { dataMember = value; } }
		public string Name { get { return name; } set { name = value; } }
		public string UniqueId { get; internal set; }
		/// <summary>
		/// When Name is null, DataMember is used instead. For example, Name null and DataMember
		/// "Sales" gives "Sales". When both are null the result is null. ToString follows the same
		/// rule.
		/// </summary>
		public string DisplayName { get { return name ?? dataMember; } }
		public DataItemNumericFormat NumericFormat { get; } = new DataItemNumericFormat();
		internal DataFieldType DataFieldType { get; set; } = DataFieldType.Unknown;
		/// <summary>
		/// In the base this is just DataFieldType, which starts as Unknown until set.
		/// </summary>
		internal virtual DataFieldType FinalDataFieldType { get { return DataFieldType; } }
		internal DataFieldType DataFieldTypeForFormatViewModel { get { return FinalDataFieldType; } }
		/// <summary>
		/// Assign copies the data member, name and numeric format from the source. The UniqueId and
		/// DataFieldType stay as they are, so the copy keeps its own identity. A null source leaves
		/// the item untouched.
		/// </summary>
		public virtual void Assign(DataItem dataItem) {
			if(dataItem == null) return;
			dataMember = dataItem.dataMember;
			name = dataItem.name;
			NumericFormat.Assign(dataItem.NumericFormat);
		}
		internal string DefaultId { get { return UniqueId; } }
		internal virtual void SaveItemXml(System.Xml.Linq.XElement element) {
			if(dataMember != null) element.Add(new System.Xml.Linq.XAttribute("DataMember", dataMember));
			if(name != null) element.Add(new System.Xml.Linq.XAttribute("Name", name));
			// UniqueName is always written, unlike the other two attributes, so reloading keeps
			// the item's id.
			element.Add(new System.Xml.Linq.XAttribute("UniqueName", UniqueId));
		}
		internal virtual void LoadItemXml(System.Xml.Linq.XElement element) {
			dataMember = XmlHelper.GetAttributeValue(element, "DataMember");
			name = XmlHelper.GetAttributeValue(element, "Name");
			string id = XmlHelper.GetAttributeValue(element, "UniqueName");
			// If UniqueName is absent, the Guid created in the constructor stays.
			if(id != null) UniqueId = id;
		}
		public override string ToString() { return name ?? dataMember; }
	}
}
