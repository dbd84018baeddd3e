// Stand-in for DevExpress.Utils.IToolTipControlClient: a control that supplies tooltip info for a point.
using System.Drawing;
namespace DevExpress.Utils {
	public interface IToolTipControlClient {
		bool ShowToolTips { get; }
		ToolTipControlInfo GetObjectInfo(Point point);
	}
}
