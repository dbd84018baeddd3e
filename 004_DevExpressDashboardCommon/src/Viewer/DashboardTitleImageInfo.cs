/*
 * Loads a title image from Base64 data, or from a URL when no data is given, and shrinks it to the
 * title height. Create returns null when there is no view model, no source, or data that cannot be
 * read as an image.
 */
using DevExpress.DashboardCommon.ViewModel;
using DevExpress.DashboardCommon.Data;
using System.IO;
using System.Drawing;
using System;
using DevExpress.DashboardCommon.Printing;
using DevExpress.DashboardExport;

namespace DevExpress.DashboardCommon.Viewer {
	public class DashboardTitleImageInfo {
		public Image Image { get; private set; }
		public Size ImageSize { get; private set; }
		public static DashboardTitleImageInfo Create(DashboardImageViewModel imageViewModel, int titleHeight, IExportUriResolver uriResolver) {
			if(imageViewModel != null) {
				Image image = null;
				Stream stream = null;
				if(!string.IsNullOrEmpty(imageViewModel.SourceBase64String)) {
					stream = new MemoryStream(Convert.FromBase64String(imageViewModel.SourceBase64String));
				} else if(!string.IsNullOrEmpty(imageViewModel.Url)) {
					stream = ExportHelper.DownloadImageToStream(imageViewModel.Url, uriResolver);
				}
				if(stream != null) {
					try {
						image = Image.FromStream(stream);
					} catch {
						// A decode failure disposes the stream and leaves image null, so Create
						// returns null.
						if(stream != null) {
							stream.Dispose();
							stream = null;
						}
					}
				}
				if(image != null) {
					Size size = new Size();
					// Keeps the aspect ratio and never enlarges: a 200x100 image with title height
					// 20 gives 40x20.
					size.Height = Math.Min(titleHeight, image.Height);
					size.Width = image.Width * size.Height / image.Height;
					return new DashboardTitleImageInfo() {
						Image = image,
						ImageSize = size
					};
				}
			}
			return null;
		}
	}
}
