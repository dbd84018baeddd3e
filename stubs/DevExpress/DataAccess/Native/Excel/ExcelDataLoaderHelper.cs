// Stand-in for DevExpress.DataAccess.Native.Excel.ExcelDataLoaderHelper: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native.Excel {
	public static class ExcelDataLoaderHelper {
		public static readonly DateTime BaseDateTime = new DateTime(1899, 12, 30);
	}
}
