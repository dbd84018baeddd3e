/*
 * Lets an element tell a designer before and after the control changes.
 */
namespace DevExpress.XtraTreeMap.Native {
	public interface ISupportDesignerUpdate {
		void RaiseDesignerControlChanged();
		void RaiseDesignerControlChanging();
	}
}
