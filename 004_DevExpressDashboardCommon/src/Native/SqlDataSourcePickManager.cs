/*
 * Builds the field-picker tree for a DashboardSqlDataSource query. The columns of a multi-table
 * select query are grouped under per-table nodes, and computed columns go under an expressions
 * node; simpler cases go to the base class. The grouped path runs as a queued executor action
 * whose callbacks create the source node, sort each property by its result column's table and then
 * dispose the provider.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.DataAccess.Native.Sql;
using DevExpress.Data.Browsing.Design;
using DevExpress.DataAccess.Sql;
using DevExpress.Utils;
namespace DevExpress.DashboardCommon.Native {
	public class SqlDataSourcePickManager : PickManagerWithCalcFields {
		private readonly SqlQuery query;

		SelectQuery SelectQuery { get { return query as SelectQuery; } }

		public SqlDataSourcePickManager(string name, DashboardSqlDataSource dataSource, string dataMember)
			: base(name, dataSource, dataMember) {
			// Null when dataMember names no query of the source, which sends FillNodes down the
			// base path.
			query = dataSource.Queries.ContainsName(dataMember) ? dataSource.Queries[dataMember] : null;
		}

		public override void FillNodes(object dataSource, string dataMember, IList nodes) {
			// Non-select queries and single-table selects need no table grouping.
			if (SelectQuery == null || (SelectQuery != null && SelectQuery.Tables.Count == 1)) {
				base.FillNodes(dataSource, dataMember, nodes);
				return;
			}
			Executor.AddAction(enumerator => {
				IPropertiesProvider provider = CreateProvider();
				GetDataSourceName(dataSource, dataMember, provider, (s1, e1) => {
					INode sourceNode = CreateDataSourceNode(dataSource, dataMember, e1.DataSourceDisplayName, nodes);
					nodes.Add(sourceNode);
					if (SelectQuery != null) {
						provider.GetItemProperties(dataSource, dataMember, (s2, e2) => {
							if (e2.Properties.Length == 0) return;
							ResultTable resultTable = (ResultTable)dataSource;
							IEnumerable<DashboardResultColumn> columns = resultTable.Columns.OfType<DashboardResultColumn>();
							// Both early returns leave only this inner callback, so the provider
							// is still disposed and the executor still continues.
							if (!columns.Any()) return;
							Dictionary<string, DataTableNode> tableNodes = new Dictionary<string, DataTableNode>();
							ExpressionsNode expressionNode = null;
							foreach (IPropertyDescriptor pd in e2.Properties) {
								DataNode node = null;
								// Properties without a matching dashboard result column get no
								// node. A null table name marks a computed column.
								DashboardResultColumn resultColumn = columns.SingleOrDefault(rc => rc.Name == pd.Name);
								if (resultColumn != null) {
									string tableName = resultColumn.ActualTableName;
									if (tableName != null) {
										DataTableNode tableNode;
										if (!tableNodes.TryGetValue(tableName, out tableNode))
											tableNodes[tableName] = tableNode = new DataTableNode(this, tableName);
										node = tableNode;
									} else {
										if (expressionNode == null)
											expressionNode = new ExpressionsNode(this);
										node = expressionNode;
									}
									AddChildNodes(new IPropertyDescriptor[] { pd }, dataSource, dataMember, node.ChildNodes);
								}
							}
							if (expressionNode != null)
								sourceNode.ChildNodes.Add(expressionNode);
							foreach (DataTableNode tableNode in tableNodes.Values) {
								sourceNode.ChildNodes.Add(tableNode);
							}
						});
					}
					PickManagerBase.DisposeObject(provider);
					// Called inside the name callback, so the executor moves on only after this
					// node has been built.
					enumerator.MoveNext();
				});
			});
			FillCalculatedFields(nodes);
		}
	}
}
