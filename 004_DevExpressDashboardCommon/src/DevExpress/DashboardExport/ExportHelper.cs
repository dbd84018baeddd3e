// Own 004 type: helpers of the dashboard exporters (the members the built files call).
using System;
using System.Drawing;
using System.IO;
using System.Net;
using DevExpress.DashboardCommon;
using DevExpress.Utils;
namespace DevExpress.DashboardExport {
	public static class ExportHelper {
		public static Font DefaultCaptionFont { get { return AppearanceObject.DefaultFont; } }
		public static Stream DownloadImageToStream(string url, IExportUriResolver uriResolver) {
			Uri uri;
			if(string.IsNullOrEmpty(url) || !Uri.TryCreate(url, UriKind.Absolute, out uri))
				return null;
			if(uri.IsFile)
				return File.Exists(uri.LocalPath) ? new MemoryStream(File.ReadAllBytes(uri.LocalPath)) : null;
			using(WebClient client = new WebClient())
				return new MemoryStream(client.DownloadData(uri));
		}
	}
}
