// Own type of DashboardCommon, missing from the fragment: holds an object for a using block and disposes it (when disposable) at the end.
using System;
namespace DevExpress.DashboardCommon {
	public class DisposableContainer<T> : IDisposable {
		public T Inner { get; private set; }
		public DisposableContainer(T inner) {
			Inner = inner;
		}
		public void Dispose() {
			IDisposable disposable = Inner as IDisposable;
			if(disposable != null)
				disposable.Dispose();
		}
	}
}
