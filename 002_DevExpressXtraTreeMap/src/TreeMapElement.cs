/*
 * Treemap element: cloning and Assign for the treemap's own elements.
 */
using System;

namespace DevExpress.XtraTreeMap {
	public abstract class TreeMapElement : HierarchicalElement {
		protected TreeMapElement() { }
		protected TreeMapElement(HierarchicalElement owner) : base(owner) { }
		/// <summary>
		/// By default a clone is created from the runtime type through its parameterless
		/// constructor, which may be non-public. Derived types can override this.
		/// </summary>
		protected virtual TreeMapElement CreateObjectForClone() {
			return (TreeMapElement)Activator.CreateInstance(GetType(), true);
		}
		protected override HierarchicalElement CreateObjectForCloneCore() {
			return CreateObjectForClone();
		}
		/// <summary>
		/// Base state is copied first, and the typed Assign then runs only when the source is a
		/// TreeMapElement.
		/// </summary>
		protected override void AssignCore(HierarchicalElement obj) {
			base.AssignCore(obj);
			TreeMapElement element = obj as TreeMapElement;
			if(element != null) Assign(element);
		}
		public virtual void Assign(TreeMapElement obj) { }
	}
}
