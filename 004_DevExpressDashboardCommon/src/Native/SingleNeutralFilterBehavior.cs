/*
 * A NeutralFilterBehavior variant whose ShowAllValue is always false. With show-all off, it trims
 * the first-load initial selection to its first row. Its defaults keep stored values, or else
 * select the first axis point. With show-all on, it defaults to an empty filter rather than to all
 * points.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data;
using DevExpress.DashboardCommon.Printing;
using DevExpress.DashboardCommon;
using DevExpress.DashboardCommon.ViewerData;
namespace DevExpress.DashboardCommon.Native {
	public class SingleNeutralFilterBehavior : NeutralFilterBehavior {
		public override bool ShowAllValue { get { return false; } }
		public SingleNeutralFilterBehavior(IInteractivityClient interactivityClient, FilterElementDashboardItem dashboardItem) : base(interactivityClient, dashboardItem) {
		}
		protected override IEnumerable<ISelectionRow> GetInitialSelection(MultiDimensionalData mDData, IEnumerable<string> dimensionIds) {
			IEnumerable<ISelectionRow> initialSelected = base.GetInitialSelection(mDData, dimensionIds);
			// The single element is null when the base returns no rows.
			return ActualShowAllValue ? initialSelected : new[] { initialSelected.FirstOrDefault() };
		}
		protected override void SetDefaultMasterFilterValues(MultiDimensionalData mDData, string[] interactivityAxis, IEnumerable<AxisPoint> points) {
			if(ActualShowAllValue) {
				// With show-all on, the default is an empty list, so no value is selected.
				SetFilterValues(new List<object[]>());
				InteractivityClient.SetSelection(ItemState.MasterFilterValues);
			}
			else {
				var mfValues = ItemState.MasterFilterValues;
				if(mfValues != null && mfValues.Count > 0) {
					// Validation only sets the flag; the stored values are reapplied either way.
					MfContainsNotExistedItems = InteractivityControllerBase.ValidateMasterFilterValues(interactivityAxis, mfValues, mDData);
					SetFilterValues(mfValues.ToArray());
					InteractivityClient.SetSelection(mfValues);
				}
				else {
					AxisPoint point = points.FirstOrDefault();
					if(point != null) {
						// The first point's RootPath unique values form the only row; with no
						// points the list is left empty.
						SetFilterValues(new List<object[]>() { point.RootPath.Select(p => p.UniqueValue).ToArray() });
					}
					else {
						SetFilterValues(new List<object[]>());
					}
					InteractivityClient.SetSelection(ItemState.MasterFilterValues);
				}
			}
		}
	}
}
