/*
 * Prepares dashboard SQL queries for server-mode processing and describes their result columns.
 * ServerModeSelectQueryHandler clones the stored SelectQuery, strips its columns, groups and
 * sorting, and builds a bare SelectStatement. It also supplies a data source filter taken from the
 * custom filter or the query's filter string. ServerModeSelectStatement carries that statement
 * with the pivot filter, sorting and paging, and Patch rewrites its criteria through a patcher
 * such as CriteriaValidationPatcher. DashboardGetDataSchema swaps the schema's columns for
 * DashboardResultColumn objects that record source tables, which GetColumns reads back into column
 * models. ParametersFinder gathers the parameter names a criterion uses.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.PivotGrid.CriteriaVisitors;
using DevExpress.Data.Helpers;
using DevExpress.Data.PLinq;
using DevExpress.DataAccess.Native.Data;
using DevExpress.DataAccess.Native.Sql;
using DevExpress.DataAccess.Native.Sql.ConnectionProviders;
using DevExpress.DataAccess.Sql;
using DevExpress.DataProcessing;
using DevExpress.PivotGrid.Criteria;
using DevExpress.PivotGrid.ServerMode;
using DevExpress.PivotGrid.ServerMode.Queryable;
using DevExpress.Utils;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Exceptions;
using DevExpress.XtraReports.Native.Data;
using DevExpress.XtraReports.UI;

namespace DevExpress.DashboardCommon.Native {
	/// <summary>
	/// Operands and Grouping are copied from the statement when it is constructed, so Patch can
	/// assign rewritten lists without altering the SelectStatement's own collections.
	/// </summary>
	public class ServerModeSelectStatement {
		public SelectStatement SelectStatement { get; set; }
		public CriteriaOperator DataSourceCriteria { get; set; }
		public CriteriaOperator PivotFilter { get; set; }
		public IEnumerable<CriteriaOperator> Operands { get; set; }
		public IEnumerable<CriteriaOperator> Grouping { get; set; }
		public List<SortingColumn> Sorting { get; set; }
		public int Top { get; set; }
		public int Skip { get; set; }
		public ServerModeSelectStatement(SelectStatement selectStatement, CriteriaOperator dataSourceFilter, CriteriaOperator pivotFilter, List<SortingColumn> sorting, int top, int skip) {
			SelectStatement = selectStatement;
			DataSourceCriteria = dataSourceFilter;
			PivotFilter = pivotFilter;
			Operands = selectStatement.Operands;
			Grouping = selectStatement.GroupProperties;
			Sorting = sorting;
			Top = top;
			Skip = skip;
		}
		/// <summary>
		/// Each criterion goes through the patcher, and ToList materializes the result so the
		/// patcher runs once rather than on every enumeration. DataSourceCriteria is left
		/// unpatched, and sort directions are kept as they were.
		/// </summary>
		public void Patch(DevExpress.PivotGrid.CriteriaVisitors.CriteriaPatcherBase patcher) {
			Operands = Operands.Select(s => patcher.Process(s)).ToList();
			Grouping = Grouping.Select(s => patcher.Process(s)).ToList();
			PivotFilter = patcher.Process(PivotFilter);
			Sorting = Sorting.Select(s => new SortingColumn(patcher.Process(s.Property), s.Direction)).ToList();
		}
	}
	/// <summary>
	/// Turns every count-type aggregate into Iif(x = 0, null, x), so a group with no rows reports
	/// null instead of 0. QueryOperand is returned unchanged.
	/// </summary>
	class CriteriaValidationPatcher : DevExpress.PivotGrid.CriteriaVisitors.CriteriaPatcherBase, IQueryCriteriaVisitor<CriteriaOperator> {
		static CriteriaOperator ReplaceZeroWithNull(CriteriaOperator criteria) {
			// The original criteria appears twice in the result, once in the test and once as the
			// else branch. A count of 5 stays 5, and a count of 0 becomes null.
			return new FunctionOperator(FunctionOperatorType.Iif, new BinaryOperator(criteria, new ConstantValue(0), BinaryOperatorType.Equal), new ConstantValue(null), criteria);
		}
		public override CriteriaOperator Visit(FunctionOperator theOperator) {
			// The base visit runs first, so nested operands are already patched before the
			// function name is checked for CountDistinct.
			var resultFunction = (FunctionOperator)base.Visit(theOperator);
			if(resultFunction.IsFunctionWithName(AggregateExFunction.GetFunctionName(AggregateEx.CountDistinct))) {
				return ReplaceZeroWithNull(resultFunction);
            }
			return resultFunction;
		}
		public override CriteriaOperator Visit(AggregateOperand theOperand) {
			// The aggregate is rebuilt with its processed expression and condition, and the
			// collection property and aggregate type are kept.
			AggregateOperand result = new AggregateOperand(theOperand.CollectionProperty, base.Process(theOperand.AggregatedExpression), theOperand.AggregateType, base.Process(theOperand.Condition));
			if(result.AggregateType == Aggregate.Count)
				return ReplaceZeroWithNull(result);
			return result;
		}
		CriteriaOperator IQueryCriteriaVisitor<CriteriaOperator>.Visit(QuerySubQueryContainer theOperand) {
			// Sub-query aggregates get the same treatment: the aggregated property is patched, and
			// Count is wrapped.
			QuerySubQueryContainer result = new QuerySubQueryContainer(theOperand.Node, base.Process(theOperand.AggregateProperty), theOperand.AggregateType);
			if(result.AggregateType == Aggregate.Count)
				return ReplaceZeroWithNull(result);
			return result;
		}
		CriteriaOperator IQueryCriteriaVisitor<CriteriaOperator>.Visit(QueryOperand theOperand) {
			return theOperand;
		}
	}
	public class ServerModeSelectQueryHandler : ServerModeQueryHandler {
        /// <summary>
        /// Only columns with a TableName are kept, meaning columns that the converter linked to a
        /// table or view. Columns that are not DashboardResultColumn objects are skipped. Name is
        /// the database column name and Alias is the result
        /// column name.
        /// </summary>
        static public IEnumerable<ServerModeColumnModel> GetColumns(DevExpress.DataAccess.Native.Sql.ResultTable querySchema) {
            return querySchema.Columns.OfType<DashboardResultColumn>().Where(c => c.TableName != null)
                .Select(column => new ServerModeColumnModel() {
                    Name = column.ColumnName,
                    Alias = column.Name,
                    TableName = column.TableName,
                    TableAlias = column.ActualTableName,
                    DataType = column.PropertyType
                });

        }
        SelectQuery query;

		/// <summary>
		/// True only when the schema has at least one table or at least one view.
		/// </summary>
		public override bool IsConnected {
			get { return DBSchema != null && ((DBSchema.Tables != null && DBSchema.Tables.Length > 0) || (DBSchema.Views != null && DBSchema.Views.Length > 0)); }
		}
        CriteriaOperator CustomFilter { get; set; }
        public ServerModeSelectQueryHandler(SqlServerModeDataSourceModelInfo data, ConnectionWrapper dataConnection)
			: base(data, dataConnection) {
			this.query = (SelectQuery)data.Schema.Query;
            this.CustomFilter = data.Options.CustomFilter;
        }
        /// <summary>
        /// A custom filter takes precedence over the query's own FilterString. Either one has its
        /// parameters resolved against EvaluatedQueryParameters before it is converted to logical
        /// form.
        /// </summary>
        protected override CriteriaOperator GetDataSourceFilter() {
            if (CustomFilter != null) {
                return FilterHelper.GetFilter(CustomFilter, EvaluatedQueryParameters).ToLogical();
            }
            return FilterHelper.GetFilter(query.FilterString, EvaluatedQueryParameters).ToLogical();
		}
		protected override SelectStatement GetCoreSelectStatement() {
			// Working on a clone leaves the stored query intact. With columns, groups and sorting
			// cleared, the copy holds only its sources and filter, and the validator cache is
			// rebuilt on that stripped copy before the statement is generated.
			SelectQuery queryCopy = (SelectQuery)query.Clone();
			queryCopy.Columns.Clear();
			queryCopy.Groups.Clear();
			queryCopy.Sorting.Clear();
			queryCopy.BuildValidatorCache();
            var result = SqlQueryHelper.BuildSelectStatement(queryCopy, DBSchema, DataConnection.SqlGeneratorFormatter, EvaluatedQueryParameters);
            // The generated sort properties and operands are dropped; the caller supplies its own
            // through ServerModeSelectStatement.
            result.SortProperties.Clear();
            result.Operands.Clear();
            return result;
        }
		/// <summary>
		/// The statement runs directly against the connection's data store.
		/// </summary>
		protected override SelectedData GetCustomDataProviderData(SelectStatement selectStatement, DevExpress.Xpo.DB.Helpers.Query xpoQuery) {
			return DataConnection.DataStore.SelectData(selectStatement);
		}
	}
	public static class DashboardSqlQueryExtensions {
		/// <summary>
		/// Returns false for a null query. Otherwise it returns false only when the query has no
		/// groups, no Top, no Skip, no Distinct, and no column that is RecordsCount, a custom
		/// expression or an aggregated column. For example, a query with Top 10 or a single Sum
		/// column yields true.
		/// </summary>
		public static bool ThreatAsCustomSqlForServerMode(this SelectQuery query) {
			if(query == null) return false;
			if(query.Groups == null || query.Groups.Count <= 0) {
				if(query.Top <= 0 && query.Skip <= 0 && !query.Distinct) {
					return query.Columns.Any(c => {
						if(c is RecordsCount)
							return true;
						Column column = c as Column;
						if(column == null) return false;
						if(column.Expression is CustomExpression)
							return true;
						ColumnExpression exp = column.Expression as ColumnExpression;
						if(exp != null && exp.Aggregate != AggregationType.None)
							return true;
						return false;
					});
				}
			}
			return true;
        }
        /// <summary>
        /// A null schema yields null. Otherwise the library schema is passed through
        /// SelectQueryResultTableConverter to attach table information.
        /// </summary>
        public static DevExpress.DataAccess.Native.Sql.ResultTable DashboardGetDataSchema(this SelectQuery query, DBSchema dbSchema, SqlDataConnection connection, ConnectionOptions connectionOptions, IEnumerable<IParameter> sourceParameters) {
            if(dbSchema == null)
                return null;
            return SelectQueryResultTableConverter.Convert((DevExpress.DataAccess.Native.Sql.ResultTable)SqlQueryHelper.GetDataSchema(query, dbSchema, connection, connectionOptions, sourceParameters), query, dbSchema);
        }
    }

    /// <summary>
    /// Adds source details to a result column: ActualTableName is the table's name in the query,
    /// TableName is its schema name, and ColumnName is the database column. All three are null for
    /// columns that are not plain column expressions.
    /// </summary>
    public class DashboardResultColumn : ResultColumn {
        private readonly string actualTableName;
        private readonly string tableName;
        private readonly string columnName;

        public string ActualTableName { get { return actualTableName; } }
        public string TableName { get { return tableName; } }
        public string ColumnName { get { return columnName; } }

        public DashboardResultColumn(DashboardResultColumn column)
            : this(column, column.ActualTableName, column.TableName, column.ColumnName) { }

        public DashboardResultColumn(ResultColumn column, string actualTableName, string tableName, string columnName)
            : base(column) {
            this.actualTableName = actualTableName;
            this.tableName = tableName;
            this.columnName = columnName;
        }
        /// <summary>
        /// actualColumnName becomes the result column's name, while columnName keeps the database
        /// column name.
        /// </summary>
        public DashboardResultColumn(string actualTableName, string tableName, string actualColumnName, string columnName, Type type) : base(actualColumnName, type, new object[] { }) {
            this.actualTableName = actualTableName;
            this.tableName = tableName;
            this.columnName = columnName;
        }
        public override object Clone() {
            return new DashboardResultColumn(this);
        }
    }

    static class SelectQueryResultTableConverter {
        /// <summary>
        /// Null or empty inputs return the table unchanged. ToArray builds the new columns before
        /// Clear runs, so a helper or schema exception leaves the original columns in place.
        /// </summary>
        public static ResultTable Convert(ResultTable resultTable, SelectQuery query, DBSchema dbSchema) {
            try {
                if(resultTable == null)
                    return null;
                if(query == null)
                    return resultTable;
                if(dbSchema == null)
                    return resultTable;
                if(query.Columns.Count == 0)
                    return resultTable;
                var resultColumns = new SelectQueryDashboardResultColumnsHelper(query, dbSchema, resultTable.Columns).GetActualQueryColumns().ToArray();
                resultTable.Columns.Clear();
                resultTable.Columns.AddRange(resultColumns);
            }
            catch(ResultColumnsHelperException) { }
            catch(TableNotInSchemaValidationException) { }
            return resultTable;
        }
        private class ResultColumnsHelperException : Exception {
            public ResultColumnsHelperException(string message) : base(message) { }
        }
        private class SelectQueryDashboardResultColumnsHelper : DevExpress.DataAccess.Native.Sql.SelectQueryActualColumnsHelper<DashboardResultColumn> {
            private readonly IEnumerable<ResultColumn> resultColumns;
            protected override DashboardResultColumn GetResult(AliasedBase aliased) {
                // Exactly one result column must match the query column's ActualName; no match
                // throws the helper exception that Convert catches.
                var resultColumn = resultColumns.SingleOrDefault(ci => ci.Name == aliased.ActualName);
                if(resultColumn == null)
                    throw new ResultColumnsHelperException(string.Format("Query column {0} is not contained in converted ResultTable.", aliased.ActualName));
                Column column = aliased as Column;
                var columnExpression = column == null ? null : column.Expression as ColumnExpression;
                // Expressions other than a ColumnExpression get null table names, so GetColumns
                // later skips them.
                return columnExpression == null ? new DashboardResultColumn(resultColumn, null, null, aliased.ActualName) : new DashboardResultColumn(resultColumn, columnExpression.Table.ActualName, columnExpression.Table.Name, columnExpression.ColumnName);
            }
            protected override DashboardResultColumn GetResult(Table table, DBColumn dbColumn) {
                // The result name is made unique against Existing, while the database column name
                // and its mapped type are kept.
                string actualName = GetUniqueName(table.ActualName, dbColumn, Existing);
                return new DashboardResultColumn(table.ActualName, table.Name, actualName, dbColumn.Name, DBColumn.GetType(dbColumn.ColumnType));
            }
            public SelectQueryDashboardResultColumnsHelper(SelectQuery query, DBSchema dbSchema, IEnumerable<ResultColumn> resultColumns)
                : base(null, null, query, dbSchema.Tables.Union(dbSchema.Views).ToDictionary(t => t.Name)) {
                DXContract.Requires(query != null);
                DXContract.Requires(resultColumns != null);
                this.resultColumns = resultColumns;
            }
        }
    }
}

namespace DevExpress.DashboardCommon.Native {
    /// <summary>
    /// Records each parameter name once, in first-seen order, while still letting the base class
    /// perform its parameter replacement.
    /// </summary>
    class ParametersFinder : ParametersToValuesCriteriaPatcher {
        public List<string> ParameterNames { get { return parameterNames; } }
        List<string> parameterNames = new List<string>();

        public ParametersFinder(IEnumerable<IParameter> parameters, bool replace)
            : base(parameters, replace) {
        }

        public override CriteriaOperator Visit(OperandValue theOperand) {
            var parameter = theOperand as OperandParameter;
            if(parameter != null && !parameterNames.Any(p => p == parameter.ParameterName))
                parameterNames.Add(parameter.ParameterName);
            return base.Visit(theOperand);
        }

        public override CriteriaOperator Visit(OperandProperty theOperand) {
            // "Parameters.Region" records Region, and "Parameters.A.B" records A; a name without a
            // dot, such as "Region", records nothing.
            var parts = theOperand.PropertyName.Split(new char[] { '.' });
            if(parts.Length > 1 && parts[0] == "Parameters" && !parameterNames.Any(p => p == parts[1]))
                parameterNames.Add(parts[1]);
            var result = base.Visit(theOperand);
            return result;
        }

    }
}
