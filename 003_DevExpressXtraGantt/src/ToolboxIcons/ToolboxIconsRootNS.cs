/*
 * Declares an empty internal class with no members in the toolbox icons namespace.
 */
namespace DevExpress.XtraGantt.ToolboxIcons {
	class ToolboxIconsRootNS {
	}
}
