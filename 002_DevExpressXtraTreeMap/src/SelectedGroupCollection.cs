/*
 * Keeps the list of selected group paths for a SelectionController and tells it about changes.
 * Each incoming path is flattened into a private GroupPath, whether it arrives as separate values,
 * as a sequence or as GroupInfo objects. Lookups, removal and duplicate checks compare GroupPaths
 * by their contents. Public Add, Remove, Insert and Clear report to OnSelectedGroupChanged, while
 * AddInternal and ClearInternal change the list without notifying.
 */
using System.Collections;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraTreeMap.Native;
namespace DevExpress.XtraTreeMap
{
	public class SelectedGroupCollection : IList<IEnumerable<object>>
	{
		class GroupPath : List<object>
		{
			/// <summary>
			/// Splices in a nested sequence of objects element by element, takes a GroupInfo's own
			/// GroupPath, and adds anything else as one element; a string stays whole because it is
			/// not a sequence of objects. For example, Add("Europe", new object[] { "France" })
			/// yields [Europe, France].
			/// </summary>
			public GroupPath(IEnumerable values)
			{
				foreach(object value in values) {
					IEnumerable<object> groupPath = value as IEnumerable<object>;
					GroupInfo groupInfo = value as GroupInfo;
					if(groupPath != null) AddRange(groupPath);
					else if(groupInfo != null) AddRange(groupInfo.GroupPath);
					else Add(value);
				}
			}
			/// <summary>
			/// Paths match when they have the same count and each element of the other path is
			/// found in this one, so order is ignored: [A, B] equals [B, A]. List Contains, IndexOf
			/// and Remove use this Equals.
			/// </summary>
			public override bool Equals(object obj)
			{
				GroupPath groupPath = obj as GroupPath;
				if(groupPath == null) return false;
				if(Count != groupPath.Count) return false;
				foreach(object value in groupPath) {
					if(!Contains(value)) return false;
				}
				return true;
			}
			public override int GetHashCode()
			{
				return base.GetHashCode();
			}
		}
		#region privates
		SelectionController selectionController;
		#endregion
		public int Count { get { return innerList.Count; } }
		public IEnumerable<object> this[int index] {
			get { return innerList[index]; }
			// Replacing a path flattens the value but sends no notification.
			set { innerList[index] = new GroupPath(value); }
		}
		List<GroupPath> innerList = new System.Collections.Generic.List<GroupPath>();
		internal SelectedGroupCollection(SelectionController selectionController)
		{
			this.selectionController = selectionController;
		}
		void AddCore(IEnumerable values)
		{
			GroupPath addedPath = AddInternalCore(values);
			// Only a path that was not already present raises an Add notification; a duplicate is
			// dropped without one.
			if(addedPath != null) selectionController.OnSelectedGroupChanged(new CollectionChangedEventArgs<IList<object>>(CollectionChangedAction.Add, addedPath));
		}
		bool RemoveCore(IEnumerable values)
		{
			GroupPath path = new GroupPath(values);
			// Matches by content, so a freshly built path finds the stored one.
			bool result = innerList.Remove(path);
			if(result) selectionController.OnSelectedGroupChanged(new CollectionChangedEventArgs<IList<object>>(CollectionChangedAction.Remove, path));
			return result;
		}
		GroupPath AddInternalCore(IEnumerable values)
		{
			GroupPath path = new GroupPath(values);
			if(innerList.Contains(path)) return null;
			innerList.Add(path);
			return path;
		}
		internal void ClearInternal()
		{
			// Unlike Clear, this sends no notification.
			innerList.Clear();
		}
		internal void AddInternal(IEnumerable values)
		{
			AddInternalCore(values);
		}
		public void Add(params object[] groupPath)
		{
			AddCore(groupPath);
		}
		public void Add(IEnumerable<object> groupPath)
		{
			AddCore(groupPath);
		}
		public void Clear()
		{
			ClearInternal();
			// One EndBatchUpdate with no path is sent instead of a Remove for each path.
			selectionController.OnSelectedGroupChanged(new CollectionChangedEventArgs<IList<object>>(CollectionChangedAction.EndBatchUpdate, null));
		}
		public int IndexOf(IEnumerable<object> groupPath)
		{
			return innerList.IndexOf(new GroupPath(groupPath));
		}
		public int IndexOf(params object[] groupPath)
		{
			return innerList.IndexOf(new GroupPath(groupPath));
		}
		public void Insert(int index, IEnumerable<object> groupPath)
		{
			GroupPath path = new GroupPath(groupPath);
			// Unlike Add, Insert stores the path even if an equal one is present, and then
			// notifies Add.
			innerList.Insert(index, path);
			selectionController.OnSelectedGroupChanged(new CollectionChangedEventArgs<IList<object>>(CollectionChangedAction.Add, path));
		}
		public void Insert(int index, params object[] groupPath)
		{
			GroupPath path = new GroupPath(groupPath);
			innerList.Insert(index, path);
			selectionController.OnSelectedGroupChanged(new CollectionChangedEventArgs<IList<object>>(CollectionChangedAction.Add, path));
		}
		public void RemoveAt(int index)
		{
			RemoveCore(this[index]);
		}
		public bool Contains(IEnumerable<object> groupPath)
		{
			return innerList.Contains(new GroupPath(groupPath));
		}
		public bool Contains(params object[] groupPath)
		{
			return innerList.Contains(new GroupPath(groupPath));
		}
		public void CopyTo(IEnumerable<object>[] array, int arrayIndex)
		{
			System.Array.Copy(innerList.ToArray(), 0, array, arrayIndex, innerList.Count);
		}
		public bool IsReadOnly
		{
			get { return false; }
		}
		public bool Remove(IEnumerable<object> groupPath)
		{
			return RemoveCore(groupPath);
		}
		public bool Remove(params object[] groupPath)
		{
			return RemoveCore(groupPath);
		}
		IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return innerList.GetEnumerator();
		}
		IEnumerator<IEnumerable<object>> IEnumerable<IEnumerable<object>>.GetEnumerator()
		{
			return innerList.GetEnumerator();
		}
	}
}
