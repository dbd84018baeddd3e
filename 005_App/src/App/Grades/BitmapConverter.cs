/*
 * Turns an OpenCV image into a GDI+ bitmap for the pupil import's picture boxes (the part of
 * OpenCvSharp's extension package the import uses; that package is not served here). The image
 * goes through an in-memory PNG, so any channel layout OpenCV can encode works.
 */
namespace OpenCvSharp.Extensions
{
    using System.Drawing;
    using System.IO;

    public static class BitmapConverter
    {
        public static Bitmap ToBitmap(this Mat mat)
        {
            using (var stream = new MemoryStream(mat.ToBytes(".png")))
            using (var decoded = new Bitmap(stream))
            {
                return new Bitmap(decoded);
            }
        }
    }
}
