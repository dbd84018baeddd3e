/*
 * Builds default sunburst item and center-label styles once, at construction. With an active skin
 * both are filled from skin values; otherwise the item style stays a fresh unstyled instance and
 * the center-label style stays null.
 */
namespace DevExpress.XtraTreeMap.Native {
	public class SunburstDefaultStyleProvider : ISunburstDefaultStyleProvider {
		 readonly SunburstItemStyle defaultStyle;
		 readonly HierarchicalItemStyle defaultCenterLabelStyle;
		public SunburstItemStyle DefaultStyle { get { return defaultStyle; } }
		public HierarchicalItemStyle DefaultCenterLabelStyle { get { return defaultCenterLabelStyle; } }
		public SunburstDefaultStyleProvider(IHierarchicalControlSkinProvider skinProvider) {
			defaultStyle = new SunburstItemStyle();
			if(skinProvider.IsSkinActive) {
				SkinPainterHelper.UpdateSunburstStyle(defaultStyle, skinProvider);				
				defaultCenterLabelStyle = new SunburstItemStyle(); 
				SkinPainterHelper.UpdateCenterLabelStyle(defaultCenterLabelStyle, skinProvider);
			}
		}
	}
}
