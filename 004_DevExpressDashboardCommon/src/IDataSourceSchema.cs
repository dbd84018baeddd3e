// Own type of DashboardCommon, missing from the fragment: what the dashboard needs to know about the fields of a data source.
using System;
using System.Collections.Generic;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	public interface IDataSourceSchema {
		bool ConstructSimpleName { get; }
		string DataSourceDisplayName { get; }
		string DataSourceName { get; }
		bool IsOlap { get; }
		bool ShouldProvideFakeData { get; }
		bool ContainsField(string fieldName);
		string GetDataMemberCaption(string fieldName);
		List<string> GetDataMembers();
		List<string> GetDataMembersWithCalcFields();
		string GetFieldCaption(string fieldName);
		string GetFieldDisplayName(string fieldName);
		Type GetFieldSourceType(string fieldName);
		DataFieldType GetFieldType(string fieldName);
		bool IsAggregateCalcField(string fieldName);
		bool IsCalcField(string fieldName);
		bool IsOlapHierarchyDataField(string fieldName);
	}
}
