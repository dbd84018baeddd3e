// Stand-in for DevExpress.Utils.ImageExportOptions: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.Utils {
	public class ImageExportOptions {
	}
}
