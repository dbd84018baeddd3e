/*
 * Selection controller whose Single mode treats every non-null click, groups included, as a
 * replace.
 */
namespace DevExpress.XtraTreeMap.Native {
	public class SunburstSelectionController : SelectionController {
		public SunburstSelectionController(ISupportSelectionContainer container) : base(container) { }
		protected override SelectionAction CalculateActionOnSingleModeSelection(IInteractiveElement selectedItem) {
			if (selectedItem != null)
				return SelectionAction.ReplaceAll;
			return SelectionAction.None;
		}
	}
}
