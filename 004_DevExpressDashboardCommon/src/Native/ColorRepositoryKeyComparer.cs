/*
 * Decides when two color-table keys name the same table: dimension definitions are compared
 * without regard to order, data source names must match exactly, and a null data member counts as
 * equal to an empty one. The hash follows the same rules, so equal keys hash alike.
 */
using System;
using System.Collections.Generic;

namespace DevExpress.DashboardCommon.Native {
    public class ColorRepositoryKeyComparer : IEqualityComparer<ColorRepositoryKey> {
        public bool Equals(ColorRepositoryKey x, ColorRepositoryKey y) {
            // Definitions are copied to arrays so that the order-independent comparer can match
            // sets such as [Country, Year] and [Year, Country].
            return new UnorderedArrayComparer().Equals(x.DimensionDefinitions.ToArray(), y.DimensionDefinitions.ToArray())
                && x.DataSourceName == y.DataSourceName
                && EqualsDataMembers(x.DataMember, y.DataMember);
        }
        public int GetHashCode(ColorRepositoryKey obj) {
            int hashCode = new UnorderedArrayComparer().GetHashCode(obj.DimensionDefinitions.ToArray());
            if (obj.DataSourceName != null) hashCode ^= obj.DataSourceName.GetHashCode();
            // Null and empty data members add nothing to the hash, which matches EqualsDataMembers
            // treating them as equal.
            if (!string.IsNullOrEmpty(obj.DataMember)) hashCode ^= obj.DataMember.GetHashCode();
            return hashCode;
        }
        bool EqualsDataMembers(string dataMember1, string dataMember2) {
            if (string.IsNullOrEmpty(dataMember1) && string.IsNullOrEmpty(dataMember2))
                return true;
            return dataMember1 == dataMember2;
        }
    }
}
