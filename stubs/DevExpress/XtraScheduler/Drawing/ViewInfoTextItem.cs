// Stand-in for a text item with its appearance.
using System;
using DevExpress.Utils;
namespace DevExpress.XtraScheduler.Drawing {
	public class ViewInfoTextItem : ViewInfoItem, IViewInfoTextItem {
		public string Text { get; set; }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
	}
}
