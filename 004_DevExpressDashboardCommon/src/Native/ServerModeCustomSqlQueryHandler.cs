/*
 * Runs server-mode queries over a user-written SQL text. The constructor takes the SQL from the
 * schema when its query is a CustomSqlQuery. GetCoreSelectStatement wraps that text as a
 * sub-select under an alias from the data store. GetXPOQuery then rebuilds the base query with a
 * parameter list merged by GetUnitedParameters, and the command channel executes it. No
 * data-source filter is added.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.DataAccess.Native.Sql;
using DevExpress.DataAccess.Native.Sql.ConnectionProviders;
using DevExpress.PivotGrid.ServerMode;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Helpers;
using SelectStatement = DevExpress.Xpo.DB.SelectStatement;

namespace DevExpress.DashboardCommon.Native
{
    public class ServerModeCustomSqlQueryHandler : ServerModeQueryHandler
    {
        /// <summary>
        /// Each schema column becomes a model whose name and alias are the column name, placed
        /// under the same fixed table name and alias; the sequence is lazy and is built on
        /// enumeration.
        /// </summary>
        public static IEnumerable<ServerModeColumnModel> GetColumns(ResultTable schema)
        {
            return schema.Columns.Select(column => new ServerModeColumnModel
            {
                Name = column.Name,
                Alias = column.Name,
                TableName = "DashboardSubSelectRe",
                TableAlias = "DashboardSubSelectRe",
                DataType = column.PropertyType
            });
        }

        protected string Sql { get; set; }
        /// <summary>
        /// The handler always reports itself as connected.
        /// </summary>
        public override bool IsConnected { get { return true; } }

        public ServerModeCustomSqlQueryHandler(SqlServerModeDataSourceModelInfo data, ConnectionWrapper dataConnection)
            : base(data, dataConnection)
        {
            var query = data.Schema.Query as DevExpress.DataAccess.Sql.CustomSqlQuery;
            // For any other query type Sql stays null, and that null is passed on to the
            // sub-select statement.
            if (query != null)
                this.Sql = query.Sql;
        }

        protected override CriteriaOperator GetDataSourceFilter()
        {
            return null;
        }

        protected override SelectStatement GetCoreSelectStatement()
        {
            return new SubSelectStatement(Sql, GetSubselectEnclosedAlias(this.DataConnection.DataStore));
        }

        /// <summary>
        /// Starts with the query's own parameters, pairing names and values by index. If there are
        /// no evaluated parameters, or the provider is a ConnectionProviderSql without
        /// named-parameter support and the query already has parameters, that list is returned as
        /// is. Otherwise each evaluated parameter is named by the formatter, using the current
        /// count as its index. It is skipped if the formatter declines or that name is already
        /// present, and is otherwise added once per provider name format, or once under its bare
        /// name.
        /// </summary>
        protected virtual IList<KeyValuePair<string, OperandValue>> GetUnitedParameters(Query xpoQuery)
        {
            var parameters = new List<KeyValuePair<string, OperandValue>>();
            for (int i = 0; i < xpoQuery.Parameters.Count; i++)
                parameters.Add(new KeyValuePair<string, OperandValue>(xpoQuery.ParametersNames[i].ToString(), xpoQuery.Parameters[i]));
            if (EvaluatedQueryParameters == null || EvaluatedQueryParameters.Count() == 0)
                return parameters;
            var db = DataConnection.DataStore as DevExpress.Xpo.DB.ConnectionProviderSql;
            if (parameters.Count > 0 && db != null && db.SupportNamedParameters == false)
                return parameters; // the query already has parameters and the provider does not support named ones
            var nameProvider = DataConnection.DataStore as ICommandParameterNameProvider;
            foreach (var parameter in EvaluatedQueryParameters)
            {
                bool createParameter = true;
                var parameterName = DataConnection.SqlGeneratorFormatter.GetParameterName(new OperandParameter(parameter.Name, parameter.Value), parameters.Count, ref createParameter);
                if (!createParameter || parameters.Any(pair => pair.Key == parameterName))
                    continue;
                // Example: with one query parameter and provider formats "@{0}" and ":{0}", an
                // evaluated parameter p with value 5 adds "@p" and ":p", both 5, giving three
                // entries.
                var parameterNames = nameProvider == null ? new[] { parameter.Name } : nameProvider.GetCommandParameterNameFormats().Select(format => string.Format(format, parameter.Name));
                foreach (var name in parameterNames)
                    parameters.Add(new KeyValuePair<string, OperandValue>(name, new OperandValue(parameter.Value)));
            }
            return parameters;
        }

        protected override Query GetXPOQuery(SelectStatement selectStatement)
        {
            Query query = base.GetXPOQuery(selectStatement);
            var parameters = GetUnitedParameters(query);
            // Values and names come from the same list in the same order, so index i of each array
            // refers to one parameter; the SQL, skip/top counts, constants and operand indexes are
            // kept from the base query.
            return new Query(query.Sql, new QueryParameterCollection(parameters.Select(p => p.Value).ToArray()),
                parameters.Select(p => p.Key).ToArray(), query.SkipSelectedRecords, query.TopSelectedRecords,
                query.ConstantValues, query.OperandIndexes);
        }

        protected override SelectedData GetCustomDataProviderData(SelectStatement selectStatement, Query xpoQuery)
        {
            // The select statement's operand count is passed along with the rebuilt query to the
            // command channel.
            return DataConnection.CommandChannel.SelectDataEx(xpoQuery, selectStatement.Operands.Count, false);
        }
    }
}
