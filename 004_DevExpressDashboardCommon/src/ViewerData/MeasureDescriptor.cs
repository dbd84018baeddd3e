// Own type of DashboardCommon, missing from the fragment: a measure of multidimensional data.
namespace DevExpress.DashboardCommon.ViewerData {
	public class MeasureDescriptor {
		public MeasureDescriptor(string id, string name) { ID = id; Name = name; }
		public string ID { get; }
		public string Name { get; }
	}
}
