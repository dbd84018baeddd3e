// Stand-in for DevExpress.Utils.Controls.BaseOptions: options that report each change, held back between BeginUpdate and EndUpdate.
using System.ComponentModel;
namespace DevExpress.Utils.Controls {
	public class BaseOptions {
		int lockUpdate;
		public event BaseOptionChangedEventHandler Changed;
		public virtual void Assign(BaseOptions options) { }
		public void BeginUpdate() { lockUpdate++; }
		public void EndUpdate() {
			if(lockUpdate == 0) return;
			if(--lockUpdate == 0) OnChanged(new BaseOptionChangedEventArgs());
		}
		public bool IsLockUpdate { get { return lockUpdate > 0; } }
		protected virtual void OnChanged(BaseOptionChangedEventArgs e) {
			if(!IsLockUpdate && Changed != null) Changed(this, e);
		}
		protected virtual void OnChanged(string name, object oldValue, object newValue) { OnChanged(new BaseOptionChangedEventArgs(name, oldValue, newValue)); }
		protected virtual bool ShouldSerialize(IComponent owner) { return false; }
		public virtual void Reset() { BeginUpdate(); try { ResetCore(); } finally { EndUpdate(); } }
		protected internal virtual void ResetCore() { }
	}
}
