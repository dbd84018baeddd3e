/*
 * Tracks which source objects are selected and keeps element flags and group selection consistent
 * with them. A click becomes a replace, add, remove or clear action, chosen from the selection
 * mode, modifier keys and whether all leaf sources under the clicked element are already selected.
 * The action edits the selected-items list. Leaf IsSelected flags are then recomputed from that
 * list, selected groups are rebuilt, and the container raises SelectionChanged.
 * OnSelectedGroupChanged works the other way, adding or removing a group's children in the
 * selected items.
 */
using DevExpress.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
namespace DevExpress.XtraTreeMap.Native {
	public class SelectionController {
		protected enum SelectionAction { None, Clear, Add, Remove, ReplaceAll }
		readonly ISupportSelectionContainer container;
		readonly SelectedGroupCollection selectedGroups;
		readonly SelectedItemsCollection selectedItems;
		readonly GroupInfoManager groupInfoManager;
		ElementSelectionMode selectionMode;
		protected IEnumerable<IInteractiveElement> ActualItems { get { return container.ActualItems; } }
		public ElementSelectionMode SelectionMode { get { return selectionMode; } set { selectionMode = value; } }
		public SelectedItemsCollection SelectedItems { get { return selectedItems; } }
		public SelectedGroupCollection SelectedGroups { get { return selectedGroups; } }
		public SelectionController(ISupportSelectionContainer container) {
			this.container = container;
			this.groupInfoManager = container.GroupInfoManager;
			this.selectedItems = new SelectedItemsCollection();
			// Edits to SelectedItems through its public members run the full refresh, including
			// rebuilding the selected groups.
			this.selectedItems.CollectionChanged += OnSelectedItemsChanged;
			this.selectedGroups = new SelectedGroupCollection(this);
		}
		void OnSelectedItemsChanged(object sender, CollectionChangedEventArgs<object> e) {
			UpdateActualItemsSelection(true);
		}
		void SynchronizeSelectedItems(CollectionChangedEventArgs<IList<object>> e) {
			switch(e.Action) {
				case CollectionChangedAction.Add:
					// A group maps to its children through the group info manager. Reset clears
					// every selected item.
					selectedItems.AddRangeInternal(groupInfoManager.GetGroupChildren(e.Element));
					break;
				case CollectionChangedAction.Remove:
					selectedItems.RemoveRangeInternal(groupInfoManager.GetGroupChildren(e.Element));
					break;
				case CollectionChangedAction.Reset:
					selectedItems.ClearInternal();
					break;
			}
		}
		SelectionAction CalculateSelectionAction(ElementSelectionMode selectionMode, Keys keyModifiers, bool isItemSelected, IInteractiveElement selectedItem) {
			switch(selectionMode) {
				case ElementSelectionMode.Single:
					return CalculateActionOnSingleModeSelection(selectedItem);
				case ElementSelectionMode.Multiple:
					// Multiple mode toggles on every click whatever keys are held.
					return isItemSelected ? SelectionAction.Remove : SelectionAction.Add;
				case ElementSelectionMode.Extended:
					// Extended mode: Shift adds, Control toggles, and a plain click replaces.
					// Shift is checked first, so Shift+Control adds.
					if((keyModifiers & Keys.Shift) == Keys.Shift)
						return SelectionAction.Add;
					if((keyModifiers & Keys.Control) == Keys.Control)
						return isItemSelected ? SelectionAction.Remove : SelectionAction.Add;
					return SelectionAction.ReplaceAll;
				default:
					return SelectionAction.None;
			}
		}
		List<object> FillSelectedTreeMapItems(IEnumerable<IInteractiveElement> children) {
			List<object> selectedItems = new List<object>();
			foreach(IInteractiveElement item in children)
				selectedItems.AddRange(GetSelectedItems(item));
			return selectedItems;
		}
		List<object> GetSelectedItems(IInteractiveElement item) {
			List<object> selectedItems = new List<object>();
			if(item != null) {
				// Groups recurse into their children, and only leaves with a non-null Source are
				// collected. A group thus yields all its descendant leaf sources.
				if(item.IsGroup) 
					selectedItems.AddRange(FillSelectedTreeMapItems(item.Children));
				else {
					object value = item.Source;
					if(value != null)
						selectedItems.Add(item.Source);
				}
			}
			return selectedItems;
		}
		bool IsAllItemsSelected(List<object> items) {
			// An empty list counts as not selected, so clicking an element with no sources is
			// treated as unselected.
			if(items.Count > 0) {
				foreach(var item in items) {
					if(!this.selectedItems.Contains(item))
						return false;
				}
				return true;
			}
			return false;
		}
		void UpdateActualItemsSelection(bool needUpdateSelectedGroups) {
			UpdateItemsSelection(container.ActualItems);
			// False when the change came from the group collection itself, so that collection is
			// not cleared and refilled in the middle of its own change.
			if(needUpdateSelectedGroups) {
				this.selectedGroups.ClearInternal();
				foreach(IInteractiveElement item in GetSelectedGroupItems(container.ActualItems))
					groupInfoManager.FillSelectedGroup(this.selectedGroups, item);
			}
			container.RaiseSelectionChanged();
		}
		List<IInteractiveElement> GetSelectedGroupItems(IEnumerable<IInteractiveElement> items) {
			List<IInteractiveElement> targetItems = new List<IInteractiveElement>();
			FillSelectedGroups(items, targetItems);
			return targetItems;
		}
		void FillSelectedGroups(IEnumerable<IInteractiveElement> items, List<IInteractiveElement> target) {
			foreach(IInteractiveElement item in items) {
				// Recursion stops at the topmost selected group, so its descendant groups are not
				// added separately.
				if(item.IsGroup) {
					if(item.IsSelected)
						target.Add(item);
					else FillSelectedGroups(item.Children, target);
				}
			}
		}
		void UpdateItemsSelection(IEnumerable<IInteractiveElement> itemCollection) {
			if(itemCollection != null) {
				foreach(IInteractiveElement item in itemCollection) {
					if(item.IsGroup)
						UpdateItemsSelection(item.Children);
					else {
						object value = item.Source;
						item.IsSelected = value != null && this.selectedItems.Contains(value);
					}
				}
			}
		}
		bool IsSelectionChanged(IList<object> newSelectedItems) {
			if(selectedItems.Count != newSelectedItems.Count)
				return true;
			// The comparison is by order and reference: the same items in a different order count
			// as changed.
			for(int i = 0; i < selectedItems.Count; i++)
				if(selectedItems[i] != newSelectedItems[i])
					return true;
			return false;
		}
		public void OnSelectedGroupChanged(CollectionChangedEventArgs<IList<object>> e) {
			SynchronizeSelectedItems(e);
			UpdateActualItemsSelection(false);
		}
		protected virtual SelectionAction CalculateActionOnSingleModeSelection(IInteractiveElement selectedItem) {
			// Clicking a group or nothing does nothing, and clicking a selected leaf deselects it.
			// Any other leaf replaces the selection.
			if (selectedItem == null || selectedItem.IsGroup)
				return SelectionAction.None;
			return selectedItem.IsSelected ? SelectionAction.Remove : SelectionAction.ReplaceAll;
		}
		public void UpdateSelection(IInteractiveElement selectedItem, Keys keyModifiers) {
			List<object> items = GetSelectedItems(selectedItem);
			bool isSelected = IsAllItemsSelected(items);
			// A null target clears the whole selection.
			SelectionAction action = selectedItem == null ? 
				SelectionAction.Clear :
				CalculateSelectionAction(SelectionMode, keyModifiers, isSelected, selectedItem);
			bool isChanged = false;
			switch(action) {
				case SelectionAction.ReplaceAll:
					bool itemsChanged = IsSelectionChanged(items);
					selectedItems.ClearInternal();
					// If the new items match the current selection exactly, the list is just
					// cleared. Example: with only A selected, a plain Extended-mode click on A
					// leaves nothing selected.
					if(itemsChanged) {
						selectedItems.AddRangeInternal(items);
					}
					isChanged = true;
					break;
				case SelectionAction.Add:
					foreach (object item in items) {
						// Add reports a change only when something new is added, so re-adding
						// already selected items skips the refresh.
						if(!this.selectedItems.Contains(item)) {
							selectedItems.AddInternal(item);
							isChanged = true;
						}
					}
					break;
				case SelectionAction.Remove:
					foreach(object item in items)
						selectedItems.RemoveInternal(item);
					// Remove counts as a change even when none of the items were selected.
					isChanged = true;
					break;
				case SelectionAction.Clear:
					selectedItems.ClearInternal();
					isChanged = true;
					break;
				case SelectionAction.None:
					return;
			}
			if(isChanged)
				UpdateActualItemsSelection(true);
		}
	}
}
