/*
 * A group the control generated: its item, its group value, its parent and child groups, the
 * source objects of all leaves under it, and its path of group values from the root.
 */
using System.Collections.Generic;
using DevExpress.XtraTreeMap.Native;

namespace DevExpress.XtraTreeMap {
	public class GroupInfo {
		readonly List<object> sourceItems = new List<object>();
		readonly List<GroupInfo> childGroups = new List<GroupInfo>();
		public GroupInfo(IInteractiveElement item, object groupValue, GroupInfo parent) {
			Item = item;
			GroupValue = groupValue;
			Parent = parent;
		}
		internal IInteractiveElement Item { get; private set; }
		public object GroupValue { get; private set; }
		public GroupInfo Parent { get; private set; }
		public IEnumerable<GroupInfo> ChildGroups { get { return childGroups; } }
		public IEnumerable<object> SourceItems { get { return sourceItems; } }
		public IEnumerable<object> GroupPath {
			get {
				List<object> path = new List<object>();
				for(GroupInfo group = this; group != null; group = group.Parent)
					path.Insert(0, group.GroupValue);
				return path;
			}
		}
		public override string ToString() {
			return string.Join("/", GroupPath);
		}
	}
}
