// Own type of DashboardCommon, missing from the fragment: arguments of grid cell custom drawing (the cell, the skin, and the style settings to fill).
using System;
using System.Drawing;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon.Viewer {
	public class GridCustomDrawCellEventArgsBase : EventArgs {
		public GridCustomDrawCellEventArgsBase(string columnId, int rowIndex, bool isDarkSkin, bool ignoreBackColor, Color defaultBackColor, StyleSettingsInfo styleSettings) {
			ColumnId = columnId;
			RowIndex = rowIndex;
			IsDarkSkin = isDarkSkin;
			IgnoreBackColor = ignoreBackColor;
			DefaultBackColor = defaultBackColor;
			StyleSettings = styleSettings;
		}
		public string ColumnId { get; private set; }
		public int RowIndex { get; private set; }
		public bool IsDarkSkin { get; private set; }
		public bool IgnoreBackColor { get; private set; }
		public Color DefaultBackColor { get; private set; }
		public StyleSettingsInfo StyleSettings { get; private set; }
	}
}
