// Stand-in for DevExpress.DataAccess.Native.IErrorInfo: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native {
	public interface IErrorInfo {
	}
}
