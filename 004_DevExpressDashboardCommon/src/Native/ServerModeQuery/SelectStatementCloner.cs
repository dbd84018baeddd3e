/*
 * Copies a select statement and its nested joins under fresh aliases. The constructor maps the
 * source alias (or a fixed key for a sub-select) and every join alias, depth first, to names from
 * the shared PrefixNameGenerator. CreateSelect then builds a new SelectStatement with those
 * aliases and rewrites each join condition through a CriteriaAliasPatcher given the same map.
 * UniqueAliasGenerator separately makes aliases from a counter and the table name's hash.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Exceptions;
using DevExpress.Data.Helpers;
using DevExpress.Data.Mask;

using DevExpress.DataAccess.Native;
using DevExpress.DataAccess.Native.Editors;
using DevExpress.DataAccess.Native.ObjectBinding;
using DevExpress.DataAccess.Native.Sql.ConnectionProviders;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.DataAccess.Sql;
using DevExpress.DataAccess.Native.Web;
using DevExpress.DataProcessing;
using DevExpress.Utils;
using DevExpress.XtraPivotGrid.Localization;
using DevExpress.DataAccess.Native.Sql;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Xpo.DB;
using DevExpress.PivotGrid.CriteriaVisitors;
using DevExpress.DataAccess.Native.Data;

namespace DevExpress.DashboardCommon.Native.ServerModeQuery {
    class SelectStatementCloner {
        public Dictionary<string, string> AliasChanges { get { return aliasChanges; } }
        readonly SelectStatement source;
        readonly Dictionary<string, string> aliasChanges = new Dictionary<string, string>();
        readonly PrefixNameGenerator joinNameGenerator;

        public SelectStatementCloner(SelectStatement source, PrefixNameGenerator joinNameGenerator) {
            this.source = source;
            this.joinNameGenerator = joinNameGenerator;
            if(source is SubSelectStatement) {
                // A sub-select maps its key to null rather than a generated name; CreateSelect
                // takes that alias from GetSql instead.
                aliasChanges["DashboardSubSelectRe"] = null;
            } else {
                aliasChanges[source.Alias] = joinNameGenerator.GenerateName();
            }
            MakeJoinAlias(joinNameGenerator, source.SubNodes);
        }

        void MakeJoinAlias(PrefixNameGenerator joinNameGenerator, JoinNodeCollection joins) {
            foreach(JoinNode node in joins) {
                // Names are taken in depth-first order: a node, then its sub-joins, then its next
                // sibling; a repeated alias overwrites the earlier entry.
                aliasChanges[node.Alias] = joinNameGenerator.GenerateName();
                MakeJoinAlias(joinNameGenerator, node.SubNodes);
            }
        }

        /// <summary>
        /// mayBeAlias is used only when the source is a sub-select; each call reuses the alias
        /// names mapped in the constructor.
        /// </summary>
        public SelectStatement CreateSelect(string mayBeAlias) {
            CriteriaAliasPatcher patcher = new CriteriaAliasPatcher(aliasChanges, joinNameGenerator);

            SubSelectStatement subSelect = source as SubSelectStatement;
            string alias;
            if(subSelect == null) {
                alias = aliasChanges[source.Alias];
            } else {
                alias = subSelect.GetSql(mayBeAlias);
            }
            var newSource = new SelectStatement(source.Table, alias);
            CloneSubNodes(patcher, newSource.SubNodes, source.SubNodes);
            return newSource;
        }

        void CloneSubNodes(CriteriaAliasPatcher patcher, JoinNodeCollection target, JoinNodeCollection source) {
            foreach(JoinNode node in source) {
                // A join added to the source after construction has no entry in aliasChanges, so
                // this lookup throws KeyNotFoundException.
                JoinNode newNode = new JoinNode(node.Table, aliasChanges[node.Alias], node.Type);
                newNode.Condition = patcher.Process(node.Condition);
                CloneSubNodes(patcher, newNode.SubNodes, node.SubNodes);
                // Sub-joins are cloned before the node is added, keeping the source tree's order
                // and nesting.
                target.Add(newNode);
            }
        }
    }

    public class UniqueAliasGenerator {
        int index;

        /// <summary>
        /// Example: index 0 and hash 0x1A2B3C4D give "F01A2B3C4D", and index becomes 1. The uint
        /// cast keeps a negative hash as eight hex digits, and string hash codes may differ between
        /// processes.
        /// </summary>
        public string Generate(string tableName) {
            unchecked {
                uint tableHashCode = (uint)tableName.GetHashCode();
                string hashStr = tableHashCode.ToString("X8", CultureInfo.InvariantCulture);
                return string.Concat("F", index++, hashStr);
            }
        }
    }
}
