/*
 * Extension helpers over item and dashboard states. One group builds display lists of master
 * filter values: per-dimension values for drill-down and master filter states, and
 * tooltip-dimension values for map items. Another group compares item, range, parameter and
 * dashboard states value by value. Assign copies one item state into another using new lists.
 */
using DevExpress.DashboardCommon.Native.DashboardRestfulService;
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.DashboardCommon.ViewModel;
using DevExpress.DashboardCommon.ViewerData;
using DevExpress.DashboardCommon.Printing;
namespace DevExpress.DashboardCommon.Native {
	public static class InteractivityExtensions {
		/// <summary>
		/// There are three paths. With drill-down and master filtering, each master filter row is
		/// prefixed with the drill-down path, and that path is added as its own row. For example,
		/// DrillDownValues [2020] and rows [Q1],[Q2] give [2020,Q1], [2020,Q2] and [2020]. With
		/// drill-down only, the rows are read against the dimension at drillDownLevel alone.
		/// Otherwise the rows are used with all dimensions.
		/// </summary>
		public static IList<DimensionFilterValues> GetMasterFilterValues(this DashboardItemState itemState, IList<Dimension> interactivityDimensions, IInteractivityClient interactivityClient, bool isDrillDownEnabled, int drillDownLevel, bool isMasterFilterEnabled) {
			var result = new List<DimensionFilterValues>();
			if(isDrillDownEnabled) {
				if(isMasterFilterEnabled) {
					List<object[]> wholeValues = new List<object[]>();
					List<object[]> mfValues = itemState.MasterFilterValues;
					if(mfValues != null) {
						wholeValues.AddRange(mfValues.Select(mf => {
							List<object> objects = new List<object>();
							if(itemState.DrillDownValues != null) {
								objects.AddRange(itemState.DrillDownValues);
							}
							objects.AddRange(mf);
							return objects.ToArray();
						}));
					}
					List<object> ddValues = itemState.DrillDownValues;
					if(ddValues != null) {
						wholeValues.Add(ddValues.ToArray());
					}
					FillMasterFilterValues(wholeValues, interactivityClient, interactivityDimensions, result);
				} else {
					// The count check guards only against an empty list; drillDownLevel must still
					// be below the count.
					if(interactivityDimensions.Count > 0)
						FillMasterFilterValues(itemState.MasterFilterValues, interactivityClient, new List<Dimension> { interactivityDimensions[drillDownLevel] }, result);
				}
			} else {
				FillMasterFilterValues(itemState.MasterFilterValues, interactivityClient, interactivityDimensions, result);
			}
			return result;
		}
		public static void FillMasterFilterValues(IList<object[]> values, IInteractivityClient interactivityClient, IList<Dimension> interactivityDimensions, List<DimensionFilterValues> filterValues) {
			// Null or empty input adds nothing to filterValues.
			if(values != null && values.Count > 0) {
				DashboardCommon.ViewerData.MultiDimensionalData mdData = interactivityClient.MultiDimensionalData;
				// Only levels covered by both a dimension and at least one row are read. For
				// example, 3 dimensions and rows of lengths 1 and 2 give 2 levels.
				int level = Math.Min(interactivityDimensions.Count, values.Max(value => value.Length));
				for(int levelIndex = 0; levelIndex < level; levelIndex++) {
					DimensionDescriptor dimension = mdData?.GetDimensionDescriptorByID(interactivityDimensions[levelIndex].UniqueId);
					// Levels whose descriptor is missing, including when data has not loaded, are
					// skipped.
					if(dimension != null) {
						DimensionFilterValues dimensionFilterValues = new DimensionFilterValues() { Name = dimension.Name, Truncated = false, Values = new List<FormattableValue>() };
						List<object> addedValues = new List<object>();
						for(int valueIndex = 0; valueIndex < values.Count; valueIndex++) {
							// The check runs before each row, so at most 20 distinct values are
							// kept. Truncated is set once 20 are held and any further row remains,
							// even if that row would be a duplicate.
							if(addedValues.Count >= 20) {
								dimensionFilterValues.Truncated = true;
								break;
							}
							object[] value = values[valueIndex];
							if(value.Length > levelIndex) {
								object v = value[levelIndex];
								// Duplicates and FilterElementExcludingAllFilter markers are
								// skipped.
								if(!addedValues.Contains(v) && !(v is FilterElementExcludingAllFilter)) {
									addedValues.Add(v);
									// First throws if no axis contains the descriptor.
									string axisName = mdData.Axes.Values.First(axis => axis.Dimensions.Contains(dimension)).Name;
									// The axis point is looked up by the row's prefix up to this
									// level. When it is not found, the raw value is formatted with
									// the dimension's format.
									var axisPoint = mdData.GetAxisPointByUniqueValues(axisName, value.Take(levelIndex + 1).ToArray());
									ValueFormatViewModel viewModel = dimension.InternalDescriptor.Format;
									dimensionFilterValues.Values.Add(new FormattableValue() { Format = viewModel, Type = MasterFilterValueType.Value, Value = axisPoint != null ? axisPoint.DisplayText : FormatterBase.CreateFormatter(viewModel).Format(v) });
								}
							}
						}
						// Dimensions that yield no values are left out of the result.
						if(dimensionFilterValues.Values.Count > 0)
							filterValues.Add(dimensionFilterValues);
					}
				}
			}
		}
		/// <summary>
		/// For each tooltip dimension, collects the display texts of child axis points under every
		/// master filter row on the default axis. Duplicates are removed, and each text gets a
		/// default format. Null data yields an empty list.
		/// </summary>
		public static IList<DimensionFilterValues> GetMapMasterFilterValues(this InteractivityControllerBase interactivityController, MultiDimensionalData mdData, IList<TooltipDataItemViewModel> tooltipDimensions) {
			var list = new List<DimensionFilterValues>();
			if(mdData != null) {
				foreach(var dimensionModel in tooltipDimensions) {
					List<string> result = new List<string>();
					foreach(object[] value in interactivityController.GetCurrentMasterFilterValues()) {
						AxisPoint ap = mdData.GetAxisPointByUniqueValues(MultiDimensionalData.DefaultAxisName, value);
						if(ap != null) {
							// First throws if no child dimension has the tooltip's DataId.
							DimensionDescriptor dimension = ap.GetChildDimensions().First(dim => dim.ID == dimensionModel.DataId);
							IList<AxisPoint> childAxisPoints = ap.GetAxisPointsByDimension(dimension, false);
							foreach(AxisPoint childAxisPoint in childAxisPoints) {
								result.Add(childAxisPoint.DisplayText);
							}
						}
					}
					if(result.Count > 0) {
						var values = result.Distinct().Select(text => new FormattableValue() { Value = text, Format = new ValueFormatViewModel() }).ToList();
						list.Add(new DimensionFilterValues() { Name = dimensionModel.Caption, Values = values });
					}
				}
			}
			return list;
		}
		public static bool IsEmpty(this DashboardItemState state) {
			// A null state counts as not empty. Any range, a layer index other than 0, any master
			// filter or drill-down value, or a tab page name makes a state non-empty.
			if(state == null)
				return false;
			if(state.RangeFilterState != null && !state.RangeFilterState.IsEmpty)
				return false;
			if(state.SelectedLayerIndex != 0)
				return false;
			if((state.MasterFilterValues != null) && (state.MasterFilterValues.Count > 0))
				return false;
			if((state.DrillDownValues != null ) && (state.DrillDownValues.Count > 0))
				return false;
			if(!string.IsNullOrEmpty(state.TabPageName))
				return false;
			return true;
		}
		public static bool IsEquals(this DashboardItemState state, DashboardItemState itemState) {
			// A null argument compares unequal. The receiver itself must be non-null. Checks stop
			// at the first difference.
			if(itemState == null)
				return false;
			if(state.TabPageName != itemState.TabPageName)
				return false;
			if(!IsRangeEquals(state.RangeFilterState, itemState.RangeFilterState))
				return false;
			if(state.SelectedLayerIndex != itemState.SelectedLayerIndex)
				return false;
			if(!IsMasterFilterValuesEquals(state.MasterFilterValues, itemState.MasterFilterValues))
				return false;
			if (!IsDrillDownValuesEquals(state.DrillDownValues, itemState.DrillDownValues))
				return false;
					return true;
		}
		public static bool IsMasterFilterValuesEquals(this List<object[]> actual, List<object[]> expected) {
			// The comparison is positional and order-sensitive. For example, [[A],[B]] and
			// [[B],[A]] differ. Rows must be non-null, since their Length is read.
			if(actual == null && expected == null)
				return true;
			if(actual == null || expected == null)
				return false;
			if(actual.Count != expected.Count)
				return false;
			for(int i = 0; i < actual.Count; i++) {
				if(actual[i].Length != expected[i].Length)
					return false;
				for(int j = 0; j < actual[i].Length; j++) 
					if(!ObjectEquals(actual[i][j], expected[i][j]))
						return false;
			}
			return true;
		}
		public static bool IsDrillDownValuesEquals(List<object> actual, List<object> expected) {
			// Drill-down paths are compared position by position, with null-safe element equality.
			if (actual == null && expected == null)
				return true;
			if (actual == null || expected == null)
				return false;
			if (actual.Count != expected.Count)
				return false;
			for (int i = 0; i < actual.Count; i++)
				if (!ObjectEquals(actual[i], expected[i]))
					return false;
			return true;
		}
		static bool IsRangeEquals(RangeFilterState state1, RangeFilterState state2) {
			// Two null states are equal and one null state is not. Period names are compared with
			// string equality, then selection bounds null-safely.
			if(state1 != null && state2 != null) {
				if(state1.PeriodName != state2.PeriodName)
					return false;
				if(state1.Selection == null && state2.Selection == null)
					return true;
				if(state1.Selection == null || state2.Selection == null)
					return false;
				return ObjectEquals(state1.Selection.Minimum, state2.Selection.Minimum) &&
					ObjectEquals(state1.Selection.Maximum, state2.Selection.Maximum);
			}
			return state1 == null && state2 == null;
		}
		static bool ObjectEquals(object obj1, object obj2) {
			// Null equals only null. Otherwise the first object's Equals decides.
			if(obj1 == null && obj2 == null)
				return true;
			return obj1 != null && obj2 != null && obj1.Equals(obj2);
		}
		public static void Assign(this DashboardItemState state, DashboardItemState itemState) {
			// New lists are created so that later list changes do not reach the source. The row
			// arrays themselves are shared references. TabPageName is not copied. Afterwards
			// RangeFilterState is always non-null.
			state.SelectedLayerIndex = itemState.SelectedLayerIndex;

			state.MasterFilterValues = new List<object[]>();
			if (itemState.MasterFilterValues != null)
				state.MasterFilterValues.AddRange(itemState.MasterFilterValues);

			state.DrillDownValues = new List<object>();
			if (itemState.DrillDownValues != null)
				state.DrillDownValues.AddRange(itemState.DrillDownValues);

			state.RangeFilterState = new RangeFilterState();
			if (itemState.RangeFilterState != null) {
				state.RangeFilterState.PeriodName = itemState.RangeFilterState.PeriodName;
				if (itemState.RangeFilterState.Selection != null) {
					state.RangeFilterState.Selection.Minimum = itemState.RangeFilterState.Selection.Minimum;
					state.RangeFilterState.Selection.Maximum = itemState.RangeFilterState.Selection.Maximum;
				}
			}
		}
		public static bool IsEquals(this DashboardState state, DashboardState newState) {
			// Parameters are compared by position. Items are matched by ItemName, with the first
			// match used when names repeat. Null item lists, even on both sides, make the states
			// unequal.
			if(newState == null)
				return false;
			if(!IsParametersEquals(state.Parameters, newState.Parameters))
				return false;
			if(state.Items == null || newState.Items == null || state.Items.Count != newState.Items.Count)
				return false;
			for(int i = 0; i < state.Items.Count; i++)
				if(!IsEquals(state.Items[i], newState.Items.FirstOrDefault(ns => ns.ItemName == state.Items[i].ItemName)))
					return false;
			return true;
		}
		public static bool IsParametersEquals(List<DashboardParameterState> parameters, List<DashboardParameterState> newParameters) {
			// Null lists, even when both are null, compare unequal. Parameters are matched by
			// position, and values are compared through DashboardParameterHelper.
			if(parameters == null || newParameters == null || parameters.Count != newParameters.Count)
				return false;
			for(int i = 0; i < parameters.Count; i++) {
				if(parameters[i].Name != newParameters[i].Name)
					return false;
				if(parameters[i].Type != newParameters[i].Type)
					return false;
				if(!DashboardParameterHelper.ParameterValuesEquals(parameters[i].Value, newParameters[i].Value))
					return false;
			}
			return true;
		}
		public static bool IsItemStatesEquals(DashboardItemState state, DashboardItemState newState) {
			// Two nulls are equal and a null left side is unequal. A non-null state against null
			// is unequal through IsEquals.
			if(state == null && newState == null)
				return true;
			if(state == null && newState != null)
				return false;
			return state.IsEquals(newState);
		}
	}
}
