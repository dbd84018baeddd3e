// Stand-in for DevExpress.DataAccess.Native.Excel.ExcelDataLoaderHelper: the members the parts call.
using System;
namespace DevExpress.DataAccess.Native.Excel {
	public static class ExcelDataLoaderHelper {
		public static readonly DateTime BaseDateTime = DateTime.FromOADate(0);
	}
}
