// Own type of DashboardCommon, missing from the fragment: a data item that groups rows.
namespace DevExpress.DashboardCommon {
	public class Dimension : DataItem {
		public Dimension() { }
		public Dimension(string dataMember) : base(dataMember) { }
	}
}
