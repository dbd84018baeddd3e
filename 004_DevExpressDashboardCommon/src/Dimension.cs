// Own type of DashboardCommon, missing from the fragment: a data item that groups rows.
namespace DevExpress.DashboardCommon {
	public class Dimension : DataItem {
		public Dimension() { }
		public Dimension(string dataMember) : base(dataMember) { }
		public Dimension(string id, DimensionDefinition definition) : base(definition.DataMember) {
			UniqueId = id;
			DateTimeGroupInterval = definition.DateTimeGroupInterval;
		}
		public DateTimeGroupInterval DateTimeGroupInterval { get; set; }
		internal DimensionDefinition GetDimensionDefinition() {
			return new DimensionDefinition(DataMember, DateTimeGroupInterval);
		}
		public override void Assign(DataItem dataItem) {
			base.Assign(dataItem);
			Dimension dimension = dataItem as Dimension;
			if(dimension != null)
				DateTimeGroupInterval = dimension.DateTimeGroupInterval;
		}
		public bool GroupChildValues { get; set; }
		public DataItemDateTimeFormat DateTimeFormat { get; } = new DataItemDateTimeFormat();
		internal System.Type DataSourceFieldType { get; set; }
		internal DateTimeGroupInterval ActualDateTimeGroupInterval { get { return DataSourceFieldType == null || DataSourceFieldType == typeof(System.DateTime) ? DateTimeGroupInterval : DateTimeGroupInterval.None; } }
		internal override void SaveToXml(System.Xml.Linq.XElement element) {
			base.SaveToXml(element);
			if(DateTimeGroupInterval != DateTimeGroupInterval.None) element.Add(new System.Xml.Linq.XAttribute("DateTimeGroupInterval", DateTimeGroupInterval));
			if(GroupChildValues) element.Add(new System.Xml.Linq.XAttribute("GroupChildValues", true));
		}
		internal override void LoadFromXml(System.Xml.Linq.XElement element) {
			base.LoadFromXml(element);
			string interval = Native.XmlHelper.GetAttributeValue(element, "DateTimeGroupInterval");
			if(interval != null) DateTimeGroupInterval = (DateTimeGroupInterval)System.Enum.Parse(typeof(DateTimeGroupInterval), interval);
			GroupChildValues = Native.XmlHelper.GetAttributeValue(element, "GroupChildValues") == "true";
		}
	}
}
