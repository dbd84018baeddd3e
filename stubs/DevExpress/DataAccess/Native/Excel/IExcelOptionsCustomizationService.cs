// Stand-in for DevExpress.DataAccess.Native.Excel.IExcelOptionsCustomizationService: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native.Excel {
	public interface IExcelOptionsCustomizationService {
	}
}
