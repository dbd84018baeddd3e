// Own type of DashboardCommon, missing from the fragment: the dashboard's pivot printer as the best-fit providers use it: style settings (font, image) of field values and cells, and whether default widths are minimal.
using System;
using System.Collections.Generic;
using DevExpress.DashboardCommon.Native;
using DevExpress.PivotGrid.Printing;
namespace DevExpress.DashboardExport {
	public class DashboardPivotGridPrinter : PivotGridPrinterBase {
		public bool UseDefaultWidthAsMinimal { get; set; }
		public StyleSettingsInfo GetFieldValueStyleSettingsInfo(IPivotPrintAppearance appearance, PivotFieldValueItem item) {
			return CreateStyleSettingsInfo(appearance);
		}
		public StyleSettingsInfo GetCellBrickStyleSettingsInfo(IPivotPrintAppearance appearance, PivotGridCellItem item) {
			return CreateStyleSettingsInfo(appearance);
		}
		static StyleSettingsInfo CreateStyleSettingsInfo(IPivotPrintAppearance appearance) {
			StyleSettingsInfo info = new StyleSettingsInfo();
			if(appearance != null && appearance.Font != null)
				info.Reset(appearance.Font);
			return info;
		}
	}
}
