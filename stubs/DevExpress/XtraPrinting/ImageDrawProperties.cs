// Stand-in for DevExpress.XtraPrinting.ImageDrawProperties: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.XtraPrinting {
	public class ImageDrawProperties {
	}
}
