/*
 * Supplies a schema with no data members that accepts any field name and describes it neutrally.
 * Captions and display names echo the field name, the source type is object, and the field type is
 * Unknown. No field is reported as calculated, aggregate or part of an OLAP hierarchy.
 */
using System;
using System.Collections.Generic;
using DevExpress.DataAccess.Native;

namespace DevExpress.DashboardCommon.Native {
    class EmptyDataSourceSchema : IDataSourceSchema {
        bool IDataSourceSchema.ConstructSimpleName { get { return true; } }
        string IDataSourceSchema.DataSourceDisplayName { get { return string.Empty; } }
        string IDataSourceSchema.DataSourceName { get { return string.Empty; } }
        bool IDataSourceSchema.IsOlap { get { return false; } }
        bool IDataSourceSchema.ShouldProvideFakeData { get { return false; } }
        public bool ContainsFieldDisplayName(string displayName) {
            return false;
        }
        /// <summary>
        /// Every field is reported as present, while ContainsFieldDisplayName reports none. Lookups
        /// by name therefore succeed and lookups by display name fail.
        /// </summary>
        bool IDataSourceSchema.ContainsField(string fieldName) { return true; }
        string IDataSourceSchema.GetDataMemberCaption(string fieldName) { return fieldName; }
        List<string> IDataSourceSchema.GetDataMembers() { return new List<string>(); }
        List<string> IDataSourceSchema.GetDataMembersWithCalcFields() { return new List<string>(); }
        string IDataSourceSchema.GetFieldCaption(string fieldName) { return fieldName; }
        string IDataSourceSchema.GetFieldDisplayName(string fieldName) { return fieldName; }
        /// <summary>
        /// An object source type maps to None in ToFunctionOperatorType and to an empty name in
        /// ToFunctionName.
        /// </summary>
        Type IDataSourceSchema.GetFieldSourceType(string fieldName) { return typeof(object); }
        DataFieldType IDataSourceSchema.GetFieldType(string fieldName) { return DataFieldType.Unknown; }
        bool IDataSourceSchema.IsAggregateCalcField(string fieldName) { return false; }
        bool IDataSourceSchema.IsCalcField(string fieldName) { return false; }
        bool IDataSourceSchema.IsOlapHierarchyDataField(string fieldName) { return false; }
    }
}
