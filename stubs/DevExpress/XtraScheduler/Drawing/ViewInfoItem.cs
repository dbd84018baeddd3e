// Stand-in for an item inside an appointment view info.
using System;
using System.Drawing;
namespace DevExpress.XtraScheduler.Drawing {
	public class ViewInfoItem {
		public Rectangle Bounds { get; set; }
	}
}
