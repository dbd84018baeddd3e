/*
 * Supplies one shared object that creates drawing surfaces on images. Bitmaps are set to 96 DPI
 * first, so drawing does not depend on the resolution stored in the image.
 */
namespace DevExpress.DashboardExport {
    using System.Drawing;
    using DevExpress.XtraMap.Drawing;

    public class DashboardGraphicsCreator : IGraphicsCreator {
        static DashboardGraphicsCreator instance;

        DashboardGraphicsCreator() {
        }

        public static IGraphicsCreator Instance {
            get {
                if (instance == null) {
                    instance = new DashboardGraphicsCreator();
                }
                return instance;
            }
        }

        public Graphics CreateGraphics(Image image) {
            Bitmap bitmap = image as Bitmap;
            if (bitmap != null) {
                // This changes the caller's bitmap itself. Images that are not bitmaps are drawn
                // on as they are.
                bitmap.SetResolution(96, 96);
                return Graphics.FromImage(bitmap);
            }
            return Graphics.FromImage(image);
        }
    }
}
