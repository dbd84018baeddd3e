// Stand-in for a text item of an appointment view info.
using System;
namespace DevExpress.XtraScheduler.Drawing {
	public interface IViewInfoTextItem {
		string Text { get; set; }
	}
}
