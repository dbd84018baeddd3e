// Stand-in for one appointment image entry.
using System;
using System.Drawing;
namespace DevExpress.XtraScheduler {
	public class AppointmentImageInfo {
		public bool Visible { get; set; } = true;
		public Image Image { get; set; }
		public int ImageIndex { get; set; } = -1;
	}
}
