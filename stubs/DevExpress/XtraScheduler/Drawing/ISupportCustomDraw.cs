// Stand-in for the custom-draw provider of headers.
using System;
using DevExpress.Utils.Drawing;
namespace DevExpress.XtraScheduler.Drawing {
	public interface ISupportCustomDraw {
		void RaiseCustomDraw(object sender, GraphicsCache cache, object viewInfo, ref bool handled);
	}
}
