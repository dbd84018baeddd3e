/*
 * A palette color that keeps its index for color lookup but displays the localized auto-assigned
 * label in italic tags instead of the index.
 */
using System.Linq;
using System.Text;

using DevExpress.DashboardCommon.Localization;

namespace DevExpress.DashboardCommon.Native {
	public class AutoAssignedColor : PaletteColor {
		public AutoAssignedColor(int index) : base(index) { }
		public override string GetDisplayText() {
			StringBuilder sb = new StringBuilder();
			sb.Append("<i>");
			sb.Append(DashboardLocalizer.GetString(DashboardStringId.ColorAutoAssigned));
			sb.Append("</i>");
			return sb.ToString();
		}
	}
}
