// Stand-in for the header appearance set.
using System;
using DevExpress.Utils;
namespace DevExpress.XtraScheduler {
	public class BaseHeaderAppearance {
		public AppearanceObject HeaderCaption { get; } = new AppearanceObject();
	}
}
