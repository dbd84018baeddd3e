// Own type of DashboardCommon, missing from the fragment: the unique id of a tree view node: its axis point index.
using System;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.ViewerData;
namespace DevExpress.DashboardCommon.Viewer {
	public class TreeViewUniqueIDPropertyDescriptor : ReadOnlyPropertyDescriptor {
		public const string Member = "UniqueID";
		public TreeViewUniqueIDPropertyDescriptor() : base(Member) { }
		public override object GetValue(object component) {
			AxisPoint axisPoint = (AxisPoint)component;
			return axisPoint.Index;
		}
		public override Type PropertyType { get { return typeof(int); } }
	}
}
