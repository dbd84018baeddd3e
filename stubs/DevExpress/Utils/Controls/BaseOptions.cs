// Stand-in for DevExpress.Utils.Controls.BaseOptions: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Controls {
    public class BaseOptions {
        int lockUpdate;
        public event BaseOptionChangedEventHandler Changed;
        public virtual void Assign(BaseOptions options) { }
        public void BeginUpdate() { lockUpdate++; }
        public void EndUpdate() { if(--lockUpdate == 0) OnChanged(new BaseOptionChangedEventArgs()); }
        protected bool IsLockUpdate { get { return lockUpdate > 0; } }
        protected virtual void OnChanged(BaseOptionChangedEventArgs e) { if(!IsLockUpdate) Changed?.Invoke(this, e); }
        protected void OnChanged(string option, object oldValue, object newValue) { OnChanged(new BaseOptionChangedEventArgs(option, oldValue, newValue)); }
        protected virtual bool ShouldSerialize(IComponent owner) { return false; }
        public virtual void Reset() { }
    }
}
