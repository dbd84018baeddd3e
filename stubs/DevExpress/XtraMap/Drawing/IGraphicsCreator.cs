// Stand-in for DevExpress.XtraMap.Drawing.IGraphicsCreator: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.XtraMap.Drawing {
	public interface IGraphicsCreator {
	}
}
