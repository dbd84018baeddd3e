/*
 * Builds a printable image for an image dashboard item. The viewer area is converted to
 * device-independent pixels to size a DashboardImagePrinter, which then receives the item's
 * embedded image bytes or URL, its size mode and its alignment. The printer is exposed as the
 * printable component and is disposed with the exporter.
 */
using System;
using System.Drawing;
using DevExpress.DashboardCommon;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.Printing;
using DevExpress.DashboardCommon.ViewModel;
using DevExpress.XtraPrinting;

namespace DevExpress.DashboardExport {
    public class ImageDashboardItemExporter : DashboardItemExporter {
        DashboardImagePrinter printer;
        public override IPrintable PrintableComponent {
            get { return printer; }
        }
        protected DashboardImagePrinter Printer {
            get { return printer; }
        }
        public ImageDashboardItemExporter(DashboardExportMode mode, DashboardItemExportData data)
            : base(mode, data) {
            ClientArea clientArea = data.ViewerClientState.ViewerArea;
            Size size = ExportHelper.ConvertToDeviceIndependentPixel(new Size(clientArea.Width, clientArea.Height));

            printer = new DashboardImagePrinter(size, mode);
            // Bytes stay null when no embedded Base64 string is present, leaving the URL and
            // resolver to supply the image.
            byte[] array = null;
            ImageDashboardItemViewModel imageItem = (ImageDashboardItemViewModel)ServerData.ViewModel;
            string stringValue = imageItem.ImageViewModel.SourceBase64String;
            if (!string.IsNullOrEmpty(stringValue))
                array = Convert.FromBase64String(stringValue);
            printer.UpdateImage(array, imageItem.ImageViewModel.Url, false, data.UriResolver);
            printer.SetSizeMode(imageItem.SizeMode);
            printer.SetAlignment(imageItem.HorizontalAlignment, imageItem.VerticalAlignment);
        }
        /// <summary>
        /// After disposal the printer field is null, so PrintableComponent and Printer return null.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing) {
                this.printer.Dispose();
                this.printer = null;
            }
            base.Dispose(disposing);
        }
    }
}
