/*
 * Works out which measure-calculation window definitions an item offers, based on the counts on
 * its two axes. CreateSet builds the modes allowed by the current counts and by the maximum
 * counts, turns each mode into a definition through the supplied factory, and keeps both lists
 * along with a default. A separate extension maps a difference target to a criteria value used as
 * a lookup shift.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.DataProcessing;
namespace DevExpress.DashboardCommon.Native {
	using System;
	using DevExpress.Data.Filtering;
	using DevExpress.DataProcessing.InMemoryDataProcessor;
	internal static class WindowExpressionExtensions {
		public static CriteriaOperator ToLookupShiftCriteria(this DifferenceTarget target) {
			switch (target) {
				case DifferenceTarget.Previous:
					// Previous and Next become relative offsets of -1 and 1, while First and Last
					// become window boundary operators. Any other value throws
					// NotSupportedException.
					return -1;
				case DifferenceTarget.Next:
					return 1;
				case DifferenceTarget.First:
					return WindowFirstOperator.New();
				case DifferenceTarget.Last:
					return WindowLastOperator.New();
			}
			throw new NotSupportedException();
		}
	}
	public class ItemWindowDefinitionSet {
		public IEnumerable<MeasureCalculationWindowDefinition> AvailableDefinitions { get; private set; }
		public IEnumerable<MeasureCalculationWindowDefinition> AllDefinitions { get; private set; }
		public MeasureCalculationWindowDefinition Default { get; private set; }
		public ItemWindowDefinitionSet(IEnumerable<MeasureCalculationWindowDefinition> availableDefinitions, IEnumerable<MeasureCalculationWindowDefinition> allDefinitions, MeasureCalculationWindowDefinition defaultValue) {
			AvailableDefinitions = availableDefinitions;
			AllDefinitions = allDefinitions;
			Default = defaultValue;
		}
	}
	public static class ItemWindowDefinitionSetHelper {
		public static ItemWindowDefinitionSet CreateSet(Func<WindowDefinitionMode, MeasureCalculationWindowDefinition> factory, MeasureCalculationWindowDefinition current, ItemAxesDescription axes) {
			IList<MeasureCalculationWindowDefinition> available = BuildDefinitions(factory, current, axes.Axis1Count, axes.Axis2Count);
			IList<MeasureCalculationWindowDefinition> all = BuildDefinitions(factory, current, axes.Axis1MaxCount, axes.Axis2MaxCount);
			// The default is the first available definition, falling back to the first of all
			// definitions, and null if both lists are empty.
			return new ItemWindowDefinitionSet(available, all, available.FirstOrDefault() ?? all.FirstOrDefault());
		}
		/// <summary>
		/// For axis1Count 2 and axis2Cont 1 this yields Axis1, Axis2, Axis1AndAxis2, Axis2AndAxis1,
		/// GroupsInAxis1, GroupsInAxis1AndAxis2 and GroupsInAxis2AndAxis1. The group modes need
		/// more than one level on an axis.
		/// </summary>
		static IEnumerable<WindowDefinitionMode> BuildModes(int axis1Count, int axis2Cont) {
			var modes = new List<WindowDefinitionMode>();
			if(axis1Count > 0) modes.Add(WindowDefinitionMode.Axis1);
			if(axis2Cont > 0) modes.Add(WindowDefinitionMode.Axis2);
			if(axis1Count > 0 && axis2Cont > 0) {
				modes.Add(WindowDefinitionMode.Axis1AndAxis2);
				modes.Add(WindowDefinitionMode.Axis2AndAxis1);
			}
			if(axis1Count > 1) modes.Add(WindowDefinitionMode.GroupsInAxis1);
			if(axis2Cont > 1) modes.Add(WindowDefinitionMode.GroupsInAxis2);
			if((axis1Count > 1 && axis2Cont > 0) || (axis2Cont > 1 && axis1Count > 0)) {
				modes.Add(WindowDefinitionMode.GroupsInAxis1AndAxis2);
				modes.Add(WindowDefinitionMode.GroupsInAxis2AndAxis1);
			}
			return modes;
		}
		static IList<MeasureCalculationWindowDefinition> BuildDefinitions(Func<WindowDefinitionMode, MeasureCalculationWindowDefinition> factory, MeasureCalculationWindowDefinition current, int axis1Count, int axis2Cont) {
			IEnumerable<WindowDefinitionMode> modes = BuildModes(axis1Count, axis2Cont);
			IList<MeasureCalculationWindowDefinition> list = modes.Select(m => factory(m)).NotNull().ToList();
			// A specific definition is appended last, but only when some mode produced a
			// definition. It copies the current definition if that one is specific, so its
			// settings survive.
			if(list.Count > 0) {
				var specific = current as SpecificWindowDefinition;
				MeasureCalculationWindowDefinition virtualValue = specific != null ? specific.Clone() : new SpecificWindowDefinition();
				list.Add(virtualValue);
			}
			return list;
		}
	}
}
