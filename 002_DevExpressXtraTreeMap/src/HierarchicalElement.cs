/*
 * Base of every treemap/sunburst element. An element has an owner; change notices
 * (ProcessChanged, ApplyPropertyChanging, ApplyPropertyChanged) travel up the owner chain until
 * an element that handles them (the view controller) is reached.
 */
using System;
using DevExpress.XtraTreeMap.Native;

namespace DevExpress.XtraTreeMap {
	/// <summary>
	/// Elements form a tree through Owner. The base notification methods simply forward to the
	/// owner, so an element with no owner returns false from ProcessChanged and drops
	/// property-changing notices.
	/// </summary>
	public abstract class HierarchicalElement : IOwnedElement, IDisposable {
		HierarchicalElement owner;
		protected HierarchicalElement() { }
		protected HierarchicalElement(HierarchicalElement owner) {
			this.owner = owner;
		}
		public HierarchicalElement Owner {
			get { return owner; }
			set {
				// The early return means OnOwnerChanged runs only on a real change. The field is
				// assigned before the hook, so overrides already see the new Owner.
				if(owner == value) return;
				HierarchicalElement oldOwner = owner;
				owner = value;
				OnOwnerChanged(oldOwner, value);
			}
		}
		protected virtual void OnOwnerChanged(HierarchicalElement oldOwner, HierarchicalElement newOwner) { }
		protected virtual bool ProcessChanged(UpdateType updateType) {
			return owner != null && owner.ProcessChanged(updateType);
		}
		protected virtual void ApplyPropertyChanging() {
			if(owner != null) owner.ApplyPropertyChanging();
		}
		protected virtual void ApplyPropertyChanged() {
			if(owner != null) owner.ApplyPropertyChanged();
		}
		/// <summary>
		/// Walks up the owner chain until an element that itself implements
		/// IHierarchicalControlSkinProvider is found. It returns null if the chain ends first.
		/// </summary>
		protected internal virtual IHierarchicalControlSkinProvider GetSkinProvider() {
			IHierarchicalControlSkinProvider provider = this as IHierarchicalControlSkinProvider;
			if(provider != null) return provider;
			return owner != null ? owner.GetSkinProvider() : null;
		}
		protected internal virtual bool ShouldSerialize() { return true; }
		protected virtual bool XtraShouldSerialize(string propertyName) { return true; }
		/// <summary>
		/// CreateInstance with nonPublic true also reaches a protected or private parameterless
		/// constructor. A type with none throws MissingMethodException.
		/// </summary>
		protected virtual HierarchicalElement CreateObjectForCloneCore() {
			return (HierarchicalElement)Activator.CreateInstance(GetType(), true);
		}
		protected virtual void AssignCore(HierarchicalElement obj) { }
		/// <summary>
		/// A clone is a fresh instance plus AssignCore. The base AssignCore copies nothing, so the
		/// clone has no owner unless an override sets one.
		/// </summary>
		public HierarchicalElement Clone() {
			HierarchicalElement clone = CreateObjectForCloneCore();
			clone.AssignCore(this);
			return clone;
		}
		protected virtual void DisposeOverride() { }
		public void Dispose() {
			DisposeOverride();
		}
	}
}
