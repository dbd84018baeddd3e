// Own type of DashboardCommon, missing from the fragment: base of the filter elements (list box, combo box, tree view): the filter dimensions, the "All" value and single or multiple selection.
using System.Collections.Generic;
using System.Linq;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	public abstract class FilterElementDashboardItem : DataDashboardItem {
		readonly DimensionCollection filterDimensions = new DimensionCollection();
		bool showAllValue = true;
		public DimensionCollection FilterDimensions { get { return filterDimensions; } }
		public bool ShowAllValue { get { return showAllValue; } set { if(showAllValue != value) { showAllValue = value; OnChanged(ChangeReason.View); } } }
		internal virtual bool IsSingleSelection { get { return false; } }
		internal bool ActualShowAllValue { get { return !IsSingleSelection || showAllValue; } }
		internal bool UseCriteriaOptimization { get; set; } = true;
		protected override IEnumerable<DataDashboardItemDescription> ItemDescriptions {
			get { yield return new DataDashboardItemDescription("FilterDimensions", "Dimension", ItemKind.Dimension, filterDimensions); }
		}
		protected internal override IList<Dimension> SelectionDimensionList { get { return filterDimensions.ToList(); } }
		protected internal override DashboardItemMasterFilterMode MasterFilterMode {
			get { return IsSingleSelection ? DashboardItemMasterFilterMode.Single : DashboardItemMasterFilterMode.Multiple; }
			set { }
		}
	}
}
