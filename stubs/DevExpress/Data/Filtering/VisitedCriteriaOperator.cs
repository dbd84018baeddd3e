// Stand-in for DevExpress.Data.Filtering.VisitedCriteriaOperator: a criteria together with the validity a visit found.
using System;
namespace DevExpress.Data.Filtering {
	public class VisitedCriteriaOperator {
		public VisitedCriteriaOperator(CriteriaOperator criteria) : this(criteria, Validity.Valid) { }
		public VisitedCriteriaOperator(Validity validity) : this(null, validity) { }
		public VisitedCriteriaOperator(CriteriaOperator criteria, Validity validity) {
			Criteria = criteria;
			Validity = validity ?? Validity.Valid;
		}
		public CriteriaOperator Criteria { get; private set; }
		public Validity Validity { get; private set; }
		public CriteriaOperator ThrowIfInvalid() {
			if(!Validity.IsValid)
				throw new InvalidOperationException(Validity.Error.Argument ?? Validity.Error.Id.ToString());
			return Criteria;
		}
		public CriteriaOperator ToEmptyCriteriaOperatorIfError() {
			return Validity.IsValid ? Criteria : null;
		}
	}
}
