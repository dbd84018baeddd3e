// Stand-in for DevExpress.XtraPrinting.Native.IVisualBrick: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.XtraPrinting.Native {
	public interface IVisualBrick {
	}
}
