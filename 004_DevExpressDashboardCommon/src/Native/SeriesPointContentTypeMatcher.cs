/*
 * Maps between the older point label content types and the newer flag-based ones through a fixed
 * list of pairs, which is filled once in the static constructor.
 */
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.DashboardCommon.Native {
    public static class SeriesPointContentTypeMatcher {
        /// <summary>
        /// Pairs of older and newer types, searched in insertion order in both directions.
        /// </summary>
        static IList<KeyValuePair<PointLabelContentType, PointLabelContentTypeEx>> relations;
        static SeriesPointContentTypeMatcher() {
            relations = new List<KeyValuePair<PointLabelContentType, PointLabelContentTypeEx>>();
            CreateRelation();
        }

        /// <summary>
        /// Matches the exact flag value, so Argument | Value gives ArgumentAndValue, while Percent
        /// or Argument | SeriesName has no pair and falls back to Value.
        /// </summary>
        public static PointLabelContentType GetContentTypeFormEx(PointLabelContentTypeEx typeEx) {
            KeyValuePair<PointLabelContentType, PointLabelContentTypeEx>? foundTypes = relations
                .Where(key => key.Value == typeEx)
                .Cast<KeyValuePair<PointLabelContentType, PointLabelContentTypeEx>?>()
                .FirstOrDefault();
            if (foundTypes == null)
                return PointLabelContentType.Value;
            return foundTypes.Value.Key;
        }

        public static PointLabelContentTypeEx GetContentTypeEx(PointLabelContentType contentType) {
            // LINQ First throws InvalidOperationException for an older type that has no pair.
            return relations.First(match => match.Key == contentType).Value;
        }

        static void CreateRelation() {
            AddRelation(PointLabelContentType.Argument, PointLabelContentTypeEx.Argument);
            AddRelation(PointLabelContentType.Value, PointLabelContentTypeEx.Value);
            AddRelation(PointLabelContentType.SeriesName, PointLabelContentTypeEx.SeriesName);
            // ArgumentAndValue is the only pair whose newer side combines two flags.
            AddRelation(PointLabelContentType.ArgumentAndValue, PointLabelContentTypeEx.Argument | PointLabelContentTypeEx.Value);
        }

        static void AddRelation(PointLabelContentType oldType, PointLabelContentTypeEx newType) {
            relations.Add(new KeyValuePair<PointLabelContentType, PointLabelContentTypeEx>(oldType, newType));
        }
    }
}
