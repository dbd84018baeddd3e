/*
 * Identifies a data source together with one of its data members and decides when two such
 * identities are the same. An instance wraps either a live dashboard data source or only its
 * metadata, and it reads its name and metadata from whichever one is present. Equality and hashing
 * on the class forward to a single shared comparer.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DevExpress.DataAccess.Native.Data;
using DevExpress.DataProcessing;

namespace DevExpress.DashboardCommon.Native {
    public class DataSourceInfo {
        const string separator = ", ";

        /// <summary>
        /// Joins the two parts with a comma and a space: ("Sales", "Orders") gives "Sales, Orders".
        /// A null or empty member gives just "Sales", and a null source name appends nothing before
        /// the separator.
        /// </summary>
        public static string MakeDataSourceName(string dataSourceName, string dataMember) {
            StringBuilder builder = new StringBuilder();
            builder.Append(dataSourceName);
            if(!string.IsNullOrEmpty(dataMember)) {
                builder.Append(separator);
                builder.Append(dataMember);
            }
            return builder.ToString();
        }
        public IDataSourceMetadata DataSourceMetadata {
            // With a live source, the metadata is fetched for the current data member on every
            // read rather than stored.
            get { return dataSource == null ? dataSourceMetadata : dataSource.GetDataSourceInternal().GetMetadata(DataMember); }
        }
        public string DataSourceName {
            get {
                if(dataSource == null)
                    return dataSourceMetadata == null ? null : dataSourceMetadata.DataSourceName;
                // This returns the component name, while ToString shows the display name, so the
                // printed text can differ from the name used for equality.
                return dataSource.ComponentName;
            }
        }
        public IDashboardDataSource DataSource {  get { return dataSource; } }
        public string DataMember { get; private set; }


        readonly IDataSourceMetadata dataSourceMetadata;
        readonly IDashboardDataSource dataSource;

        /// <summary>
        /// Each constructor sets only one of the two backing fields. Passing null leaves the
        /// instance empty as far as the comparer is concerned.
        /// </summary>
        public DataSourceInfo(IDashboardDataSource dataSource, string dataMember) {
            this.dataSource = dataSource;
            this.DataMember = dataMember;
        }
        public DataSourceInfo(IDataSourceMetadata metadada, string dataMember) {
            this.dataSourceMetadata = metadada;
            this.DataMember = dataMember;
        }
        public override bool Equals(object obj) {
            return DataSourceInfoComparer.Comparer.Equals(this, obj as DataSourceInfo);
        }
        public override int GetHashCode() {
            return DataSourceInfoComparer.Comparer.GetHashCode(this);
        }
        public override string ToString() {
            string name = dataSource != null ? dataSource.Name : this.dataSourceMetadata != null ? this.dataSourceMetadata.DataSourceDisplayName : null;
            return MakeDataSourceName(name, DataMember);
        }
    }

    public class DataSourceInfoComparer : IEqualityComparer<DataSourceInfo> {
        /// <summary>
        /// Created on first access and reused afterwards.
        /// </summary>
        static DataSourceInfoComparer comparer;
        public static DataSourceInfoComparer Comparer {
            get {
                if(comparer == null)
                    comparer = new DataSourceInfoComparer();
                return comparer;
            }
        }
        /// <summary>
        /// Two empty infos (null, or with neither source nor metadata) are equal, and an empty info
        /// never equals a non-empty one. Both sides must agree on whether their source holds
        /// multiple data members. Only when both do is the data member compared, so single-member
        /// sources match on DataSourceName alone.
        /// </summary>
        public bool Equals(DataSourceInfo x, DataSourceInfo y) {
            if(ReferenceEquals(x, y))
                return true;
            bool xEmpty = x == null || x.DataSource == null && x.DataSourceMetadata == null;
            bool yEmpty = y == null || y.DataSource == null && y.DataSourceMetadata == null;
            if(xEmpty && yEmpty)
                return true;
            if(xEmpty && !yEmpty || !xEmpty && yEmpty)
                return false;
            bool xBySourceHasManyDataMembers = x.DataSource != null
                    ? x.DataSource.GetDataSourceInternal().ContainsMultipleDataMembers
                    : x.DataSourceMetadata.ContainsMultipleDataMembers;
            bool yBySourceHasManyDataMembers = y.DataSource != null
                    ? y.DataSource.GetDataSourceInternal().ContainsMultipleDataMembers
                    : y.DataSourceMetadata.ContainsMultipleDataMembers;
            if((xBySourceHasManyDataMembers && !yBySourceHasManyDataMembers ||
               !xBySourceHasManyDataMembers && yBySourceHasManyDataMembers))
                return false;
            if(xBySourceHasManyDataMembers && yBySourceHasManyDataMembers && x.DataMember != y.DataMember)
                return false;
            return x.DataSourceName == y.DataSourceName;
        }

        public int GetHashCode(DataSourceInfo obj) {
            var sourceHashCode = obj.DataSourceName;
            bool hasManyDataMembers = obj.DataSource != null
                    ? obj.DataSource.GetDataSourceInternal().ContainsMultipleDataMembers
                    : obj.DataSourceMetadata != null && obj.DataSourceMetadata.ContainsMultipleDataMembers;
            var memberHashCode = hasManyDataMembers ? obj.DataMember : null;

            // A null name or member contributes 1 in place of its string hash.
            return HashcodeHelper.GetCompositeHashCode(sourceHashCode?.GetHashCode() ?? 1, memberHashCode?.GetHashCode() ?? 1);
        }
    }
}
