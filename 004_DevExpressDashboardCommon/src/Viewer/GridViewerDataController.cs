// Own 004 type: the data controller behind a grid viewer (no member is used yet by the built files).
namespace DevExpress.DashboardCommon.Viewer {
	public class GridViewerDataController {
	}
}
