// Stand-in for DevExpress.Utils.ToolTipControlInfo: the object under the cursor and its tooltip text.
namespace DevExpress.Utils {
	public class ToolTipControlInfo {
		public ToolTipControlInfo() { }
		public ToolTipControlInfo(object obj, string text) {
			Object = obj;
			Text = text;
		}
		public object Object { get; set; }
		public string Text { get; set; }
		public DefaultBoolean ForcedShow { get; set; }
		public SuperToolTip SuperTip { get; set; }
	}
}
