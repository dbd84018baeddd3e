// Stand-in for DevExpress.XtraEditors.RangeControlPaintEventArgs: the members the parts call.
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils.Drawing;
namespace DevExpress.XtraEditors {
	public class RangeControlPaintEventArgs {
		public GraphicsCache Cache { get; set; }
		public Rectangle ContentBounds { get; set; }
	}
}
