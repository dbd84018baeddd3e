// Stand-in for DevExpress.Utils.Controls.BaseOptions: options that report each change.
using System;
using System.ComponentModel;
namespace DevExpress.Utils.Controls {
	public class BaseOptions {
		public event PropertyChangedEventHandler Changed;
		protected virtual void OnChanged(string name, object oldValue, object newValue) {
			if(Changed != null) Changed(this, new PropertyChangedEventArgs(name));
		}
	}
}
