// Stand-in for DevExpress.Utils.Controls.BaseOptions: options that report each change (held back between BeginUpdate and EndUpdate).
using System;
using System.ComponentModel;
namespace DevExpress.Utils.Controls {
	public class BaseOptions {
		int lockUpdate;
		public event PropertyChangedEventHandler Changed;
		protected virtual void OnChanged(string name, object oldValue, object newValue) {
			OnChanged(new BaseOptionChangedEventArgs(name, oldValue, newValue));
		}
		protected virtual void OnChanged(BaseOptionChangedEventArgs e) {
			if(lockUpdate == 0 && Changed != null) Changed(this, new PropertyChangedEventArgs(e.Name));
		}
		public virtual void Assign(BaseOptions options) { }
		public void BeginUpdate() { lockUpdate++; }
		public void EndUpdate() { if(--lockUpdate == 0) OnChanged(new BaseOptionChangedEventArgs()); }
		protected virtual bool ShouldSerialize(IComponent owner) { return false; }
		public virtual void Reset() { }
	}
}
