/*
 * Two event-argument classes carry the four flags of an interactivity action.
 * ViewModelChangeEventArgs copies all four flags from an InteractivityPerformedEventArgs and adds
 * the name of the item concerned.
 */
using System;
namespace DevExpress.DashboardCommon.Native {
	public class ViewModelChangeEventArgs : EventArgs {
		public string ItemName { get; private set; }
		public bool SelectMasterFilterItem { get; private set; }
		public bool SelectAffectedItems { get; private set; }
		public bool ForceUpdate { get; private set; }
		public bool ReloadData { get; private set; }
		/// <summary>
		/// Flags are copied once here; the setters are private, so the values are fixed after
		/// construction.
		/// </summary>
		public ViewModelChangeEventArgs(string itemName, InteractivityPerformedEventArgs args) {
			ItemName = itemName;
			SelectMasterFilterItem = args.SelectMasterFilterItem;
			SelectAffectedItems = args.SelectAffectedItems;
			ForceUpdate = args.ForceUpdate;
			ReloadData = args.ReloadData;
		}
	}
	public class InteractivityPerformedEventArgs : EventArgs {
		public bool SelectMasterFilterItem { get; private set; }
		public bool SelectAffectedItems { get; private set; }
		public bool ForceUpdate { get; private set; }
		public bool ReloadData { get; private set; }
		/// <summary>
		/// NeutralFilterBehavior always passes false and true for the two selection flags, varying
		/// only forceUpdate and reloadData.
		/// </summary>
		public InteractivityPerformedEventArgs(bool selectMasterFilterItem, bool selectAffectedItems, bool forceUpdate, bool reloadData) {
			SelectMasterFilterItem = selectMasterFilterItem;
			SelectAffectedItems = selectAffectedItems;
			ForceUpdate = forceUpdate;
			ReloadData = reloadData;
		}
	}
}
