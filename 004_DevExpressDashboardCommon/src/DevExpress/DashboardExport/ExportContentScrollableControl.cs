// Own type of DashboardCommon, missing from the fragment: the exported scrollable content; its selection colour.
using System.Drawing;
namespace DevExpress.DashboardExport {
	public class ExportContentScrollableControl {
		public static readonly Color SelectedBackColor = Color.FromArgb(204, 228, 247);
	}
}
