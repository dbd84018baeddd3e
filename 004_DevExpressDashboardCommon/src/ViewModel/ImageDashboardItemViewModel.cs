// Own type of DashboardCommon, missing from the fragment: the view model of an image item: its image, size mode and alignment.
using DevExpress.Utils;
using DevExpress.XtraPrinting;
namespace DevExpress.DashboardCommon.ViewModel {
	public class ImageDashboardItemViewModel : DashboardItemViewModel {
		public DashboardImageViewModel ImageViewModel { get; set; }
		public ImageSizeMode SizeMode { get; set; }
		public HorzAlignment HorizontalAlignment { get; set; }
		public VertAlignment VerticalAlignment { get; set; }
	}
}
