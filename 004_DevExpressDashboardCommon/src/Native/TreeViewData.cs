/*
 * Wraps an axis point as a tri-state node of a checkable filter tree; a node without a parent is
 * the "show all" root with ID -2. Parents derive their check state from their children. A
 * TreeViewLocker shared by all nodes maps axis points to nodes and coordinates propagation, so one
 * user change raises CheckedChanged once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DevExpress.DashboardCommon.Localization;
using DevExpress.DashboardCommon.ViewerData;

namespace DevExpress.DashboardCommon.Native {
	public class TreeViewData : FilterElementData {
		bool? isChecked;
		readonly TreeViewLocker locker;

		public override string Caption {
			get {
				return AxisPoint.Parent != null ?
					AxisPoint.DisplayText :
					DashboardLocalizer.GetString(DashboardStringId.FilterElementShowAllItem);
			}
		}
		public override int ID {
			get { return AxisPoint.Parent != null ?
					AxisPoint.Index : -2;
			}
		}
		public override int ParentID {
			get { return AxisPoint.Parent != null ? AxisPoint.Parent.Index : -1; }
		}
		/// <summary>
		/// Leaves return their stored value. A parent is true when all children are true, null when
		/// any child is null or only some are true, and false otherwise. Example: children true,
		/// false, false give null.
		/// </summary>
		public override bool? IsChecked {
			get {
				if(AxisPoint.ChildItems.Count == 0)
					return isChecked;
				int checkedCount = 0;
				bool isEmpty = false;
				foreach(AxisPoint point in AxisPoint.ChildItems) {
					TreeViewData data = locker.GetHashItem(point);
					if(data.IsChecked == true)
						checkedCount++;
					if(data.IsChecked == null)
						isEmpty = true;
				}
				if(checkedCount == AxisPoint.ChildItems.Count)
					return true;
				else if(isEmpty || checkedCount > 0)
					return null;
				return false;
			}
			// The first setter to run takes the lock in Up mode and pushes the value to all
			// descendants. Nested setters find the lock held, so they neither walk ancestors nor
			// raise CheckedChanged. The owner then switches to Down, notifies its ancestors so
			// their derived state refreshes, releases the lock and raises CheckedChanged. Setting
			// null stores the value without propagation.
			set {
				if(IsChecked == value)
					return;
				isChecked = value;
				locker.LockItem(this, LockMode.Up);
				if(isChecked.HasValue) {
					if(!locker.IsLockedDown()) {
						foreach(AxisPoint point in AxisPoint.ChildItems) {
							TreeViewData data = locker.GetHashItem(point);
							data.IsChecked = value;
						}
					}
					locker.ChangeLockMode(this, LockMode.Down);
					RaisePropertyChanged("IsChecked");
					if(!locker.IsLockedUp()) {
						TreeViewData data = this;
						while(data != null) {
							data = (data.AxisPoint.Parent != null) ? locker.GetHashItem(data.AxisPoint.Parent) : null;
							if(data != null)
								data.RaisePropertyChanged("IsChecked");
						}
					}
				}
				locker.UnLockItem(this);
				if(!locker.IsLocked()) {
					if(CheckedChanged != null)
						CheckedChanged(this, EventArgs.Empty);
				}
			}
		}
		public event EventHandler<EventArgs> CheckedChanged;

		public TreeViewData(AxisPoint axisPoint, TreeViewLocker locker)
			: base(axisPoint) {
			this.locker = locker;
		}
		public override IList<AxisPointTuple> GetSelection() {
			// Returns all axis points under this node only at the topmost checked level. A checked
			// node whose parent is also checked reports nothing, so a fully checked subtree is
			// reported once.
			bool selectAll = AxisPoint.Parent == null || locker.GetHashItem(AxisPoint.Parent).IsChecked != true;
			if(IsChecked == true && selectAll) {
				return new List<AxisPointTuple>(AxisPoint.GetAxisPoints().Select(p => new AxisPointTuple(p)));
			}
			return new List<AxisPointTuple>();
		}
	}
}
