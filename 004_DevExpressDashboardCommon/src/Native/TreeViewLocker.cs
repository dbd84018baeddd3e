/*
 * Shared by all nodes of one filter tree: maps axis points to their nodes and holds a single lock
 * owner with a direction. Only the first LockItem call while unlocked takes the lock. Mode changes
 * and unlocking act only for the owner.
 */
using System.Collections.Generic;
using DevExpress.DashboardCommon.ViewerData;

namespace DevExpress.DashboardCommon.Native {
	public enum LockMode { Up, Down }
	public class TreeViewLocker{
		TreeViewData lockedItem;
		/// <summary>
		/// GetHashItem throws for a point that was never registered, and FillHash throws on a
		/// duplicate point.
		/// </summary>
		readonly Dictionary<AxisPoint, TreeViewData> hash = new Dictionary<AxisPoint, TreeViewData>();
		LockMode mode;
		public TreeViewLocker() { }
		public void Clear() {
			hash.Clear();
			lockedItem = null;
		}
		public void FillHash(AxisPoint point, TreeViewData item) {
			hash.Add(point, item);
		}
		public TreeViewData GetHashItem(AxisPoint point) {
			return hash[point];
		}
		public void LockItem(TreeViewData item, LockMode mode) {
			if(!IsLocked()) {
				lockedItem = item;
				this.mode = mode;
			}
		}
		public void ChangeLockMode(TreeViewData item, LockMode mode) {
			if(lockedItem == item)
				this.mode = mode;
		}
		public void UnLockItem(TreeViewData item) {
			if(lockedItem == item)
				lockedItem = null;
		}
		public bool IsLockedUp() {
			return IsLocked() && mode == LockMode.Up;
		}
		public bool IsLockedDown() {
			return IsLocked() && mode == LockMode.Down;
		}
		public bool IsLocked() {
			return lockedItem != null;
		}
	}
}
