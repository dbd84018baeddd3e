// Helper of the DevExpress stand-ins (not a DevExpress type): BindableComponent.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    /// <summary>Lets WinForms data bindings set properties of a non-control component.</summary>
    internal class BindableComponent : IBindableComponent
    {
        readonly object target;
        public BindableComponent(object target) { this.target = target; DataBindings = new ControlBindingsCollection(this); }
        public ControlBindingsCollection DataBindings { get; }
        public BindingContext BindingContext { get; set; } = new BindingContext();
        public ISite Site { get; set; }
        public event EventHandler Disposed;
        public void Dispose() { Disposed?.Invoke(this, EventArgs.Empty); }
    }
}
