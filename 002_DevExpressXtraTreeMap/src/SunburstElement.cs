/*
 * Sunburst element: cloning and Assign for the sunburst's own elements.
 */
using System;

namespace DevExpress.XtraTreeMap {
	public abstract class SunburstElement : HierarchicalElement {
		protected SunburstElement() { }
		protected SunburstElement(HierarchicalElement owner) : base(owner) { }
		/// <summary>
		/// By default a clone is made by creating the runtime type through its parameterless
		/// constructor, which may be non-public. Derived types can override this.
		/// </summary>
		protected virtual SunburstElement CreateObjectForClone() {
			return (SunburstElement)Activator.CreateInstance(GetType(), true);
		}
		protected override HierarchicalElement CreateObjectForCloneCore() {
			return CreateObjectForClone();
		}
		/// <summary>
		/// Base state is copied first, and the typed Assign then runs when the source is a
		/// SunburstElement.
		/// </summary>
		protected override void AssignCore(HierarchicalElement obj) {
			base.AssignCore(obj);
			SunburstElement element = obj as SunburstElement;
			if(element != null) Assign(element);
		}
		public virtual void Assign(SunburstElement obj) { }
	}
}
