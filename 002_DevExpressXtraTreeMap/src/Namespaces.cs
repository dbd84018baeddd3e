/*
 * Namespaces of this library that the files name in using lines, and the toolbox icon anchor.
 */
namespace DevExpress.XtraTreeMap.Base { }
namespace DevExpress.XtraTreeMap.Customization { }
namespace DevExpress.XtraTreeMap.Design { }
namespace DevExpress.XtraTreeMap.Helpers { }
namespace DevExpress.XtraTreeMap.Serializing { }
namespace DevExpress.XtraTreeMap.Services { }
namespace DevExpress.XtraTreeMap.Sunburst { }
namespace DevExpress.XtraTreeMap.ViewInfo { }
namespace DevExpress.XtraTreeMap.ToolboxIcons {
	public class ToolboxIconsRoot { }
}
