/*
 * Turns a pivot server-mode query (grouping, aggregates, filter, sort, top/skip) into a SQL select
 * against an XPO data store, runs it and converts the returned values to .NET types inferred from
 * the criteria. GetSqlResult and DeduceType share one sequence: provider-specific criteria
 * patching, then filling a core select statement that a subclass supplies, then rebuilding it as
 * an operation graph in GetAggrPatchedStatement, then generating SQL text. Subclasses supply the
 * core select, the outer data source filter and a fallback data path used when the store has no
 * columnar loader. The patching step rewrites the criteria of the query object passed in, so the
 * caller's query is changed by these calls.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Data;
using DevExpress.Data.Filtering;
using DevExpress.PivotGrid.ServerMode;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Xpo.DB;

using System;
using System.Collections;
using System.Globalization;
using DevExpress.Data;
using DevExpress.Data.Helpers;
using DevExpress.DataAccess.Native;
using DevExpress.DataAccess.Native.Sql;
using DevExpress.DataAccess.Native.Sql.ConnectionProviders;
using DevExpress.PivotGrid.CriteriaVisitors;
using DevExpress.PivotGrid.ServerMode.OperationGraph;
using DevExpress.DataAccess.Sql;
using DevExpress.Xpo.DB.Helpers;
using DevExpress.DataProcessing;
using DevExpress.DashboardCommon.Native.ServerModeQuery;

namespace DevExpress.DashboardCommon.Native {
    /// <summary>
    /// Base for the server-mode handlers; derived classes decide where the core select and the
    /// fallback data come from.
    /// </summary>
    public abstract class ServerModeQueryHandler {
        /// <summary>
        /// These four fields are set once in the constructor from the model info and the
        /// connection, and read through the protected properties below.
        /// </summary>
        readonly ServerModeOptions options;
        readonly ServerModeQuerySchema schema;
        readonly ServerModeConnectionInfo connectionInfo;
        readonly ConnectionWrapper dataConnection;
        protected ConnectionOptions ConnectionOptions { get { return connectionInfo.ConnectionOptions; } }
        protected IEnumerable<IParameter> EvaluatedQueryParameters { get { return options.EvaluatedQueryParameters; } }
        protected ConnectionWrapper DataConnection { get { return dataConnection; } }
        protected DBSchema DBSchema { get { return schema.DBSchema; } }
        public object FilterContextType { get; private set; }
        public abstract bool IsConnected { get; }

        protected ServerModeQueryHandler(SqlServerModeDataSourceModelInfo data, ConnectionWrapper dataConnection) {
            this.options = data.Options;
            this.schema = data.Schema;
            this.connectionInfo = data.ConnectionInfo;
            this.dataConnection = dataConnection;
        }

        /// <summary>
        /// Patch must run before SetSelectStatementProperties, because the latter copies the
        /// query's grouping, aggregate and filter criteria into coreSelect, and the copied criteria
        /// must already be rewritten for the provider.
        /// </summary>
        public DataReaderWrapperBase GetSqlResult(ServerModeQueryCriteria pivotServerModeQuery, CancellationToken cancellationToken) {
            SelectStatement coreSelect = GetCoreSelectStatement();
            CriteriaOperator outerFilter = GetDataSourceFilter();

            Patch(pivotServerModeQuery);
            SetSelectStatementProperties(pivotServerModeQuery, coreSelect, outerFilter);

            SelectStatement selectStatement = GetAggrPatchedStatement(new ServerModeSelectStatement(coreSelect, outerFilter, pivotServerModeQuery.Filter, pivotServerModeQuery.Sort,
                pivotServerModeQuery.TopSelectedRecords, pivotServerModeQuery.SkipSelectedRecords),
                DataConnection.DataStore);

            // After SetSelectStatementProperties the core operands are the grouping criteria
            // followed by the aggregate criteria, so these types line up by index with the result
            // columns that ReformatValues converts.
            Type[] types = GetCriteriaTypes(coreSelect.Operands);
            Query xpoQuery = GetXPOQuery(selectStatement);

            // When the store has a columnar loader the data is read column by column and returned
            // here; otherwise the subclass supplies row-based SelectedData.
            var columnarDataLoader = ColumnarDataLoaderFactory.GetColumnarDataLoader(DataConnection.DataStore);
            if (columnarDataLoader != null) {
                var data = columnarDataLoader.SelectDataEx(cancellationToken, xpoQuery, selectStatement.Operands.Count, ConnectionOptions);
                ReformatValues(data, types);
                return new DataReaderWrapperEx(pivotServerModeQuery, data, xpoQuery.TopSelectedRecords);
            }

            SelectedData selectedData = GetCustomDataProviderData(selectStatement, xpoQuery);
            ReformatValues(selectedData, types);
            // Only the row-based wrapper gets the aggregate types, keyed by aggregate column name.
            var aggregateTypes = pivotServerModeQuery.Aggregates.ToDictionary(col => col.Name, col => GetCriteriaType(col.Criteria));
            return new DataReaderWrapper(pivotServerModeQuery, selectedData, aggregateTypes, xpoQuery.TopSelectedRecords);
        }

        /// <summary>
        /// Builds an operation chain source → data source filter → pivot filter → grouping →
        /// optional sort, then converts it back into a SelectStatement for the given store. Skip
        /// and Top are taken from the server statement, not from the converted graph.
        /// </summary>
        protected internal static SelectStatement GetAggrPatchedStatement(ServerModeSelectStatement serverStatement, IDataStore store) {
            SourceTableOperation source = new SourceTableOperation();
            OperationBase op = source;

            // One patcher shared by every stage, so every operand is rewritten as a link to
            // columns of the same source operation.
            OperandToTableColumnLinkPatcher opToLink = new OperandToTableColumnLinkPatcher(op);

            if (serverStatement.DataSourceCriteria != null)
                op = new FilterOperation(op, opToLink.Process(serverStatement.DataSourceCriteria));
            // The pivot filter is split into separate filters by context instead of being applied
            // as one condition.
            if (serverStatement.PivotFilter != null)
                op = new FilterOperation(op, SplitFilterContexts(opToLink.Process(serverStatement.PivotFilter)), DevExpress.DataProcessing.FilterContextType.Measure | DevExpress.DataProcessing.FilterContextType.Row);

            TableOperation grouping = new MakeGroupingOperation(op);
            grouping.AddOperands(serverStatement.Operands.Select(s => new TableSourceColumn(opToLink.Process(s))));
            grouping.AddGrouping(serverStatement.Grouping.Select(s => new TableSourceColumn(opToLink.Process(s))));
            op = grouping;

            // The null-conditional test skips sorting both when the list is null and when it is
            // empty.
            if (serverStatement.Sorting?.Count > 0)
                op = new SortOperation(op, serverStatement.Sorting.Select(s => new SortOperationItem(opToLink.Process(s.Property), s.Direction)));

            // Columns are collected only after the whole chain is built, so the source exposes
            // each column that any filter, grouping or sort stage references.
            source.Columns.AddRange(new TableLinksCollector(source).Collect(op));

            // Applied to the full chain before conversion so custom functions get rewritten before
            // SQL generation.
            var queryPatcher = new DashboardQueryPatcher(false, CustomFunctionsController.QueryableConvertibleFunctionsProvider);
            op = queryPatcher.Patch(op, null);

            OperationToSelectStatementConverter converter = new OperationToSelectStatementConverter(serverStatement.SelectStatement);
            // Firebird, SQL CE and Advantage share one flag; Access runs the empty-join patcher
            // with both flags false.
            bool isAccessProvider = store is AccessConnectionProvider;
            bool isFBSqlCeVistaProvider = store is FirebirdConnectionProvider || store is MSSqlCEConnectionProvider || store is AdvantageConnectionProvider;
            bool isVistaDBProvider = store is VistaDB5ConnectionProvider;
            if (isAccessProvider || isFBSqlCeVistaProvider || isVistaDBProvider) {
                var joinPatcher = new EmptyJoinsPatcher(isFBSqlCeVistaProvider, isVistaDBProvider);
                op = op.Accept(joinPatcher);
            }
            
            var result = converter.Patch(op, store);
            // Set after conversion so the converted statement ends up with the requested paging.
            result.SkipSelectedRecords = serverStatement.Skip;
            result.TopSelectedRecords = serverStatement.Top;

            return result;
        }
        /// <summary>
        /// The visitor gathers filters it can separate into its Filters list; whatever Process
        /// returns is added last with the combined Measure and Row context. If it returns null,
        /// only the collected filters are returned.
        /// </summary>
        static List<FilterOperationFilter> SplitFilterContexts(CriteriaOperator criteriaOperator) {
            FilterVisitor visitor = new FilterVisitor();
            var rowFilter = visitor.Process(criteriaOperator);
            if (rowFilter != null)
                visitor.Filters.Add(new FilterOperationFilter(rowFilter, DevExpress.DataProcessing.FilterContextType.Measure | DevExpress.DataProcessing.FilterContextType.Row));
            return visitor.Filters;
        }
        
        /// <summary>
        /// Logical rewriting runs first so the later patchers see the logical form; date comparison
        /// applies only to Advantage stores, concat and contains only to MS SQL stores, and
        /// day-of-week to every store.
        /// </summary>
        void Patch(ServerModeQueryCriteria query) {
            LogicalPatchPivotQuery(query);
            PatchDateComparison(query);
            PatchConcat(query);
            PatchDayOfWeek(query);
            PatchContains(query);
        }

        /// <summary>
        /// Only the filter is converted with ToLogical before patching; grouping, aggregate and
        /// sort criteria are patched as they are.
        /// </summary>
        static void LogicalPatchPivotQuery(ServerModeQueryCriteria query) {
            PatchPivotQuery(query, ToLogicalPatcher.Patch, criteria => ToLogicalPatcher.Patch(criteria.ToLogical()));
        }

        void PatchDateComparison(ServerModeQueryCriteria query) {
            if (!(DataConnection.DataStore is DataAccessAdvantageConnectionProvider))
                return;

            PatchPivotQuery(query, DateComparisonPatcher.Patch, DateComparisonPatcher.Patch);
        }

        void PatchConcat(ServerModeQueryCriteria query) {
            if (!(DataConnection.DataStore is DataAccessMSSqlConnectionProvider))
                return;

            PatchPivotQuery(query, ConcatPatcher.Patch, ConcatPatcher.Patch);
        }

        void PatchContains(ServerModeQueryCriteria query) {
            if (!(DataConnection.DataStore is DataAccessMSSqlConnectionProvider))
                return;

            PatchPivotQuery(query, ContainsPatcher.Patch, ContainsPatcher.Patch); ;
        }

        void PatchDayOfWeek(ServerModeQueryCriteria query) {
            PatchPivotQuery(query, DayOfWeekPatcher.Patch, DayOfWeekPatcher.Patch);
        }

        /// <summary>
        /// Rewrites the filter with patchFilter and each grouping, aggregate and sort criterion
        /// with patch, in place; criteria that are null stay null.
        /// </summary>
        static void PatchPivotQuery(ServerModeQueryCriteria query, Func<CriteriaOperator, CriteriaOperator> patch, Func<CriteriaOperator, CriteriaOperator> patchFilter) {
            if (!query.Filter.ReferenceEqualsNull())
                query.Filter = patchFilter(query.Filter);
            foreach (var column in query.Grouping) {
                if (!column.Criteria.ReferenceEqualsNull())
                    column.Criteria = patch(column.Criteria);
            }
           
            foreach (var column in query.Aggregates) {
                if (!column.Criteria.ReferenceEqualsNull())
                    column.Criteria = patch(column.Criteria);
            }
            foreach (var column in query.Sort) {
                if (!column.Property.ReferenceEqualsNull())
                    column.Property = patch(column.Property);
            }
        }

        /// <summary>
        /// Default SQL generation uses the connection's formatter; subclasses may override it.
        /// </summary>
        protected virtual Query GetXPOQuery(SelectStatement selectStatement) {
            return new DashboardSelectSqlGenerator(DataConnection.SqlGeneratorFormatter).GenerateSql(selectStatement);
        }

        /// <summary>
        /// Infers the result type of one criterion by running it as the only aggregate through the
        /// same pipeline as GetSqlResult, with a filter that matches no rows.
        /// </summary>
        public InferredType DeduceType(CriteriaOperator criteria, bool exactType) {
            // Validation patching happens before the criterion is wrapped, so the patched form is
            // what gets typed.
            criteria = new CriteriaValidationPatcher().Process(criteria);
            var query = new ServerModeQueryCriteria();
            query.Aggregates.Add(new CriteriaColumn(criteria, CriteriaColumn.GetDataName(0)));
            // The 1 = 0 filter keeps the query from returning rows; only the schema or the success
            // of the query matters.
            query.Filter = new BinaryOperator(new ConstantValue(1), new ConstantValue(0), BinaryOperatorType.Equal);
            Patch(query);

            SelectStatement coreSelect = GetCoreSelectStatement();
            CriteriaOperator outerFilter = GetDataSourceFilter();

            SetSelectStatementProperties(query, coreSelect, outerFilter);

            SelectStatement selectStatement = GetAggrPatchedStatement(new ServerModeSelectStatement(coreSelect, outerFilter, query.Filter, query.Sort, query.TopSelectedRecords, query.SkipSelectedRecords), DataConnection.DataStore);
            Query xpoQuery = GetXPOQuery(selectStatement);
            var columnarDataLoader = ColumnarDataLoaderFactory.GetColumnarDataLoader(DataConnection.DataStore);            
            if (columnarDataLoader != null) {
                try {
                    var schema = columnarDataLoader.SelectSchemaEx(xpoQuery, selectStatement.Operands.Count, ConnectionOptions);
                    // On Access stores, a column type of object is reported as invalid instead of
                    // as a valid object type.
                    return schema[0].Type == typeof(object) && DataConnection.DataStore is AccessConnectionProvider
                        ? InferredType.Invalid()
                        : InferredType.Valid(schema[0].Type);
                }
                catch(DataAccess.Native.Sql.SqlExecutionException) {
                    // If reading the schema alone fails, the full data query is run instead and
                    // its schema is used; a second failure makes the result invalid and carries
                    // the exception.
                    try {
                        var data = columnarDataLoader.SelectDataEx(CancellationToken.None, xpoQuery, selectStatement.Operands.Count, ConnectionOptions);
                        return InferredType.Valid(data.Schema[0].Type);
                    }
                    catch(DataAccess.Native.Sql.SqlExecutionException exc) {
                        return InferredType.Invalid(exc);
                    }
                }
            }
            // Without a columnar loader, exactType decides between reading the column type from
            // the command channel and just checking that the query runs.
            if (exactType) {
                SelectedData queryResult = null;
                try {
                    queryResult = DataConnection.CommandChannel.SelectDataEx(xpoQuery, selectStatement.Operands.Count, true);
                }
                catch (Exception e) {
                    return InferredType.Invalid(e);
                }
                SelectStatementResult resultSet = queryResult.ResultSet[0];
                SelectStatementResultRow row = resultSet.Rows[0];
                // The third value of the first row is parsed as a DBColumnType name; this runs
                // outside the try block, so a parse failure reaches the caller instead of becoming
                // an Invalid result.
                DBColumnType type = (DBColumnType)Enum.Parse(typeof(DBColumnType), (string)row.Values[2]);
                return InferredType.Valid(DBColumn.GetType(type));
            }
            else {
                try {
                    DataConnection.DataStore.SelectData(selectStatement);
                }
                catch (Exception e) {
                    return InferredType.Invalid(e);
                }
                // Here the type is left unset; only the success of the query is reported.
                return InferredType.Valid();
            }
        }

        /// <summary>
        /// Operands and GroupProperties are cleared before refilling, so data already on the core
        /// statement is replaced. Operands get grouping criteria first, then aggregates: with two
        /// groupings and one aggregate, indexes 0 and 1 are groups and 2 is the aggregate.
        /// </summary>
        protected void SetSelectStatementProperties(ServerModeQueryCriteria query, SelectStatement selectStatement, CriteriaOperator outerFilter) {
            selectStatement.Condition = CriteriaOperator.And(query.Filter, outerFilter);
            selectStatement.Operands.Clear();
            selectStatement.Operands.AddRange(query.Grouping.Select(s => s.Criteria));
            selectStatement.Operands.AddRange(query.Aggregates.Select(s => s.Criteria));
            selectStatement.GroupProperties.Clear();
            selectStatement.GroupProperties.AddRange(query.Grouping.Select(s => s.Criteria));
            selectStatement.TopSelectedRecords = query.TopSelectedRecords;
            selectStatement.SkipSelectedRecords = query.SkipSelectedRecords;
        }

        /// <summary>
        /// Uses the formatter's lead and end markers when the store provides one, otherwise double
        /// quotes on both sides.
        /// </summary>
        public static string EncloseAlias(string alias, IAliasFormatter aliasFormatter) {
            string lead, end;
            if(aliasFormatter != null) {
                lead = aliasFormatter.AliasLead;
                end = aliasFormatter.AliasEnd;
            } else {
                lead = end = "\"";
            }
            return ConnectionProviderHelper.EncloseAlias(alias, lead, end);
        }
        public static string GetSubselectEnclosedAlias(IDataStore store) {
            return EncloseAlias("DashboardSubSelectRe", store as IAliasFormatter);
        }

        /// <summary>
        /// Wraps raw SQL as a subselect under a fixed alias; Top 1 and the 0 = 1 condition keep it
        /// from returning rows.
        /// </summary>
        public static SelectStatement GetSubSelect(IDataStore dataStore, string sql) {
            var statement = new SubSelectStatement(sql, GetSubselectEnclosedAlias(dataStore));
            statement.TopSelectedRecords = 1;
            statement.Operands.Add(new QuerySubQueryContainer());
            statement.Condition = new BinaryOperator(new ConstantValue(0), new ConstantValue(1), BinaryOperatorType.Equal);
            return statement;
        }

        protected abstract CriteriaOperator GetDataSourceFilter();
        protected abstract SelectStatement GetCoreSelectStatement();
        protected abstract SelectedData GetCustomDataProviderData(SelectStatement selectStatement, Query xpoQuery);
        /// <summary>
        /// Value types become nullable, for example int becomes int?; classes, interfaces, already
        /// nullable types and a null result are returned as they are.
        /// </summary>
        protected internal static Type GetCriteriaType(CriteriaOperator criteria) {
            Type underlyingType = ServerModeQuery.ServerModeColumnTypeResolver.ResolveType(criteria).GetResultType();
            if(underlyingType != null && !underlyingType.IsClass && !underlyingType.IsInterface && !underlyingType.IsNullableValueType())
                return typeof(Nullable<>).MakeGenericType(underlyingType);
            return underlyingType;
        }

        public static Type[] GetCriteriaTypes(IEnumerable<CriteriaOperator> criteria) {
            return criteria.Select(GetCriteriaType).ToArray();
        }

        /// <summary>
        /// Converts a value read from the store to the expected type; null values and an object
        /// target are passed through unchanged.
        /// </summary>
        protected static object ReformatReadValue(object value, Type targetType) {
            if (value == null || targetType == typeof(object))
                return value;
            // Unwraps nullable targets so an int value matches an int? target in the next check
            // and returns at once.
            targetType = targetType.GetUnderlyingType() ?? targetType;
            if (value.GetType() == targetType)
                return value;
            if (targetType == typeof(Guid)) {
                byte[] guidBytes = value as byte[];
                // Byte arrays are read as raw GUID bytes; any other value is parsed from its
                // string form.
                return guidBytes == null ? new Guid(value.ToString()) : new Guid(guidBytes);
            }
            if (targetType == typeof(TimeSpan)) {
                // The stored value is taken as a number of seconds. Values within 0.0005 seconds
                // of either bound map exactly to TimeSpan.MaxValue or MinValue instead of going
                // through FromSeconds.
                double totalSeconds = Convert.ToDouble(value);
                if (totalSeconds > TimeSpan.MaxValue.TotalSeconds - 0.0005 && totalSeconds < TimeSpan.MaxValue.TotalSeconds + 0.0005)
                    return TimeSpan.MaxValue;
                if (totalSeconds < TimeSpan.MinValue.TotalSeconds + 0.0005 && totalSeconds > TimeSpan.MinValue.TotalSeconds - 0.0005)
                    return TimeSpan.MinValue;

                return TimeSpan.FromSeconds(totalSeconds);
            }
            if (targetType == typeof(char)) {
                string strValue = value as string;
                if(strValue != null) {
                    // An empty string becomes a space; non-string values fall through to the
                    // general conversion.
                    if (strValue.Length == 0)
                        return ' ';
                    return Convert.ToChar(strValue);
                }
            }
            if (targetType == typeof(DayOfWeek)) {
                int intValue;
                // Accepts only integers 0 to 6; anything else is returned as read, not converted.
                if(!int.TryParse(value.ToString(), out intValue))
                    return value;
                if (intValue < 0 || intValue > 6)
                    return value;
                return (DayOfWeek)intValue;
            }
            // General fallback using the invariant culture, so results do not depend on the
            // server's regional settings.
            return Convert.ChangeType(value, targetType, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// For each column with a known type, sets the schema type and replaces the column's list
        /// with a new object array of converted values; columns whose type is null keep their type
        /// and values.
        /// </summary>
        protected static void ReformatValues(ColumnarData data, Type[] types) {
            for (int i = 0; i < types.Length; i++) {
                Type filteredType = types[i];
                if (filteredType == null)
                    continue;
                data.Schema[i].Type = filteredType;
                IList columnData = data.Lists[i];
                object[] formattedValues = new object[columnData.Count];
                for (int valueIndex = 0; valueIndex < columnData.Count; valueIndex++) {
                    formattedValues[valueIndex] = ReformatReadValue(columnData[valueIndex], filteredType);
                }
                data.Lists[i] = formattedValues;
            }
        }

        /// <summary>
        /// Converts values in place in the first result set only, row by row; positions whose type
        /// is null are left as read.
        /// </summary>
        public static void ReformatValues(SelectedData data, Type[] types) {
            var rowParametersLength = types.Length;
            for (int i = 0; i < data.ResultSet[0].Rows.Length; i++) {
                for (int paramterIndex = 0; paramterIndex < rowParametersLength; paramterIndex++) {
                    if(types[paramterIndex] != null) {
                        var val = data.ResultSet[0].Rows[i].Values[paramterIndex];
                        data.ResultSet[0].Rows[i].Values[paramterIndex] = ReformatReadValue(val, types[paramterIndex]);
                    }
                }
            }
        }
        
    }
}
