/*
 * Carries one exported cell's back color, fore color and font into the shared custom-draw
 * arguments. It bundles them as print appearance settings and passes them to the base constructor
 * with the column id, row index and skin and back-color flags.
 */
using System.Drawing;
using DevExpress.DashboardCommon;
using DevExpress.DashboardCommon.Printing;
using DevExpress.DashboardCommon.Viewer;
using DevExpress.DashboardCommon.ViewerData;
using DevExpress.XtraPrinting;

namespace DevExpress.DashboardExport {
    public class ExportGridCustomDrawCellEventArgs : GridCustomDrawCellEventArgsBase {
        public ExportGridCustomDrawCellEventArgs(Color backColor, Color foreColor, Font font, string columnId, int rowIndex, bool isDarkSkin, bool ignoreBackColor, Color defaultBackColor)
            : base(columnId, rowIndex, isDarkSkin, ignoreBackColor, defaultBackColor, new PrintAppearanceStyleSettingsInfo(backColor, foreColor, font))
        {
        }
    }
}
