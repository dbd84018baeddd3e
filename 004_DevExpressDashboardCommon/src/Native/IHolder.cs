// Own type of DashboardCommon, missing from the fragment: holds a value that is released when disposed.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
namespace DevExpress.DashboardCommon.Native {
	public interface IHolder<T> {
	}
}
