// Stand-in for DevExpress.DataAccess.Native.Sql.SelectQuery: a select query's tables, columns, groups, sorting, filter and paging; it clones itself.
using System;
using System.Collections.Generic;
using DevExpress.DataAccess.Native.Sql.ConnectionProviders;
using DevExpress.DataAccess.Sql;
namespace DevExpress.DataAccess.Native.Sql {
	public class SelectQuery : SqlQuery {
		public List<Table> Tables { get; private set; } = new List<Table>();
		public List<AliasedBase> Columns { get; private set; } = new List<AliasedBase>();
		public List<ColumnExpression> Groups { get; private set; } = new List<ColumnExpression>();
		public List<ColumnExpression> Sorting { get; private set; } = new List<ColumnExpression>();
		public string FilterString { get; set; }
		public int Top { get; set; }
		public int Skip { get; set; }
		public bool Distinct { get; set; }
		public object Clone() {
			SelectQuery copy = (SelectQuery)MemberwiseClone();
			copy.Tables = new List<Table>(Tables);
			copy.Columns = new List<AliasedBase>(Columns);
			copy.Groups = new List<ColumnExpression>(Groups);
			copy.Sorting = new List<ColumnExpression>(Sorting);
			return copy;
		}
		// The stand-in keeps no validator cache: nothing to rebuild.
		public void BuildValidatorCache() { }
	}
}
