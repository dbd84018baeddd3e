// Stand-in for DevExpress.Xpo.Helpers.PersistentCriterionExpander: expands persistent references in criteria; the stand-in hands the criteria on as they are.
using DevExpress.Data.Filtering;
using DevExpress.PivotGrid.ServerMode.Queryable;
namespace DevExpress.Xpo.Helpers {
	public static class PersistentCriterionExpander {
		public static ExpandedCriteriaHolder ExpandToValue(IPersistentValueExtractor extractor, XPClassInfo classInfo, CriteriaOperator criteria, bool doDetectPostProcessing) { return new ExpandedCriteriaHolder(criteria); }
	}
}
