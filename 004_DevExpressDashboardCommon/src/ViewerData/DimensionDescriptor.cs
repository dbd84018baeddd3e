// Own type of DashboardCommon, missing from the fragment: a dimension of multidimensional data.
namespace DevExpress.DashboardCommon.ViewerData {
	public class DimensionDescriptor {
		public DimensionDescriptor(string id, string name) { ID = id; Name = name; }
		public string ID { get; }
		internal DimensionDescriptorInternal InternalDescriptor { get; } = new DimensionDescriptorInternal();
		public string Name { get; }
		public string DataMember { get; set; }
		public TextGroupInterval TextGroupInterval { get; set; }
		public DateTimeGroupInterval DateTimeGroupInterval { get; set; }
		public Native.DescriptorValueType DataType { get; set; }
	}
}
