// Own type of DashboardCommon, missing from the fragment: the display text of a tree view node (an axis point).
using System;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.ViewerData;
namespace DevExpress.DashboardCommon.Viewer {
	public class TreeViewNodeDisplayTextPropertyDescriptor : ReadOnlyPropertyDescriptor {
		public const string Member = "DisplayText";
		public TreeViewNodeDisplayTextPropertyDescriptor() : base(Member) { }
		public override object GetValue(object component) {
			AxisPoint axisPoint = (AxisPoint)component;
			return axisPoint.DisplayText;
		}
		public override Type PropertyType { get { return typeof(string); } }
	}
}
