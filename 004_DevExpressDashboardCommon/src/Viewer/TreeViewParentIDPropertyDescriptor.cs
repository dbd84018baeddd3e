// Own type of DashboardCommon, missing from the fragment: the parent id of a tree view node: its parent axis point index (top-level nodes have -1).
using System;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.ViewerData;
namespace DevExpress.DashboardCommon.Viewer {
	public class TreeViewParentIDPropertyDescriptor : ReadOnlyPropertyDescriptor {
		public const string Member = "ParentID";
		public TreeViewParentIDPropertyDescriptor() : base(Member) { }
		public override object GetValue(object component) {
			AxisPoint axisPoint = (AxisPoint)component;
			return axisPoint.Parent != null && axisPoint.Parent.Parent != null ? axisPoint.Parent.Index : -1;
		}
		public override Type PropertyType { get { return typeof(int); } }
	}
}
