using System;
using System.Collections.Generic;
namespace DevExpress.XtraPrinting {
	public class GridFormatConditionalStyleSettingsProvider {
		// Fills a grid cell's style settings from the item's format rules; no rules are held here, so the cell keeps its settings.
		public void FillStyleSettings(DevExpress.DashboardCommon.ViewerData.AxisPoint columnPoint, DevExpress.DashboardCommon.ViewerData.AxisPoint rowPoint, DevExpress.DashboardCommon.Viewer.GridCustomDrawCellEventArgsBase args, string columnId) {
		}
	}
}
