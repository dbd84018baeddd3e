// Stand-in for DevExpress.Utils.Controls.BaseOptions: options that report each change.
using System;
using System.ComponentModel;
namespace DevExpress.Utils.Controls {
	public class BaseOptions {
		public event PropertyChangedEventHandler Changed;
		protected virtual void OnChanged(string name, object oldValue, object newValue) {
			if(Changed != null) Changed(this, new PropertyChangedEventArgs(name));
		}
		int lockCount;
		public void BeginUpdate() { lockCount++; }
		public void EndUpdate() { if (lockCount > 0) lockCount--; }
		public bool IsLockUpdate { get { return lockCount > 0; } }
		protected virtual void OnChanged(BaseOptionChangedEventArgs e) {
			if (!IsLockUpdate) OnChanged(e.Name, e.OldValue, e.NewValue);
		}
		public virtual void Assign(BaseOptions options) { }
		public void Reset() { BeginUpdate(); try { ResetCore(); } finally { EndUpdate(); } }
		protected internal virtual void ResetCore() { }
	}
}
