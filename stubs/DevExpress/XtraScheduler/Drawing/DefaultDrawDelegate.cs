// Stand-in for the default-draw callback of custom drawing.
using System;
namespace DevExpress.XtraScheduler.Drawing {
	public delegate void DefaultDrawDelegate();
}
