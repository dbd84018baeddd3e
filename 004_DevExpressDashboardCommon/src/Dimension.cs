// Own type of DashboardCommon, missing from the fragment: a data item that groups rows.
namespace DevExpress.DashboardCommon {
	/// <summary>
	/// A data item that groups rows by a data member, optionally by a date-time interval, with its
	/// own sorting and top N settings.
	/// </summary>
	public class Dimension : DataItem {
		public Dimension() { }
		public Dimension(string dataMember) : base(dataMember) { }
		/// <summary>
		/// Only the data member and date-time interval are taken from the definition; its text
		/// interval is not copied.
		/// </summary>
		public Dimension(string id, DimensionDefinition definition) : base(definition.DataMember) {
			UniqueId = id;
			DateTimeGroupInterval = definition.DateTimeGroupInterval;
		}
		public DateTimeGroupInterval DateTimeGroupInterval { get; set; }
		public DataItemDateTimeFormat DateTimeFormat { get; } = new DataItemDateTimeFormat();
		public TextGroupInterval TextGroupInterval { get; set; }
		public DevExpress.DashboardCommon.Native.IDataItemContext Context { get; set; }
		public DevExpress.DashboardCommon.Native.DataFieldType GetDimensionType() { return FinalDataFieldType; }
		public DevExpress.DashboardCommon.Native.ValueFormatViewModel CreateValueFormatViewModel() { return new DevExpress.DashboardCommon.Native.ValueFormatViewModel(); }
		/// <summary>
		/// Gives the definition back from DataMember and DateTimeGroupInterval, so a dimension
		/// built from a definition yields an equal one only when that definition has no text
		/// interval.
		/// </summary>
		internal DimensionDefinition GetDimensionDefinition() {
			return new DimensionDefinition(DataMember, DateTimeGroupInterval);
		}
		/// <summary>
		/// DataMember and Name are assigned whatever the attribute lookup returns, while UniqueId
		/// and the interval change only when their attributes are present; an unknown interval name
		/// makes Enum.Parse throw.
		/// </summary>
		public void LoadFromXml(System.Xml.Linq.XElement element) {
			DataMember = Native.XmlHelper.GetAttributeValue(element, "DataMember");
			Name = Native.XmlHelper.GetAttributeValue(element, "Name");
			string uniqueName = Native.XmlHelper.GetAttributeValue(element, "UniqueName");
			if(uniqueName != null) UniqueId = uniqueName;
			string interval = Native.XmlHelper.GetAttributeValue(element, "DateTimeGroupInterval");
			if(interval != null) DateTimeGroupInterval = (DateTimeGroupInterval)System.Enum.Parse(typeof(DateTimeGroupInterval), interval);
		}
		/// <summary>
		/// Beyond the base assignment, only the date-time interval is copied, and only when the
		/// source is a Dimension.
		/// </summary>
		public override void Assign(DataItem dataItem) {
			base.Assign(dataItem);
			Dimension dimension = dataItem as Dimension;
			if(dimension != null)
				DateTimeGroupInterval = dimension.DateTimeGroupInterval;
		}
		public bool GroupChildValues { get; set; }
		public DimensionSortOrder SortOrder { get; set; } = DimensionSortOrder.Ascending;
		public DimensionSortMode? SortMode { get; set; }
		public Measure SortByMeasure { get; set; }
		public DimensionTopNOptions TopNOptions { get; } = new DimensionTopNOptions();
		// The sorting the dimension is set to (the metadata of its data source does not change it here).
		public SortingOptions GetActualSortingOptions(Native.IDataSourceMetadata metadata) { return new SortingOptions(SortOrder, SortMode, SortByMeasure); }
		internal System.Type DataSourceFieldType { get; set; }
		/// <summary>
		/// The interval applies only when the field type is unknown (null) or DateTime; for
		/// example, a dimension with an interval on a string field reports None.
		/// </summary>
		internal DateTimeGroupInterval ActualDateTimeGroupInterval { get { return DataSourceFieldType == null || DataSourceFieldType == typeof(System.DateTime) ? DateTimeGroupInterval : DateTimeGroupInterval.None; } }
		/// <summary>
		/// Default values are left out: no attribute for a None interval or for a false
		/// GroupChildValues.
		/// </summary>
		internal override void SaveItemXml(System.Xml.Linq.XElement element) {
			base.SaveItemXml(element);
			if(DateTimeGroupInterval != DateTimeGroupInterval.None) element.Add(new System.Xml.Linq.XAttribute("DateTimeGroupInterval", DateTimeGroupInterval));
			if(GroupChildValues) element.Add(new System.Xml.Linq.XAttribute("GroupChildValues", true));
		}
		internal override void LoadItemXml(System.Xml.Linq.XElement element) {
			base.LoadItemXml(element);
			string interval = Native.XmlHelper.GetAttributeValue(element, "DateTimeGroupInterval");
			// A missing interval attribute leaves the current interval as it is, not reset to
			// None.
			if(interval != null) DateTimeGroupInterval = (DateTimeGroupInterval)System.Enum.Parse(typeof(DateTimeGroupInterval), interval);
			// XAttribute writes a true bool as "true", which is the exact text matched here; a
			// missing attribute gives false.
			GroupChildValues = Native.XmlHelper.GetAttributeValue(element, "GroupChildValues") == "true";
		}
	}
}
