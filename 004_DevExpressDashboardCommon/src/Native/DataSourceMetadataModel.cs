/*
 * Takes a snapshot of a dashboard data source's schema for one data member. Create first asks the
 * source's pick manager to expand the columns that the requested data items and the source filter
 * need, expanding calculated fields into the columns they read. The private constructor then
 * copies the source flags and every field's schema details into concurrent dictionaries. All later
 * lookups read only those dictionaries and return null, false or Unknown for names they do not
 * hold.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.PivotGrid.CriteriaVisitors;

namespace DevExpress.DashboardCommon.Native {
	public class DataSourceMetadataModel : IDataSourceMetadata, IDataSourceSchema, ICalculatedFieldsExpressionsProvider {
		readonly string dataSourceName;
		readonly string dataSourceDisplayName;
		readonly bool constructSimpleName;
		readonly bool isOlap;
		readonly string filter;
		readonly bool needToAppendDataSourceFilterToSliceQuery;
		readonly bool shouldProvideFakeData;
		readonly bool containsMultipleDataMembers;

		/// <summary>
		/// With no data items, only the columns used by the data source filter are expanded.
		/// </summary>
		public static DataSourceMetadataModel Create(IDashboardDataSource dataSource, string dataMember) {
			return Create(dataSource, dataMember, new string[0]);
		}
		public static DataSourceMetadataModel Create(IDashboardDataSource dataSource, string dataMember, string[] dataItemDataMembers) {
			// Without a pick manager no model is built, and callers receive null.
			IPickManager pickManager = dataSource.GetDataSourceInternal().GetPickManager(dataMember);
			if(pickManager == null)
				return null;
			var dataMembers = new List<string>();
			ICalculatedFieldsExpressionsProvider calculatedFieldsSource = dataSource.CalculatedFields;
			// A data item that is a calculated field with a non-empty expression contributes the
			// columns its expression uses. For example, Profit defined as [Sales] - [Cost] adds
			// Sales and Cost. Any other name is added as is.
			foreach(string dataItemDataMember in dataItemDataMembers) {
				var expression = calculatedFieldsSource != null
					? calculatedFieldsSource.GetCalculatedFieldExpression(dataItemDataMember)
					: null;
				if(!string.IsNullOrEmpty(expression))
					dataMembers.AddRange(GetColumnsFromExpression(dataItemDataMember, expression, calculatedFieldsSource));
				else
					dataMembers.Add(dataItemDataMember);
			}
			// Filter columns are gathered with a null field name. Only this call and the one above
			// feed the list, and duplicates are not removed before Expand.
			dataMembers.AddRange(GetColumnsFromExpression(null, dataSource.Filter, calculatedFieldsSource));
			pickManager.Expand(dataMembers);
			return new DataSourceMetadataModel(dataSource, dataMember);
		}

		/// <summary>
		/// Returns no columns when the expression is empty, when the provider is null (this also
		/// covers the filter) or when parsing fails. An expander error becomes an empty criteria
		/// with no column names, and empty names are filtered out.
		/// </summary>
		static IEnumerable<string> GetColumnsFromExpression(string fieldName, string expression, ICalculatedFieldsExpressionsProvider expressions) {
			if(!string.IsNullOrEmpty(expression) && expressions != null) {
				CriteriaOperator criteria = CriteriaOperator.TryParse(expression);
				if(criteria != null) {
					criteria = new CalculatedFieldsExpressionExpander(expressions, fieldName).Process(criteria).ToEmptyCriteriaOperatorIfError();
					return ColumnNamesCriteriaVisitor.GetColumnNames(criteria).Where(c => !string.IsNullOrEmpty(c));
				}
			}
			return Enumerable.Empty<string>();
		}
		public string Filter {
			get { return filter; }
		}
		public bool NeedToAppendDataSourceFilterToSliceQuery {
			get { return needToAppendDataSourceFilterToSliceQuery; }
		}
		public bool IsOlap {
			get { return isOlap; }
		}
		public string DataSourceDisplayName {
			get { return dataSourceDisplayName; }
		}
		public string DataSourceName {
			get { return dataSourceName; }
		}
		public bool ConstructSimpleName {
			get { return constructSimpleName; }
		}
		public bool ShouldProvideFakeData {
			get { return shouldProvideFakeData; }
		}
		public bool ContainsMultipleDataMembers {
			get { return containsMultipleDataMembers; }
		}

		/// <summary>
		/// Keyed by field name and filled only in the constructor, so lookups never change it.
		/// </summary>
		readonly ConcurrentDictionary<string, DataSourceSchemaFieldModel> fields = new ConcurrentDictionary<string, DataSourceSchemaFieldModel>();

		readonly ConcurrentDictionary<string, string> calculatedFieldsExpressions = new ConcurrentDictionary<string, string>();

		DataSourceMetadataModel(IDashboardDataSource dataSource, string dataMember) {
			IDataSourceSchema schema = dataSource.GetDataSourceSchema(dataMember);
			this.dataSourceName = dataSource.ComponentName;
			this.dataSourceDisplayName = schema.DataSourceDisplayName;
			this.constructSimpleName = schema.ConstructSimpleName;
			this.filter = dataSource.Filter;
			this.needToAppendDataSourceFilterToSliceQuery = dataSource.NeedToAppendDataSourceFilterToSliceQuery();
			this.isOlap = dataSource.GetIsOlap();
			this.shouldProvideFakeData = dataSource.GetShouldProvideFakeData();
			var dataSourceInternal  = dataSource.GetDataSourceInternal();
			this.containsMultipleDataMembers = dataSourceInternal != null ? dataSourceInternal.ContainsMultipleDataMembers : false;

			List<string> names = schema.GetDataMembersWithCalcFields();
			foreach(string name in names) {
				string caption = schema.GetFieldCaption(name);
				// Indexer assignment lets a repeated name overwrite the earlier entry instead of
				// throwing.
				fields[name] = new DataSourceSchemaFieldModel {
					SourceType = schema.GetFieldSourceType(name),
					Type = schema.GetFieldType(name),
					Caption = caption,
					DataMemberCaption = schema.GetDataMemberCaption(name),
					DisplayName = schema.GetFieldDisplayName(name),
					IsAggregateCalcField = schema.IsAggregateCalcField(name),
					IsOlapHierarchyDataField = schema.IsOlapHierarchyDataField(name),
					IsCalcField = schema.IsCalcField(name)
				};
			}
			// No calculated field expressions are kept when the source provides fake data.
			if(!dataSource.GetShouldProvideFakeData() && dataSource.CalculatedFields != null) {
				foreach(CalculatedField calcField in dataSource.CalculatedFields) {
					// For a single-member source every calculated field is kept. Otherwise only
					// fields whose DataMember matches the requested member are kept, and each
					// stores its FinalExpression.
					if(!containsMultipleDataMembers || calcField.DataMember == dataMember)
						calculatedFieldsExpressions[calcField.Name] = calcField.FinalExpression;
				}
			}
		}
		/// <summary>
		/// The null check avoids ConcurrentDictionary's ArgumentNullException, so every getter
		/// below treats a null name as a missing field.
		/// </summary>
		DataSourceSchemaFieldModel GetField(string fieldName) {
			if(fieldName == null)
				return null;
			DataSourceSchemaFieldModel result = null;
			this.fields.TryGetValue(fieldName, out result);
			return result;
		}
		public string GetCalculatedFieldExpression(string name) {
			if(name == null)
				return null;
			string result;
			this.calculatedFieldsExpressions.TryGetValue(name, out result);
			return result;
		}
		public bool ContainsField(string fieldName) {
			return this.fields.ContainsKey(fieldName);
		}
		public bool ContainsFieldDisplayName(string displayName) {
			// Scans all field models, so the cost grows with the number of fields.
			return this.fields.Values.Any(f => f.DisplayName == displayName);
		}
		public string GetFieldDisplayName(string fieldName) {
			DataSourceSchemaFieldModel field = this.GetField(fieldName);
			return field == null ? null : field.DisplayName;
		}
		public string GetDataMemberCaption(string fieldName) {
			DataSourceSchemaFieldModel field = this.GetField(fieldName);
			return field == null ? null : field.DataMemberCaption;
		}
		/// <summary>
		/// Plain data members only: entries flagged IsCalcField are left out.
		/// </summary>
		public List<string> GetDataMembers() {
			return this.fields.Where(pair => !pair.Value.IsCalcField).Select(pair => pair.Key).ToList();
		}
		public List<string> GetDataMembersWithCalcFields() {
			return this.fields.Keys.ToList();
		}
		public string GetFieldCaption(string fieldName) {
			DataSourceSchemaFieldModel field = this.GetField(fieldName);
			return field == null ? null : field.Caption;
		}
		public Type GetFieldSourceType(string fieldName) {
			DataSourceSchemaFieldModel field = this.GetField(fieldName);
			return field == null ? null : field.SourceType;
		}
		/// <summary>
		/// A missing field reports DataFieldType.Unknown instead of null, because the return type
		/// is an enum.
		/// </summary>
		public DataFieldType GetFieldType(string fieldName) {
			DataSourceSchemaFieldModel field = this.GetField(fieldName);
			return field == null ? DataFieldType.Unknown : field.Type;
		}
		public bool IsOlapHierarchyDataField(string fieldName) {
			DataSourceSchemaFieldModel field = this.GetField(fieldName);
			return field == null ? false : field.IsOlapHierarchyDataField;
		}
		public bool IsAggregateCalcField(string fieldName) {
			DataSourceSchemaFieldModel field = this.GetField(fieldName);
			return field == null ? false : field.IsAggregateCalcField;
		}
		public bool IsCalcField(string fieldName) {
			DataSourceSchemaFieldModel field = this.GetField(fieldName);
			return field == null ? false : field.IsCalcField;
		}
	}

	public class DataSourceSchemaFieldModel {
		public Type SourceType { get; set; }
		public DataFieldType Type { get; set; }
		public string Caption { get; set; }
		public string DataMemberCaption { get; set; }
		public string DisplayName { get; set; }
		public bool IsAggregateCalcField { get; set; }
		public bool IsOlapHierarchyDataField { get; set; }
		public bool IsCalcField { get; set; }
	}
}
