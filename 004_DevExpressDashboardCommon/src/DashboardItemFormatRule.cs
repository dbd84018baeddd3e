// Own type of DashboardCommon, missing from the fragment: base of the format rules (conditional formatting) of an item.
namespace DevExpress.DashboardCommon {
	public abstract class DashboardItemFormatRule {
		public string Name { get; set; }
		public bool Enabled { get; set; } = true;
	}
}
