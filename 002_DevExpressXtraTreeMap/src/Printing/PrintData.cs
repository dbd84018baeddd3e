/*
 * Printing options: output as a bitmap or a metafile, and size mode normal, zoom or stretch.
 */
using System.Drawing;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraTreeMap.Printing {
	public enum PrintImageFormat {
		Bitmap,
		Metafile
	}
}

namespace DevExpress.XtraTreeMap {
	public enum PrintSizeMode {
		Normal,
		Zoom,
		Stretch
	}
}
