/*
 * Identifies a cached data source by dashboard, data source, query, source XML, parameter values,
 * requested columns and extra key data. Equality and hashing both rest on a SHA-256 hash of one
 * canonical string built from all these parts. The hash is computed once and cached. Because
 * parameters and columns are sorted first, two keys built from the same values in a different
 * order compare equal. EqualsWithoutParametersAndColumns compares only the structural parts
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.DataProcessing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Filtering;

namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    public class DataSourceKey : IDataSourceKey {
        /// <summary>
        /// Compares the XML by its serialized text rather than by reference, and ignores parameters
        /// and columns entirely.
        /// </summary>
        public static bool EqualsWithoutParametersAndColumns(DataSourceKey x, DataSourceKey y) {
            return
                x.DashboardId == y.DashboardId &&
                x.DataSourceId == y.DataSourceId &&
                x.DataSourceXml.ToString() == y.DataSourceXml.ToString() &&
                x.QueryName == y.QueryName &&
                x.UnstructuredData == y.UnstructuredData;
        }

        string shaHash;
        IList<string> columns;
        /// <summary>
        /// The columns are sorted lazily. Columns turns them into a list on first read and then
        /// keeps returning that list.
        /// </summary>
        readonly IEnumerable<string> columnsInternal;
        
        public string DashboardId { get; private set; }
        public string DataSourceId { get; private set; }
        public string QueryName { get; private set; }
        public XElement DataSourceXml { get; private set; }
        public IEnumerable<IParameter> Parameters { get; private set; }
        public IEnumerable<string> Columns { get {
            if(columns == null && columnsInternal != null)
                columns = columnsInternal.ToList();
            return columns; } }
        public string UnstructuredData { get; private set; }

        string ShaHash {
            get {
                // Built on first use and cached, so the hash reflects the parameter values as they
                // were at that moment.
                if(shaHash == null)
                    shaHash = HashcodeHelper.SHA256Hash(string.Format("some__salt_564864561_{0}", GenerateString()));
                return shaHash;
            }
        }
        public DataSourceKey(string dashboardId, string dataSourceId, XElement dataSourceXml, string queryName, IEnumerable<IParameter> parameters, string unstructuredKeyData, IEnumerable<string> columns) {
            Guard.ArgumentNotNull(dashboardId, "dashboardId");
            Guard.ArgumentNotNull(dataSourceId, "dataSourceId");
            Guard.ArgumentNotNull(dataSourceXml, "dataSourceXml");
            Guard.ArgumentNotNull(parameters, "parameters");
            Guard.ArgumentNotNull(columns, "columns");
            
            DashboardId = dashboardId;
            DataSourceId = dataSourceId;
            DataSourceXml = dataSourceXml;
            QueryName = queryName;
            Parameters = parameters;
            UnstructuredData = unstructuredKeyData;
            this.columnsInternal = columns.OrderBy(c => c);
        }

        public override bool Equals(object obj) {
            var thisK = this;
            var thatK = (DataSourceKey)obj;
            // Keys with equal hashes are equal even when they are separate instances, for example
            // keys given columns [b, a] and [a, b].
            return thisK.ShaHash == thatK.ShaHash;
        }

        public override int GetHashCode() {
            return ShaHash.GetHashCode();
        }

        string GenerateString() {
            var parameters = Parameters
                .OrderBy(p => p, ParameterComparer.Default); // keep order of duplicated values

            var paramStrings = parameters.Select(p => {
                var result = p.Name;
                result += string.Format(" [{0}] ", p.Type.ToString());
                var sub = DashboardParameterHelper.GetMultiselectData(p.Value);
                // A multiselect value becomes a bracketed comma list, for example [1, 2, 3]. A
                // scalar is written as its string, and null is written as a fixed marker so it
                // does not render as an empty string.
                if(sub != null) { // array
                    result += "[";
                    result += string.Join(", ", sub.OfType<object>().Select(v => v.ToString()));
                    result += "]";
                } else { // scalar
                    var val = p.Value != null ? p.Value.ToString() : "D86D8A6C-0D87-4CA4-9C15-3356A83699B5";
                    result += val;
                }
                return result;
            });

            var fieldsPart = string.Join(" | ", Columns);
            // For example, dashboard d1, source s1, query q, one parameter p with value 5, and
            // columns a and b give "d1.s1.q.p [type] 5.a | b", followed by the unstructured data
            // and the XML text.
            return string.Format("{0}.{1}.{2}.{3}.{4} [unstructured data: {5}] [xml: {6}]", DashboardId, DataSourceId, QueryName, 
                string.Join(" | ", paramStrings), 
                fieldsPart, UnstructuredData, DataSourceXml.ToString());
        }
    }
}
