// Own type of DashboardCommon, missing from the fragment: a pool of at most a given number of objects; Acquire hands out a free one (or makes one) and the holder gives it back on Dispose.
using System;
using System.Collections.Generic;
using System.Threading;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	public class Pool<T> : IDisposable {
		readonly SemaphoreSlim semaphore;
		readonly Stack<T> free = new Stack<T>();
		readonly List<T> all = new List<T>();
		public Pool(int size) {
			semaphore = new SemaphoreSlim(Math.Max(1, size));
		}
		public IHolder<T> Acquire(Func<T> create) {
			semaphore.Wait();
			T item;
			lock(free) {
				if(free.Count > 0)
					item = free.Pop();
				else {
					item = create();
					all.Add(item);
				}
			}
			return new Holder(this, item);
		}
		void Release(T item) {
			lock(free)
				free.Push(item);
			semaphore.Release();
		}
		public void Dispose() {
			lock(free) {
				foreach(T item in all)
					(item as IDisposable)?.Dispose();
				all.Clear();
				free.Clear();
			}
		}
		class Holder : IHolder<T> {
			readonly Pool<T> owner;
			bool released;
			public Holder(Pool<T> owner, T value) { this.owner = owner; Value = value; }
			public T Value { get; private set; }
			public void Dispose() {
				if(released) return;
				released = true;
				owner.Release(Value);
			}
		}
	}
}
