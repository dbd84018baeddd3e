// Stand-in for DevExpress.XtraPrinting.ImageSizeMode.
namespace DevExpress.XtraPrinting {
	public enum ImageSizeMode {
		Normal,
		StretchImage,
		ZoomImage,
		Squeeze
	}
}
