// Stand-in for DevExpress.Data.IDataControllerSort: sort callbacks of a data controller.
using DevExpress.Data.Controls;
using DevExpress.Data.Helpers.ExpressiveSortInfo;
using System;
using System.Collections.Generic;
using System.Linq;
namespace DevExpress.Data {
	public interface IDataControllerSort {
		string[] GetFindByPropertyNames();
		string GetDisplayText(int listSourceIndex, DataColumnInfo column, object value, string columnName);
		bool RequireDisplayText(DataColumnInfo column);
		void BeforeGrouping();
		void AfterGrouping();
		void BeforeSorting();
		void AfterSorting();
		void SubstituteSortInfo(SubstituteSortInfoEventArgs args);
		Row GetCompareRowsMethodInfo();
		bool? IsEqualGroupValues(int listSourceRow1, int listSourceRow2, object value1, object value2, DataColumnInfo column);
		Cell GetSortGroupCellMethodInfo(DataColumnInfo dataColumnInfo, Type baseExtractorType);
		Cell GetSortCellMethodInfo(DataColumnInfo dataColumnInfo, Type baseExtractorType, ColumnSortOrder order);
	}
}
