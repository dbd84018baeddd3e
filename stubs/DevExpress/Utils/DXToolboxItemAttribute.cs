// Stand-in for DevExpress.Utils.DXToolboxItemAttribute: marks a control for the toolbox.
using System;
using System.ComponentModel;
namespace DevExpress.Utils {
	[AttributeUsage(AttributeTargets.Class)]
	public class DXToolboxItemAttribute : ToolboxItemAttribute {
		public DXToolboxItemAttribute(bool defaultType) : base(defaultType) { DefaultType = defaultType; }
		public bool DefaultType { get; private set; }
	}
}
