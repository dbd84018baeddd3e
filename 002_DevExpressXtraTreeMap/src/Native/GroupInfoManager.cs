/*
 * Builds a tree of GroupInfo objects from the container's interactive items when it is first
 * needed, then answers lookups on that tree. EnsureGroups fills the tree through the recursive
 * FillGroupsInfos. That method also records the group values found at each nesting level in
 * groupValues, and it gives each group the Source of every leaf in its subtree. GetGroupChildren
 * turns a set of group values into a path through the tree and returns the matched group's leaf
 * sources. FillSelectedGroup adds the path of an element's group to a selection collection.
 * ClearGroups empties both lists, so the next access rebuilds them.
 */
namespace DevExpress.XtraTreeMap.Native {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Linq;
	using DevExpress.TreeMap;
	using DevExpress.TreeMap.Native;
	public class GroupInfoManager {
		readonly ISupportSelectionContainer container;
		readonly List<GroupInfo> groupInfos = new List<GroupInfo>();
		/// <summary>
		/// groupValues[i] holds the GroupValue of every group met at depth i; GetGroupLevel reads
		/// it to place a value on a level.
		/// </summary>
		readonly List<List<object>> groupValues = new List<List<object>>();
		public IEnumerable<GroupInfo> Groups {
			get {
				EnsureGroups();
				return groupInfos;
			}
		}
		public GroupInfoManager(ISupportSelectionContainer container) {
			this.container = container;
		}
		void EnsureGroups() {
			// An empty list counts as not built, so a container with no groups is scanned again on
			// every access.
			if(groupInfos.Count == 0) {
				FillGroupsInfos(container.ActualItems, groupInfos, new List<IEnumerable<object>>(), null, 0);
			}
		}
		/// <summary>
		/// listChildren is a stack of the SourceItems lists of the groups being descended. Each
		/// leaf's Source is appended to every list on the stack, so a group gathers all leaves
		/// below it, not only its direct children. Example: group A holding group B holding leaf x
		/// puts x into the SourceItems of both A and B.
		/// </summary>
		void FillGroupsInfos(IEnumerable<IInteractiveElement> items, IList<GroupInfo> groupsInfos, List<IEnumerable<object>> listChildren, GroupInfo parent, int level) {
			// A slot is added on every call, not once per depth, so the list can be longer than
			// the tree is deep. Values are always stored at index level, and any extra slots stay
			// empty.
			groupValues.Add(new List<object>());
			foreach(IInteractiveElement item in items) {
				if(item.Children.Count() > 0) {
					object value = item.GroupValue;
					GroupInfo groupInfo = new GroupInfo(item, value, parent);
					groupValues[level].Add(value);
					groupsInfos.Add(groupInfo);
					// Pushed before the recursion; the child call pops it when it finishes.
					listChildren.Add(groupInfo.SourceItems);
					FillGroupsInfos(item.Children, (IList<GroupInfo>)groupInfo.ChildGroups, listChildren, groupInfo, level + 1);
				} else {
					foreach(List<object> children in listChildren) {
						children.Add(item.Source);
					}
				}
			}
			// Pops the group the caller pushed. When the top-level call ends, every push has
			// already been popped, and this guard keeps it from removing at index -1.
			if(listChildren.Count > 0) {
				listChildren.RemoveAt(listChildren.Count - 1);
			}
		}
		/// <summary>
		/// The values are first ordered by the level they belong to. Each one is then matched among
		/// the groups of the current level, starting at the roots and stepping into the match's
		/// children. A miss returns null. Example: {"B","A"}, with A at level 0 and B at level 1,
		/// is sorted to A, B. A is found among the roots and B among A's children.
		/// </summary>
		GroupInfo FindGroupByPath(IList<object> groupValues) {
			IEnumerable verifiedAndSortedValues = VerifyAndSortByGroupLevel(groupValues);
			GroupInfo foundGroupInfo = null;
			IEnumerable<GroupInfo> currentLevelGroups = groupInfos;
			foreach(object groupValue in verifiedAndSortedValues) {
				foundGroupInfo = FilterGroupInfos(currentLevelGroups, groupValue);
				if(foundGroupInfo == null)
					break;
				currentLevelGroups = foundGroupInfo.ChildGroups;
			}
			return foundGroupInfo;
		}
		GroupInfo FilterGroupInfos(IEnumerable<GroupInfo> groupInfos, object value) {
			foreach(GroupInfo groupInfo in groupInfos) {
				// The first group whose value is Equals-equal wins.
				if(groupInfo.GroupValue.Equals(value))
					return groupInfo;
			}
			return null;
		}
		/// <summary>
		/// Values found at no level are dropped. Two values on the same level make SortedList.Add
		/// throw an ArgumentException.
		/// </summary>
		IEnumerable VerifyAndSortByGroupLevel(IList<object> groupValues) {
			SortedList<int, object> values = new SortedList<int, object>();
			foreach(object groupValue in groupValues) {
				int level = GetGroupLevel(groupValue);
				if(level >= 0) {
					values.Add(level, groupValue);
				}
			}
			return values.Values;
		}
		/// <summary>
		/// Returns the lowest level whose value list contains the value, or -1.
		/// </summary>
		int GetGroupLevel(object groupValue) {
			for(int i = 0; i < this.groupValues.Count; i++) {
				if(this.groupValues[i].Contains(groupValue)) {
					return i;
				}
			}
			return -1;
		}
		/// <summary>
		/// Depth-first search that compares by reference and returns the first group whose Item is
		/// the element.
		/// </summary>
		GroupInfo FindGroupByItem(IInteractiveElement item, IEnumerable<GroupInfo> groups) {
			foreach(GroupInfo groupInfo in groups) {
				if(groupInfo.Item == item)
					return groupInfo;
				if(groupInfo.ChildGroups.Count() > 0) {
					GroupInfo foundInChildren = FindGroupByItem(item, groupInfo.ChildGroups);
					if(foundInChildren != null)
						return foundInChildren;
				}
			}
			return null;
		}
		public void ClearGroups() {
			groupInfos.Clear();
			groupValues.Clear();
		}
		public IEnumerable<object> GetGroupChildren(IList<object> groupValues) {
			// An empty path returns an empty list without building the tree.
			if(groupValues.Count == 0)
				return new List<object>();
			EnsureGroups();
			GroupInfo groupInfo = FindGroupByPath(groupValues);
			if(groupInfo == null) {
				IEnumerable<object> result = new List<object>();
				return result;
			}
			return groupInfo.SourceItems;
		}
		public void FillSelectedGroup(SelectedGroupCollection selectedGroups, IInteractiveElement item) {
			EnsureGroups();
			selectedGroups.AddInternal(FindGroupByItem(item, groupInfos).GroupPath);
		}
	}
}
