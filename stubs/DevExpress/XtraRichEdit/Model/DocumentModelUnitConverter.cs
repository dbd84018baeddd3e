// Stand-in for DevExpress.XtraRichEdit.Model.DocumentModelUnitConverter: converts to model units (twips: 20 per point, 15 per 96-dpi pixel).
namespace DevExpress.XtraRichEdit.Model {
	public class DocumentModelUnitConverter {
		public int PointsToModelUnits(int points) { return points * 20; }
		public int PixelsToModelUnits(int pixels) { return pixels * 15; }
	}
}
