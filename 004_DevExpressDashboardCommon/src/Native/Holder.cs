// Own type of DashboardCommon, missing from the fragment: holds a value and runs a release action once when disposed.
using System;
namespace DevExpress.DashboardCommon.Native {
	public class Holder<T> : IHolder<T> {
		readonly Action release;
		bool disposed;
		public Holder(T value, Action release) {
			Value = value;
			this.release = release;
		}
		public T Value { get; }
		public void Dispose() {
			if(disposed) return;
			disposed = true;
			release?.Invoke();
		}
	}
}
