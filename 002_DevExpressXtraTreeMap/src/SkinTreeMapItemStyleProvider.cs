/*
 * Supplies default treemap item styles derived from the current skin. The constructor builds a
 * leaf template and a group template and fills them from the skin provider. Each property getter
 * then returns a newly built copy of a template, so callers can change the returned style without
 * altering the templates.
 */
using System.Drawing.Drawing2D;
using DevExpress.Diagram.Core;
using DevExpress.Skins;
using DevExpress.Diagram.Core.Native;
using DevExpress.Utils;
using System.Windows.Forms;

namespace DevExpress.XtraTreeMap {
	public class SkinTreeMapItemStyleProvider : IDefaultStyleProvider {
		readonly ISkinProvider skinProvider;
		readonly TreeMapItemLeafStyle leafStyle;
		readonly TreeMapItemGroupStyle groupStyle;
		readonly TreeMapItemLeafStyle highlightedLeafStyle;
		readonly TreeMapItemLeafStyle selectedLeafStyle;
		public SkinTreeMapItemStyleProvider(ISkinProvider skinProvider) {
			// A null skin provider fails here, before any style is built.
			Guard.ArgumentNotNull(skinProvider, "skinProvider");
			this.skinProvider = skinProvider;
			leafStyle = new TreeMapItemLeafStyle();
			groupStyle = new TreeMapItemGroupStyle();
			// These copies are taken before UpdateStyles, so they hold the leaf template's values
			// from before the skin is applied.
			highlightedLeafStyle = TreeMapItemStyleProvider.CreateDefaultInteractionStyle(leafStyle);
			selectedLeafStyle = TreeMapItemStyleProvider.CreateDefaultInteractionStyle(leafStyle);
			UpdateStyles();
		}
		void UpdateStyles() {
			SkinPainterHelper.UpdateLeafStyle(leafStyle, skinProvider);
			SkinPainterHelper.UpdateGroupStyle(groupStyle, skinProvider);
		}
		/// <summary>
		/// Every call creates a new style from the skinned template.
		/// </summary>
		public TreeMapItemLeafStyle DefaultLeafStyle { get { return TreeMapItemStyleProvider.CreateDefaultStyle(leafStyle); } }
		public TreeMapItemGroupStyle DefaultGroupStyle { get { return (TreeMapItemGroupStyle)TreeMapItemStyleProvider.CreateDefaultStyle(groupStyle); } }
		/// <summary>
		/// Highlighted and selected defaults are built anew from the skinned leaf template, each
		/// with a fresh hatch fill.
		/// </summary>
		public TreeMapItemLeafStyle DefaultHighlightedLeafStyle { get { return TreeMapItemStyleProvider.CreateDefaultInteractionStyle(leafStyle); } }
		public TreeMapItemLeafStyle DefaultSelectedLeafStyle { get { return TreeMapItemStyleProvider.CreateDefaultInteractionStyle(leafStyle); } }
	}
}
