// Own 004 type: helpers of the dashboard exporters (the members the built files call).
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Collections.Generic;
using DevExpress.DashboardCommon.ViewModel;
using DevExpress.DashboardCommon;
using DevExpress.Utils;
namespace DevExpress.DashboardExport {
	/// <summary>
	/// Returns whatever AppearanceObject.DefaultFont returns at the moment of the call, so any
	/// change made to that default shows up here as well.
	/// </summary>
	public static class ExportHelper {
		public static Font DefaultCaptionFont { get { return AppearanceObject.DefaultFont; } }
		// Screen pixels to 96-dpi pixels, by the screen's horizontal and vertical resolution.
		public static Size ConvertToDeviceIndependentPixel(Size size) {
			using(Bitmap bitmap = new Bitmap(1, 1))
			using(Graphics graphics = Graphics.FromImage(bitmap))
				return new Size((int)Math.Round(size.Width * 96 / graphics.DpiX), (int)Math.Round(size.Height * 96 / graphics.DpiY));
		}
		public static Image GetSparklineImage(DashboardSparklinePainterCore painter, int width, int height, SparklineOptionsViewModel options, List<double> values) {
			// Each side is raised to at least 1 because Bitmap rejects a zero or negative size, so
			// a zero-width cell still gets a 1-pixel image; the caller owns the returned image and
			// must dispose it.
			Bitmap image = new Bitmap(Math.Max(1, width), Math.Max(1, height));
			// The Graphics is disposed before the image is returned, which ends all drawing on the
			// bitmap; the painter receives the bitmap's actual size, not the requested one.
			using(Graphics graphics = Graphics.FromImage(image))
				painter.Draw(graphics, new Rectangle(0, 0, image.Width, image.Height), options, values);
			return image;
		}
		public static Stream DownloadImageToStream(string url, IExportUriResolver uriResolver) {
			Uri uri;
			// A null, empty or relative URL yields null rather than an exception.
			if(string.IsNullOrEmpty(url) || !Uri.TryCreate(url, UriKind.Absolute, out uri))
				return null;
			// A file URI is read whole into memory, and a missing file gives null; any other
			// absolute URI is downloaded with WebClient, so network errors reach the caller as
			// exceptions.
			if(uri.IsFile)
				return File.Exists(uri.LocalPath) ? new MemoryStream(File.ReadAllBytes(uri.LocalPath)) : null;
			using(WebClient client = new WebClient())
				return new MemoryStream(client.DownloadData(uri));
		}
	}
}
