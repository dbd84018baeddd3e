// Own type of DashboardCommon, missing from the fragment: holds a value; disposing releases it.
using System;
namespace DevExpress.DashboardCommon.Native {
	public interface IHolder<out T> : IDisposable {
		T Value { get; }
	}
}
