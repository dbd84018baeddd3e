// Stand-in for DevExpress.Utils.DXToolboxItemAttribute: marks a control for the toolbox.
using System;
namespace DevExpress.Utils {
	[AttributeUsage(AttributeTargets.Class)]
	public class DXToolboxItemAttribute : Attribute {
		public DXToolboxItemAttribute(bool defaultType) { DefaultType = defaultType; }
		public bool DefaultType { get; private set; }
	}
}
