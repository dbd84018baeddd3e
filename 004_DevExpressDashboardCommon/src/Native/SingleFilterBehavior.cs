/*
 * Specializes FilterBehavior for a filter item that keeps one value when show-all is off.
 * ShowAllValue reports the item's setting and clearing is never allowed. On data load, stored
 * values are kept when validation returns false and otherwise replaced by the first point of the
 * Default axis. With no stored values, the default is every point when show-all is on, or just the
 * first point otherwise. GetSelection returns the first item for any unchecked request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data;
using DevExpress.DashboardCommon.Printing;
using DevExpress.DashboardCommon;
using DevExpress.DashboardCommon.ViewerData;
namespace DevExpress.DashboardCommon.Native {
	public class SingleFilterBehavior : FilterBehavior {
		public override bool ShowAllValue { get { return ActualShowAllValue; } }
		public override bool CanClearMasterFilter { get { return false; } }
		public SingleFilterBehavior(IInteractivityClient interactivityClient, FilterElementDashboardItem dashboardItem) : base(interactivityClient, dashboardItem) {
		}
		protected override IEnumerable<ISelectionRow> GetInitialSelection(MultiDimensionalData mDData, IEnumerable<string> dimensionIds) {
			IEnumerable<ISelectionRow> initialSelected = base.GetInitialSelection(mDData, dimensionIds);
			// With show-all off the result always has one element, which is null when the base
			// selection is empty.
			return ActualShowAllValue ? initialSelected : new[] { initialSelected.FirstOrDefault() };
		}
		protected override void SetMasterFilterValues(MultiDimensionalData mDData, string[] interactivityAxis, List<object[]> mfValues) {
			if(!ActualShowAllValue) {
				// A false result keeps the stored values; true replaces them with the first axis
				// point's RootPath values, or an empty list when the axis has no points.
				if(!InteractivityControllerBase.ValidateMasterFilterValues(interactivityAxis, mfValues, mDData)) {
					SetFilterValues(mfValues.ToArray());
					InteractivityClient.SetSelection(mfValues);
				}
				else {
					var itemsArr = new List<object[]>();
					AxisPoint point = mDData.GetAxisPoints("Default").FirstOrDefault();
					if(point != null) {
						itemsArr = new List<object[]>() { point.RootPath.Select(p => p.UniqueValue).ToArray() };
					}
					SetFilterValues(itemsArr);
					InteractivityClient.SetSelection(itemsArr);
				}
			}
			else {
				// With show-all on, the values are pushed without validation or rewriting.
				InteractivityClient.SetSelection(mfValues);
			}
		}
		protected override void SetDefaultMasterFilterValues(MultiDimensionalData mDData, string[] interactivityAxis, IEnumerable<AxisPoint> points) {
			if(ActualShowAllValue) {
				// Each point becomes a one-element row of its own UniqueValue rather than its
				// RootPath: points A and B give [[A],[B]].
				SetFilterValues(points.Select(p => new object[] { p.UniqueValue }).ToList());
				InteractivityClient.SetSelection(ItemState.MasterFilterValues);
			}
			else {
				var mfValues = ItemState.MasterFilterValues;
				if(mfValues != null && mfValues.Count > 0) {
					// Even when validation reports missing items, the stored values are kept; only
					// the flag records it.
					MfContainsNotExistedItems = InteractivityControllerBase.ValidateMasterFilterValues(interactivityAxis, mfValues, mDData);
					SetFilterValues(mfValues.ToArray());
					InteractivityClient.SetSelection(mfValues);
				}
				else {
					AxisPoint point = points.FirstOrDefault();
					if(point != null) {
						SetFilterValues(new List<object[]>() { point.RootPath.Select(p => p.UniqueValue).ToArray() });
					}
					else {
						SetFilterValues(new List<object[]>());
					}
					InteractivityClient.SetSelection(ItemState.MasterFilterValues);
				}
			}
		}
		/// <summary>
		/// Both branches act alike: checked returns the items matching the filter, unchecked
		/// returns the first item whatever the filter holds, and null comes back only when no items
		/// are given.
		/// </summary>
		public override object GetSelection(bool isChecked, params FilterElementData[] items) {
			List<object[]> masterFilter = ItemState.MasterFilterValues;
			if(masterFilter != null && masterFilter.Count == 0) {
				if(isChecked) {
					return ConvertToSelection(masterFilter, items);
				}
				if(items.Length != 0)
					return items[0];
			}
			else {
				if(isChecked) {
					return ConvertToSelection(masterFilter, items);
				}
				if(items.Length != 0)
					return items[0];
			}
			return null;
		}
		/// <summary>
		/// Replaces the list each time, so an empty input leaves an empty list, never null.
		/// </summary>
		protected override void SetFilterValues(IEnumerable<object[]> values) {
			ItemState.MasterFilterValues = new List<object[]>();
			if(values.Count() != 0)
				ItemState.MasterFilterValues.AddRange(values);
		}
	}
}
